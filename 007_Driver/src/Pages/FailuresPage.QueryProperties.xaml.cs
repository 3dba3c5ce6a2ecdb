using SkiaSharp;
using Common.DTO;
using BackOffice.Enums;
using Driver.Resources;
using Driver.Services;
using Driver.ViewModels;
using Driver.ViewModels.Base;
using Shared.ViewModels.FailureViewModels;
using Driver.Shared.Converters;
using DevExpress.Maui.Data;
using Driver.Pages.BottomSheets;
using Driver.Shared.Ioc;
using Driver.Shared.ViewModels;
using Shiny.Locations;
using Driver.Shared.Services;
using Microsoft.Extensions.Logging;
using CommunityToolkit.Maui.Core;
using Driver.Shared.BottomSheets.WorkerSelectBottomSheet;

namespace Driver.Pages;

[QueryProperty(nameof(Type), nameof(Type))]
[QueryProperty(nameof(Id), nameof(Id))]
public partial class FailuresPage : ContentPage, IQueryAttributable
{
}
