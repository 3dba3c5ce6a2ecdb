/*
 * Loads category-0 employee questions into PollModel items when constructed, keeps a filled/total
 * counter, and submits one feedback record per question for the logged-in employee before closing
 * the popup. The load runs without being awaited, so Questions starts empty and is replaced only
 * if the request succeeds; otherwise it stays empty. Submission first checks that every item is
 * full and that an employee id is stored, then sends the requests one by one and stops at the
 * first failure.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BackOffice.API.Client.Abstractions;
using Common.DTO;
using CommunityToolkit.Maui;
using CommunityToolkit.Maui.Alerts;
using CommunityToolkit.Maui.Core;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Driver.ViewModels.Base;
using CALVIREL.Common.Extensions;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Storage;
using Shared;
using Shared.Extensions;
using Shared.Helpers;

namespace Driver.ViewModels;

[QueryProperty(nameof(IsRefreshing), nameof(IsRefreshing))]
public partial class PollPopupViewModel : CollectionViewPage<PollModel>
{
    private readonly IApiService _apiService;
    private readonly IPreferences _preferences;
    private readonly IPopupService _popupService;

    [ObservableProperty]
    private List<PollModel> _questions;

    [ObservableProperty]
    private string _total;

    public List<int> RatingItems { get; set; }

    /// <summary>
    /// The chips show the scores 1..5; the questions load as the popup opens.
    /// </summary>
    public PollPopupViewModel(IApiService apiService, IPreferences preferences, IPopupService popupService)
        : base("Опрос", false)
    {
        _apiService = apiService;
        _preferences = preferences;
        _popupService = popupService;
        RatingItems = [1, 2, 3, 4, 5];
        Questions = [];
        Total = "0/0";
        // Not awaited, so the view model is usable with an empty list and a 0/0 total until the
        // load finishes.
        _ = LoadData();
    }

    [RelayCommand]
    private void RecalсTotal()
    {
        // Counts full answers over all questions, e.g. 3 complete out of 5 gives "3/5"; an empty
        // list gives "0/0".
        Total = $"{Questions.Count(t => t.IsFull)}/{Questions.Count}";
    }

    [RelayCommand]
    private void ReturnTextEdit()
    {
        KeyboardHelper.HideKeyboard();
    }

    private async Task LoadData()
    {
        var feedbackResponse = await _apiService.EmployeeQuestion()
            .GetFiltered(new EmployeeQuestionFilterDto { Categories = [0] })
            .Safe();

        if (feedbackResponse.Success)
        {
            Questions = feedbackResponse.Data
                .Select(t => new PollModel
                {
                    Question = t.Name ?? string.Empty,
                    QuestionId = t.Id
                })
                .ToList();
            // Resets the counter to 0/N, since the freshly built items have no rating yet.
            RecalсTotal();
        }
    }

    [RelayCommand]
    private async Task SendPoll()
    {
        if (Questions.All(t => t.IsFull) == false)
        {
            await Toast.Make("Заполните все необходимые поля", ToastDuration.Short, 14).Show();
            return;
        }

        // 0 is the fallback when the key is absent and is treated as no logged-in employee.
        var employee = _preferences.Get<int>("LoggedEmployeeId", 0);
        if (employee == 0)
        {
            await Toast.Make("Не удалось определить сотрудника", ToastDuration.Short, 14).Show();
            return;
        }


        // Month is the start of the current month moved back one month, so feedback is filed
        // against the previous month while CreatedOn keeps the current UTC time.
        var month = DateTime.UtcNow.StartOfMonth().AddMonths(-1);
        var date = DateTime.UtcNow;

        foreach (var question in Questions)
        {
            // One request per question, in order; RatingIndex 0..4 becomes Score 1..5, and the
            // popup closes only after all of them have succeeded.
            var feedbackResponse = await _apiService.EmployeeFeedback()
                .Update(new EmployeeFeedbackDto
                {
                    Month = month,
                    Score = question.RatingIndex + 1,
                    CreatedOn = date,
                    Comment = question.Comment.ReplaceLineEndings("<br/>"),
                    EmployeeQuestion = new SimpleDto { Id = question.QuestionId },
                    Employee = new SimpleDto { Id = employee }
                })
                .Safe();

            // Requests already sent for earlier questions are not undone; the popup stays open
            // with the answers intact.
            if (!feedbackResponse.Success)
            {
                await Toast.Make("Произошла ошибка", ToastDuration.Short, 14).Show();
                return;
            }
        }

        await ClosePopup();
    }

    [RelayCommand]
    private async Task ClosePopup()
    {
        await _popupService.ClosePopupAsync(Shell.Current);
    }
}
