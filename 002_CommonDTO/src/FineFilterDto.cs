using Common.Interfaces;

using System.Text.Json.Serialization;

namespace Common.DTO;

public class FineFilterDto : BaseFilterDto, IContextSerializable
{
    public static new JsonSerializerContext GetContext() => FineFilterContext.Default;
}
