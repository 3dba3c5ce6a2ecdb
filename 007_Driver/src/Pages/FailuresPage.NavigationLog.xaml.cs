using Driver.Helpers;
using Driver.Localization;
using Driver.ViewModels;
using Microsoft.Extensions.Localization;

namespace Driver.Pages;

public partial class FailuresPage : ContentPage, IQueryAttributable
{
    public FailuresPage()
    {
        InitializeComponent();
        try
        {
            BindingContext = App.Current.Handler.MauiContext.Services.GetRequiredService<FailuresPageViewModel>();
        }
        catch
        {
            // ignored
        }
    }

    public void ApplyQueryAttributes(IDictionary<string, object> query)
    {
#if DEBUG
        TcpClientHelper.Instance.SendMessage(
            $"Navigate PaymentsPage with {string.Join(",", query.Select(t => t.Key + "=" + t.Value))}");
#else
        Logger.Instance.Add($"Navigate PaymentsPage with {string.Join(",", query.Select(t => t.Key + "=" + t.Value))}");
#endif
    }
}
