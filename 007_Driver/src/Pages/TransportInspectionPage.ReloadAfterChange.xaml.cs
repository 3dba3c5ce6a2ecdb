/*
 * Handles back navigation for the vehicle inspection page and rebuilds the navigation stack when
 * the view model raises ReloadAfterChange. On disappearing, the page detaches that handler and
 * calls ToggleToolbarEnabled(false). The handler replaces the page directly below this one with a
 * new VehicleDetailPage that is seeded with the current vehicle's data.
 */
using System;
using System.Collections.Generic;
using Driver.Resources.Styles;
using Driver.ViewModels;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;

namespace Driver.Pages;

/// <summary>
/// Страница транспортных средств тс для осмотра
/// </summary>
public partial class TransportInspectionPage : ContentPage, IQueryAttributable
{
    protected override bool OnBackButtonPressed()
    {
        // Returning true cancels the back press, so back is blocked whenever IsToolbarEnabled is
        // false; otherwise the default handling decides.
        return !_viewModel.IsToolbarEnabled || base.OnBackButtonPressed();
    }


    protected override void OnDisappearing()
    {
        // Detaching here stops a page that is no longer shown from rewriting the navigation stack.
        _viewModel.ReloadAfterChange -= ViewModelReloadAfterChange;
        _viewModel.ToggleToolbarEnabled(false);
        base.OnDisappearing();
    }

    #region private

    private void ViewModelReloadAfterChange(object? sender, EventArgs e)
    {
        var count = Navigation.NavigationStack.Count;
        // Index count - 2 is the page right under this one; with three pages on the stack it
        // removes index 1, so at least two pages must be present.
        Navigation.RemovePage(Navigation.NavigationStack[count - 2]);

        var vehicleDetailsPage = ActivatorUtilities.GetServiceOrCreateInstance<VehicleDetailPage>(Application.Current!.Handler.MauiContext!.Services);
        var parameters = new Dictionary<string, Object>()
        {
            { nameof(VehicleDetailPage.ViewModel.VehicleId), _viewModel.Model.VehicleId },
            { nameof(VehicleDetailPage.ViewModel.Context), _viewModel.Context },
            { nameof(VehicleDetailPage.ViewModel.IsVehicleEkmt), _viewModel.Model.IsVehicleEkmt },
            { nameof(VehicleDetailPage.ViewModel.VehicleType), _viewModel.Model.VehicleType },
        };
        // Keys are the detail view model's property names, so it receives the vehicle id, context,
        // EKMT flag and type before being inserted.
        vehicleDetailsPage.ViewModel.ApplyQueryAttributes(parameters);

        Navigation.InsertPageBefore(vehicleDetailsPage, this);
    }

    #endregion
}
