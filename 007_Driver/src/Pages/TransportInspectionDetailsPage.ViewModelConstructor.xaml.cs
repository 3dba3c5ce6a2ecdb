/*
 * Builds the transport inspection details page from an injected view model, keeping it in a field
 * and as the binding context.
 */
using CommunityToolkit.Maui.Views;
using Driver.ViewModels;
using Microsoft.Maui.Controls;
using CommunityToolkit.Maui.Core.Extensions;
using Common.DTO;
using DevExpress.Maui.Editors;
using DevExpress.Maui.Controls;
using CommunityToolkit.Mvvm.Messaging;
using Driver.Messages;
using CALVIREL.Common.Web;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Storage;

namespace Driver.Pages;

public partial class TransportInspectionDetailsPage : ContentPage
{
    TransportInspectionDetailsPageViewModel vm;
    public TransportInspectionDetailsPage(TransportInspectionDetailsPageViewModel vm)
    {
        // The view model is assigned before InitializeComponent, so XAML bindings find it already
        // in place.
        BindingContext = this.vm = vm;

        InitializeComponent();
    }
}
