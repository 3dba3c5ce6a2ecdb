using CALVIREL.Common.DataServices;
using Driver.ViewModels;
using Dto = CALVIREL.Common.Models.Dto;
using Microsoft.Extensions.Logging;
using Microsoft.Maui.Platform;

namespace Driver.Pages;

public partial class ProductionVehicleDetailsPage : ContentPage
{
}
