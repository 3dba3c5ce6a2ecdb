using Driver.ViewModels;
using Driver.ViewModels.Base;
using Driver.Shared;
using DevExpress.Maui.CollectionView;
using DevExpress.Maui.Core;
using Microsoft.Maui.Controls;
using SkiaSharp;
using CommunityToolkit.Maui.Core;
using CommunityToolkit.Maui.Extensions;
using Driver.Controls;
using Driver.ViewModels.Base;
using Driver.ViewModels;

#pragma warning disable MVVMTK0045 // Using [ObservableProperty] on fields is not AOT compatible for WinRT

namespace Driver.Pages {
    public partial class MyTicketsPage : ContentPage {
    }
}
