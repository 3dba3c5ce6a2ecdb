/*
 * Shows one work report passed in by navigation and deletes it on request: the report's Id goes to
 * the salary API, and only when the call succeeds and the server answers true does the page toast
 * and go back one level; otherwise it stays, with an error toast.
 */
using BackOffice.API.Client.Abstractions;
using CommunityToolkit.Maui.Alerts;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Driver.ViewModels.Base;
using Shared.Extensions;

namespace Driver.ViewModels;

/// <summary>
/// A work report of the list ("Report"), which the driver may delete.
/// </summary>
[QueryProperty(nameof(Report), nameof(Report))]
public partial class EditReportPageViewModel : BasePageViewModel
{
    private readonly IApiService _apiService;

    [ObservableProperty] private ReportForWorkModel? _report;

    public EditReportPageViewModel(IApiService apiService) : base("Отчёт")
    {
        _apiService = apiService;
    }

    [RelayCommand]
    private async Task DeleteReport()
    {
        if (Report is null) return;
        IsBusy = true;
        var result = await _apiService.DriverSalary().Delete(Report.Id).Safe();
        IsBusy = false;
        if (!result.Success || !result.Data)
        {
            await Toast.Make("Не удалось удалить отчёт", textSize: 14).Show();
            return;
        }

        await Toast.Make("Отчёт удалён", textSize: 14).Show();
        await Shell.Current.GoToAsync("..");
    }
}
