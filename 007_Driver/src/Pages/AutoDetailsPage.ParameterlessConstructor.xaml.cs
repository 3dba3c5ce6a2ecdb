/*
 * Adds a parameterless constructor to the partial AutoDetailsPage that only loads the page's
 * XAML-defined content.
 */
using CommunityToolkit.Maui.Core.Extensions;
using CommunityToolkit.Maui.Extensions;
using CommunityToolkit.Maui.Views;
using DevExpress.Maui.CollectionView;
using Driver.ViewModels;
using System.Runtime.CompilerServices;

namespace Driver.Pages;

public partial class AutoDetailsPage : ContentPage
{
	public AutoDetailsPage()
	{
        // Named XAML elements on this page stay null until this call runs.
        InitializeComponent();
    }
}
