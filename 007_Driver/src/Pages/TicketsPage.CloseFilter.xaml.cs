/*
 * Builds the tickets page: after the XAML loads, the constructor keeps the view model the XAML set
 * as binding context, then exposes an async command that calls hideFilterPage on the app shell's
 * screen controller.
 */
using Driver.ViewModels;
using DevExpress.Maui.Editors;
using Microsoft.Maui.Controls;
using System.Threading.Tasks;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Controls.Internals;
using Microsoft.Maui.Controls.Shapes;
using CommunityToolkit.Maui.Markup;
using CommunityToolkit.Maui.Layouts;
using Microsoft.Maui.Graphics;
using CommunityToolkit.Maui.Core.Primitives;
using CommunityToolkit.Maui.Converters;
using DevExpress.Maui.Core;
using SkiaSharp.Views.Maui.Controls;
using DevExpress.Maui.CollectionView;
using CommunityToolkit.Mvvm.Input;
using System.Windows.Input;

namespace Driver.Pages;

[XamlFilePath("Pages\\TicketsPage.xaml")]
public partial class TicketsPage : ContentPage {
	TicketsPageViewModel vm { get; set; }
	public ICommand CloseFilterCommand { get; set; }
	public TicketsPage() {
		this.InitializeComponent();

		// This must run before the binding context is replaced below, because afterwards the cast
		// would give null since the page is not a TicketsPageViewModel.
		this.vm = this.BindingContext as TicketsPageViewModel;
		this.CloseFilterCommand = new AsyncRelayCommand(this._CloseFilterPageCommand);
		// The page becomes its own binding context so CloseFilterCommand can bind, while the
		// XAML's ScrollView takes its context from ZenbeDor instead.
		this.BindingContext = this;
	}

	private async Task _CloseFilterPageCommand()
    {
		App.main_shell.screenCtrl.hideFilterPage();

    }
}
