/*
 * Sends one vehicle's inspection to the server and reacts to the reply. A reply of Ok or
 * OperationQueued pops the current page. Any other message is shown in an alert, and the user
 * stays on the page. The page view model's toolbar toggle is set to true before the request and
 * reset to false in finally, whatever the outcome.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Threading.Tasks;
using Common;
using Common.DTO.Driver;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Driver.Core;
using Driver.Resources.Localization;
using CALVIREL.Common;
using Shared;
using DriveApi = Common.DTO.Driver;

namespace Driver.ViewModels;

/// <summary>
/// Модель представления ТС для осмотра
/// </summary>
public partial class TransportInspectionViewModel : INotifyPropertyChanged
{
    /// <summary>
    /// Выполнить проверки
    /// </summary>
    /// <returns></returns>
    public async Task CompleteInspection()
    {
        try
        {
            _page.ToggleToolbarEnabled(true);

            // The repository takes a list, so the single model is sent as a one-item batch.
            var list = new List<TransportInspection>()
            {
                _model
            };

            // The token comes from a new source that nothing cancels, so the request cannot be
            // cancelled from here.
            var message = await _transportRepository.CreateVehicleInspectionAsync(list, new CancellationTokenSource().Token);
            // A queued operation counts as success alongside Ok, so it also closes the page.
            if (message != BackOfficeErrorMessageResolver.Ok && message != BackOfficeErrorMessageResolver.OperationQueued)
            {
                await App.Alert.ShowAlertAsync(message);
            }
            else
            {
                await _navigationService.Navigation.PopAsync();
            }

        }
        catch (Exception ex)
        {
            // If an exception is thrown, the toolbar is still re-enabled in the finally block.
            _toasts.TrackError(ex);
        }
        finally
        {
            _page.ToggleToolbarEnabled(false);
        }
    }
}
