/*
 * A base filter with no added criteria; its GetContext, which hides the base one, supplies
 * TypesOfDifferentBusinessIndicatorsFilterContext.
 */
using Common.Interfaces;

using System.Text.Json.Serialization;

namespace Common.DTO;

public class TypesOfDifferentBusinessIndicatorsFilterDto : BaseFilterDto, IContextSerializable
{
    public static new JsonSerializerContext GetContext() => TypesOfDifferentBusinessIndicatorsFilterContext.Default;
}
