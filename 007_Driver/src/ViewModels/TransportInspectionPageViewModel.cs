/*
 * Holds the commands of the vehicle inspection page: one opens a vehicle's details, the other
 * completes that vehicle's inspection. OpenDetails calls ToggleToolbarEnabled(true) and then
 * pushes the page built by CreateVehicleDetailsPage. CompleteInspection hands the work to the item
 * view model's own CompleteInspection and reports any exception that escapes through toasts.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using Common;
using Common.DTO.Driver;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Driver.Core;
using Driver.Resources;
using Driver.Resources.Localization;
using Driver.Resources.Styles;
using Driver.Services;
using CALVIREL.Common;
using Microsoft.Extensions.Localization;
using Microsoft.Maui.ApplicationModel;
using MobileApi;
using MobileApi.Client;
using Microsoft.Extensions.DependencyInjection;


namespace Driver.ViewModels;

/// <summary>
/// ViewModel страницы осмотра транспорта
/// </summary>
public partial class TransportInspectionPageViewModel: PageViewModel, IDisposable
{
    #region private

    /// <summary>
    /// Информация по проверкам
    /// </summary>
    private string InspectionInfo { get; set; }

    #endregion

    #region commands

    /// <summary>
    /// Детали ТС
    /// </summary>
    /// <returns></returns>
    [RelayCommand]
    private async Task OpenDetails(TransportInspectionViewModel model) {

        // The toolbar toggle is set before the push starts, so it is already in place while the
        // details page opens.
        ToggleToolbarEnabled(true);
        await navigationService.Navigation.PushAsync(CreateVehicleDetailsPage(model));
    }

    /// <summary>
    /// Проверки завершены
    /// </summary>
    /// <returns></returns>
    [RelayCommand]
    private async Task CompleteInspection(TransportInspectionViewModel model)
    {
        try
        {
            await model.CompleteInspection();
        }
        catch (Exception ex)
        {
            // Catching here keeps the exception from faulting the async relay command.
            toasts.TrackError(ex);
        }
    }

    #endregion
}
