using AppResources = Driver.Resources.Languages.Resources;
using Driver.Services;
using Driver.Services.Interfaces;
using Driver.ViewModels;
using Microsoft.Extensions.Localization;

namespace Driver.Pages;

public partial class FailuresPage : ContentPage, IQueryAttributable
{
    public FailuresPage(DriverSettingsService driverSettingsService, IStringLocalizer<AppResources> localizer, FailuresPageViewModel viewModel)
    {
        InitializeComponent();
        // The view model comes from the container and is cast back from BindingContext when query
        // attributes arrive.
        BindingContext = viewModel;
    }

    public void ApplyQueryAttributes(IDictionary<string, object> query)
    {
        // A "failureId" query parameter is taken to mean a failure was chosen, so it must then
        // hold a GUID, or this throws.
        if (query.TryGetValue("failureId", out var failureId))
        {
            ((FailuresPageViewModel)BindingContext).FailureId = Guid.Parse(failureId.ToString()!);
        }
    }
}
