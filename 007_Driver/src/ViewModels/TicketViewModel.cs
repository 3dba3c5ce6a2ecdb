using Common.DTO;
using CommunityToolkit.Mvvm.ComponentModel;

namespace Driver.ViewModels;

/// <summary>
/// A depot task: a row of the task lists (TicketAllForGridDto) or the task itself
/// (TransportTicketDto), as its card and the edit page show it.
/// </summary>
public partial class TicketViewModel : ObservableObject
{
    public TicketViewModel(TicketAllForGridDto dto)
    {
        Id = dto.Id;
        Name = dto.Name;
        Description = dto.Description;
        CreatedOn = dto.CreatedOn;
        DtEnd = dto.DtEnd;
        Priority = dto.PriorityName;
        PriorityName = dto.PriorityName;
        Initiator = dto.InitiatorInitials;
        Responsible = dto.ResponsibleInitials;
        TicketProjects = dto.TicketProjectsToString;
        SetStatus(dto.PipelineStatus?.Id ?? dto.PipelineStatusId, dto.PipelineStatusName, dto.PipelineStatusColorHex);
    }

    public TicketViewModel(TransportTicketDto dto)
    {
        Id = dto.Id;
        Name = dto.Name;
        Description = dto.Description;
        CreatedOn = dto.CreatedOn;
        DtEnd = dto.DtEnd;
        Priority = dto.PriorityName;
        PriorityName = dto.PriorityName;
        Initiator = dto.Initiator?.Initials ?? dto.InitiatorInitials;
        Responsible = dto.Responsible?.Initials ?? dto.ResponsibleInitials;
        TicketProjects = dto.TicketProjectToString;
        SetStatus(dto.PipelineStatus?.Id ?? dto.PipelineStatusId, dto.PipelineStatusName, dto.PipelineStatusColorHex);
    }

    public int Id { get; }
    public string Name { get; }
    public string Description { get; }
    public DateTime CreatedOn { get; }
    public DateTime DtEnd { get; }
    public string Priority { get; }
    public string PriorityName { get; }
    public string Initiator { get; }
    public string Responsible { get; }
    public string TicketProjects { get; }

    /// <summary>
    /// The list groups by day of creation.
    /// </summary>
    public DateTime CreatedOnDate => CreatedOn.Date;

    [ObservableProperty] private int? _pipelineStatusId;
    [ObservableProperty] private string _pipelineStatusName = string.Empty;
    [ObservableProperty] private string _pipelineStatusColorHex = string.Empty;

    /// <summary>
    /// The task's status, as the back office answered it or as the driver changed it.
    /// </summary>
    public void SetStatus(int? id, string name, string colorHex)
    {
        PipelineStatusId = id;
        PipelineStatusName = name ?? string.Empty;
        PipelineStatusColorHex = colorHex ?? string.Empty;
    }
}
