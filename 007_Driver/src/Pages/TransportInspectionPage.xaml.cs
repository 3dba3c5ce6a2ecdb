/*
 * Page that binds the injected view model, hands it the collection view, and on first appearance
 * sets IsRefreshing to start a load unless navigation query attributes were applied beforehand.
 */
using System.Collections.Generic;
using CommunityToolkit.Maui.Views;
using Driver.ViewModels;
using Microsoft.Maui.Controls;

namespace Driver.Pages;

public partial class TransportInspectionPage : ContentPage, IQueryAttributable
{
    private readonly TransportInspectionPageViewModel _viewModel;
    private bool _hasParameters;
    private bool _wasLoaded;

    public TransportInspectionPage(TransportInspectionPageViewModel viewModel)
    {
        _viewModel = viewModel;
        InitializeComponent();
        BindingContext = viewModel;
        viewModel.SetCollectionView(ZenbeDor);
    }

    protected override void OnAppearing()
    {
        // The refresh runs at most once per page instance, and not at all once query attributes
        // have arrived.
        if (!_hasParameters && !_wasLoaded)
        {
            _viewModel.IsRefreshing = true;
            _wasLoaded = true;
        }

        base.OnAppearing();
    }

    public void ApplyQueryAttributes(IDictionary<string, object> query)
    {
        // The query contents are ignored; only this flag is used.
        _hasParameters = true;
    }
}
