/*
 * A SimpleDto whose static GetContext names TypeRepairAreaContext as its serializer context.
 */
using Common.Interfaces;

using System.Text.Json.Serialization;

namespace Common.DTO;

public class TypeRepairAreaDto : SimpleDto, IContextSerializable
{
    public static new JsonSerializerContext GetContext() => TypeRepairAreaContext.Default;
}
