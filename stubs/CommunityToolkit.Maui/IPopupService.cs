// Stands in for CommunityToolkit.Maui's popup service: a popup view registered with AddTransientPopup is
// shown as a modal page on the navigation of the page given, and closed again.
using CommunityToolkit.Maui.Views;
using Microsoft.Extensions.DependencyInjection;

namespace CommunityToolkit.Maui;

public interface IPopupService
{
    /// <summary>Shows the popup view T; completes when the popup is closed.</summary>
    Task ShowPopupAsync<T>(Page page) where T : View;

    /// <summary>Shows the popup view T, its view model given the parameters as Shell gives a page's.</summary>
    Task ShowPopupAsync<T>(Page page, object? options, IDictionary<string, object> shellParameters) where T : View;

    /// <summary>Closes the topmost popup shown on the page's navigation.</summary>
    Task ClosePopupAsync(Page page);
}

public class PopupService(IServiceProvider services) : IPopupService
{
    public Task ShowPopupAsync<T>(Page page) where T : View => ShowPopupAsync<T>(page, null, new Dictionary<string, object>());

    public async Task ShowPopupAsync<T>(Page page, object? options, IDictionary<string, object> shellParameters) where T : View
    {
        var view = services.GetRequiredService<T>();
        (view.BindingContext as IQueryAttributable)?.ApplyQueryAttributes(shellParameters);
        var popup = new PopupPage(view);
        await page.Navigation.PushModalAsync(popup);
        await popup.Closed;
    }

    public async Task ClosePopupAsync(Page page)
    {
        if (page.Navigation.ModalStack.LastOrDefault() is not PopupPage popup)
        {
            throw new InvalidOperationException("No popup is shown.");
        }

        await page.Navigation.PopModalAsync();
        popup.Close();
    }
}
