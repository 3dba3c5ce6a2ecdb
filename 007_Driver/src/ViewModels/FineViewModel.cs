using CALVIREL.Common.Extensions;
using Common.DTO;
using CommunityToolkit.Mvvm.ComponentModel;

namespace Driver.ViewModels;

/// <summary>
/// A traffic fine as the list and the fine's page show it; its status changes when the driver
/// replies to it.
/// </summary>
public partial class FineViewModel(FineDto dto) : ObservableObject
{
    public int Id { get; } = dto.Id;

    public DateTime? Date { get; } = dto.Date;

    public string DateString => $"{Date:dd.MM.yyyy HH:mm}";

    /// <summary>
    /// The month of the fine: the key the list groups by month.
    /// </summary>
    public DateTime? DateCommon => Date?.StartOfMonth();

    /// <summary>
    /// The date the back office registered the fine.
    /// </summary>
    public string ButtonDateText => $"{dto.CreatedOn:dd.MM.yyyy}";

    /// <summary>
    /// The sum due now: with the discount while it lasts.
    /// </summary>
    public decimal Sum { get; } = dto.CurrentSumWithDiscount ?? dto.Sum ?? 0;

    public string SumString => $"{Sum:n0} ₽";

    public int VehicleId { get; } = dto.Vehicle?.Id ?? dto.VehicleId;

    public string Vehicle { get; } = dto.Vehicle?.Name ?? dto.VehicleFullName;

    public string Driver { get; } = dto.Driver?.Name ?? dto.DriverInitials;

    public string Description { get; } = dto.FineFor;

    [ObservableProperty]
    private int? _pipelineStatusId = dto.PipelineStatus?.Id;

    [ObservableProperty]
    private string _statusName = dto.PipelineStatus?.Name ?? dto.PipelineStatusName;

    /// <summary>
    /// A fine whose status is not final may still be replied to.
    /// </summary>
    [ObservableProperty]
    private bool _new = dto.PipelineStatusIsEnd != true;
}
