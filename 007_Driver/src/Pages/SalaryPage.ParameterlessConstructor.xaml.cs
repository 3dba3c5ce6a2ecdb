/*
 * Gives the partial SalaryPage a parameterless constructor that only builds the page's
 * XAML-declared controls.
 */
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Driver.ViewModels;
using DevExpress.Maui.Core;
using DevExpress.Maui.CollectionView;
using Shared.ViewModels.Base;

namespace Driver.Pages;

public partial class SalaryPage : ContentPage
{
	public SalaryPage()
	{
		// Named XAML elements stay null until this call creates them.
		InitializeComponent();
	}
}
