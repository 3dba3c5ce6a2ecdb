/*
 * Shows one task passed in by navigation, loading in parallel the pipeline statuses for tasks and
 * the count of its external comments, with IsBusy set until both end. Picking a status runs
 * StatusSelected, which asks the back office for the change and either writes it into the
 * TicketViewModel and the status colour or puts the picker back on the task's status. OpenComments
 * opens the comments page for the task.
 */
using BackOffice.API.Client.Abstractions;
using Common.DTO;
using Common.DTO.Code;
using Common.Enums;
using CommunityToolkit.Maui.Alerts;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Driver.Pages;
using Driver.ViewModels.Base;
using Shared.Extensions;

namespace Driver.ViewModels;

/// <summary>
/// A depot task ("Ticket"): its data, its status, which the driver changes through the back
/// office's pipeline, and the count of its comments, which open on a tap.
/// </summary>
[QueryProperty(nameof(Ticket), nameof(Ticket))]
public partial class EditTicketPageViewModel : BasePageViewModel
{
    private readonly IApiService _apiService;

    [ObservableProperty] private TicketViewModel? _ticket;
    [ObservableProperty] private List<PipelineStatusSimpleDto> _statuses = [];
    [ObservableProperty] private PipelineStatusSimpleDto? _status;
    [ObservableProperty] private int _statusIndex = -1;
    [ObservableProperty] private Color? _statusColor;
    [ObservableProperty] private int _commentsCount;

    public EditTicketPageViewModel(IApiService apiService) : base("Задача")
    {
        _apiService = apiService;
    }

    partial void OnTicketChanged(TicketViewModel? value)
    {
        if (value is null) return;
        _ = Load(value);
    }

    private async Task Load(TicketViewModel ticket)
    {
        IsBusy = true;
        await Task.WhenAll(LoadStatuses(ticket), LoadCommentsCount(ticket));
        IsBusy = false;
    }

    private async Task LoadStatuses(TicketViewModel ticket)
    {
        var result = await _apiService.PipelineStatus().GetForList(EntityType.TransportTicket).Safe();
        // A failed call leaves an empty list, so StatusIndex becomes -1 and Status null.
        Statuses = result.Success ? result.Data : [];
        StatusIndex = Statuses.FindIndex(s => s.Id == ticket.PipelineStatusId);
        Status = StatusIndex >= 0 ? Statuses[StatusIndex] : null;
        // The colour starts from the task's own hex, not from the list item.
        StatusColor = ColorOf(ticket.PipelineStatusColorHex);
    }

    /// <summary>
    /// The count of the comments the comments page shows (external ones).
    /// </summary>
    private async Task LoadCommentsCount(TicketViewModel ticket)
    {
        var result = await _apiService.Ticket().LoadComments(ticket.Id).Safe();
        // Only external comments count; a failed call shows 0.
        CommentsCount = result.Success ? result.Data.Count(c => c.CommentType == TicketCommentType.External) : 0;
    }

    /// <summary>
    /// A hex that Color.TryParse rejects gives null.
    /// </summary>
    private static Color? ColorOf(string hex) => Color.TryParse(hex, out var color) ? color : null;

    /// <summary>
    /// A status other than the task's own goes through the pipeline; a refused change puts the
    /// task's status back in the list.
    /// </summary>
    [RelayCommand]
    private async Task StatusSelected()
    {
        // Also returns when the selection equals the task's status, so if putting the picker back
        // after a refusal runs the command again, no request is sent.
        if (Ticket is null || Status is null || Status.Id == Ticket.PipelineStatusId) return;

        IsBusy = true;
        var result = await _apiService.PipelineStatus()
            .ChangeStatus(new PipelineStatusChangeDto { Id = Ticket.Id, EntityType = EntityType.TransportTicket, StatusId = Status.Id }).Safe();
        IsBusy = false;
        if (!result.Success || !result.Data)
        {
            // On refusal the picker goes back to the status the task still has; -1 and null if
            // that status is not in the list.
            StatusIndex = Statuses.FindIndex(s => s.Id == Ticket.PipelineStatusId);
            Status = StatusIndex >= 0 ? Statuses[StatusIndex] : null;
            await Toast.Make("Не удалось изменить статус", textSize: 14).Show();
            return;
        }

        // Only after success are the task and the colour changed.
        Ticket.SetStatus(Status.Id, Status.Name, Status.ColorHex);
        StatusColor = ColorOf(Status.ColorHex);
        await Toast.Make("Статус изменён", textSize: 14).Show();
    }

    /// <summary>
    /// With no task it does nothing; otherwise the comments page gets the task's id, the task
    /// entity type and IsRefreshing set to true.
    /// </summary>
    [RelayCommand]
    private Task OpenComments() =>
        Ticket is null
            ? Task.CompletedTask
            : Shell.Current.GoToAsync(nameof(CommentsPage), new Dictionary<string, object>
            {
                ["EntityId"] = Ticket.Id,
                ["EntityTypeType"] = EntityType.TransportTicket,
                ["IsRefreshing"] = true,
            });
}
