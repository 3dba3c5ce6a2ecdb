using Common.DTO;
using Common.Enums;
using CommunityToolkit.Mvvm.ComponentModel;

namespace Driver.ViewModels;

/// <summary>
/// One of the driver's vehicle inspections, as the list's card and the details page show it.
/// </summary>
public partial class TransportInspectionViewModel(TransportInspectionDto dto) : ObservableObject
{
    /// <summary>
    /// The inspection as the back office sent it; saving sends it back.
    /// </summary>
    public TransportInspectionDto Dto { get; private set; } = dto;

    /// <summary>
    /// The inspection as the back office stored it: every shown value follows.
    /// </summary>
    public void Update(TransportInspectionDto stored)
    {
        Dto = stored;
        OnPropertyChanged(string.Empty);
    }

    public int Id => Dto.Id;

    public int VehicleId => Dto.TransportVehicle?.Id ?? 0;

    public string VehicleModelName => Dto.TransportVehicleModelName;

    public string VehicleGovNumber => Dto.TransportVehicleGovNumber;

    public int VehicleTransportTypeId => Dto.TransportVehicleTransportModelTransportTypeId;

    public string InspectionName => Dto.InspectionName;

    public string InspectionDescription => Dto.InspectionDescription;

    public int InspectionPhotoCount => Dto.InspectionPhotoCount;

    /// <summary>
    /// When it was done, or, while it waits, when it is due (start, during or end of the day).
    /// </summary>
    public string InspectionData => Dto.InspectionDate?.ToString("dd.MM.yyyy HH:mm") 
        ?? (Dto.InspectionInspectionTiming is { } timing ? TimingNames[timing] : string.Empty);

    public TransportInspectionState? State => Dto.State;

    public string StateString => State is { } state ? StateNames[state] : string.Empty;

    /// <summary>
    /// The states' names as the back office gives them (the enum's members carry no description).
    /// </summary>
    public static readonly IReadOnlyDictionary<TransportInspectionState, string> StateNames = new Dictionary<TransportInspectionState, string>
    {
        [TransportInspectionState.Planned] = "Запланирован",
        [TransportInspectionState.Skipped] = "Пропущен",
        [TransportInspectionState.Complete] = "Пройден",
    };

    public static readonly IReadOnlyDictionary<TransportInspectionTiming, string> TimingNames = new Dictionary<TransportInspectionTiming, string>
    {
        [TransportInspectionTiming.AtTheBeginning] = "В начале дня",
        [TransportInspectionTiming.DuringTheDay] = "В течение дня",
        [TransportInspectionTiming.AtTheEnd] = "В конце дня",
    };

    /// <summary>
    /// Not done yet and not skipped: the driver has to perform it.
    /// </summary>
    public bool NeedInspect => Dto.InspectionDate is null && Dto.State is null or TransportInspectionState.Planned;
}
