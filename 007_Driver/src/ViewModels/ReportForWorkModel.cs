using Common.DTO;

namespace Driver.ViewModels;

/// <summary>
/// One work report as the list and the report page show it.
/// </summary>
public class ReportForWorkModel(DriverSalaryDto dto)
{
    public int Id { get; } = dto.Id;

    public string RepairName { get; } = dto.RepairArea?.Name ?? dto.RepairAreaEntityText;

    public DateTime Date { get; } = dto.Date;

    /// <summary>
    /// The day without its time: the key the list groups by work day.
    /// </summary>
    public DateTime DateDate => Date.Date;

    public int Hours { get; } = dto.Hour;

    public decimal Sum { get; } = dto.Sum;

    public string SumString => $"{Sum:n0} ₽";

    public string HoursString => $"{Hours:n0} ч";

    public string Comment { get; } = dto.Comment;

    public bool IsCommentExists => !string.IsNullOrWhiteSpace(Comment);
}
