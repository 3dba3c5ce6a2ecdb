/*
 * Short task summary extending BaseDto, with name, type, numeric status, colours, executor,
 * creator, state flags and read time. NotificationGroupId is kept in memory but left out of JSON.
 */
using System.Text.Json.Serialization;

namespace Common.DTO;

public class TaskShortDto : BaseDto
{
    public string Name { get; set; }

    public int Type { get; set; }

    public int Status { get; set; }

    public string ColorStatus { get; set; }

    public string LogoColor { get; set; }

    public EmployeeShortDto Executor { get; set; }

    public EmployeeShortDto Creator { get; set; }

    public bool IsDeleted { get; set; }

    public bool IsDone { get; set; }

    public bool IsCanceled { get; set; }

    public bool IsViewed { get; set; }

    public bool IsAccessRead { get; set; }

    public bool IsNeedNotify { get; set; }

    public DateTime? DateReadInformatiom { get; set; }

    /// <summary>
    /// JsonIgnore drops this property when the object is serialized and skips it when
    /// deserializing.
    /// </summary>
    [JsonIgnore]
    public int NotificationGroupId { get; set; }
}
