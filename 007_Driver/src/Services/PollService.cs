using BackOffice.API.Client.Abstractions;
using System.Threading.Tasks;
using Driver.Services.Interfaces;
using System;
using Common.Code;
using Common.DTO;
using CALVIREL.Common.Extensions;
using Microsoft.Maui.Controls;
using Shared.Extensions;

namespace Driver.Services;

/// <summary>
/// Shows the feedback poll popup at most once at a time to a logged-in employee. The employee's
/// post must request reviews, the employee must have left no feedback created in the previous
/// calendar month, and the current time must be past a threshold hour count from the start of this
/// month.
/// </summary>
public class PollService : IPollService
{
    private IApiService _apiService;
    private Microsoft.Maui.Storage.IPreferences _preferences;
    private CommunityToolkit.Maui.IPopupService _popupService;

    private bool _isOpened;

    public PollService(IApiService apiService, Microsoft.Maui.Storage.IPreferences preferences, CommunityToolkit.Maui.IPopupService popupService)
    {
        _apiService = apiService;
        _preferences = preferences;
        _popupService = popupService;
    }

    public async Task ShowPoll()
    {
        var employeeId = _preferences.Get<int>("LoggedEmployeeId", 0);
        // The _isOpened flag stops a second call from stacking another popup while one is still
        // showing.
        if (employeeId <= 0 || _isOpened)
        {
            return;
        }

        var postInfoResult = await _apiService.HoldingPost().GetPostInfoByEmployee(employeeId).Safe();
        var needReview = postInfoResult.Data?.RequestReviewInMobile ?? false;
        if (!needReview)
        {
            return;
        }

        var dateNow = DateTime.Now;
        var dateWork = dateNow.AddMonths(-1);
        EmployeeFeedbackFilterDto filter = new EmployeeFeedbackFilterDto
        {
            DateFrom = dateWork.StartOfMonth(),
            DateTo = dateWork.EndOfMonth(),
            DateType = Common.Enums.EmployeeFeedbackType.Creation,
            Employees = [employeeId],
        };
        var reviewResult = await _apiService.EmployeeFeedback().GetFiltered(filter).Safe();
        // A failed lookup does not match this pattern, so errors never open the poll.
        if (reviewResult is { Success: true, Data.Items.Count: 0 })
        {
            // проверяем время
            var dayResult = await _apiService.TypesOfDifferentBusinessIndicators().GetStandardIndicatorById(108).Safe();
            // The indicator value is read as hours after midnight on the first of the month. For
            // example, 72 puts the threshold at the 4th at 00:00.
            var dateTime = DateTime.Today.StartOfMonth().AddHours(dayResult.Data);
            if (dateNow > dateTime)
            {
                _isOpened = true;
                await _popupService.ShowPopupAsync<Popups.PollPopup>(Shell.Current);
                _isOpened = false;
            }
        }
    }
}
