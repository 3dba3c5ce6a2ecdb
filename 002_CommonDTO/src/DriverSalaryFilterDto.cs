using Common.Interfaces;

using System.Text.Json.Serialization;

namespace Common.DTO;

public class DriverSalaryFilterDto : BaseFilterDto, IContextSerializable
{
    public static new JsonSerializerContext GetContext() => DriverSalaryFilterContext.Default;
}
