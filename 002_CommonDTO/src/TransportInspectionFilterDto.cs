using Common.Interfaces;

using System.Text.Json.Serialization;

namespace Common.DTO;

public class TransportInspectionFilterDto : BaseFilterDto, IContextSerializable
{
    public static new JsonSerializerContext GetContext() => TransportInspectionFilterContext.Default;
}
