using DevExpress.Maui.CollectionView;
using Driver.Controls;

namespace Driver.Pages;

public partial class SchedulePage
{
    /// <summary>
    /// The ride card is the item template written in SchedulePage.xaml, whose page the layout in
    /// code replaces: it is read once from the embedded XAML, against this page's resources.
    /// </summary>
    private DataTemplate _rideTemplate;

    private object LoadDataTemplate()
    {
        if (_rideTemplate is null)
        {
            using var stream = typeof(SchedulePage).Assembly.GetManifestResourceStream("Driver.Pages.SchedulePage.xaml.embedded")!;
            var xaml = new StreamReader(stream).ReadToEnd();
            var host = new RideCardHost { Resources = Resources };
            host.LoadFromXaml(xaml);
            _rideTemplate = ((ZenbeDor)((SafeAreaPresenter)host.Content).Content).ItemTemplate;
        }

        return _rideTemplate.CreateContent();
    }

    /// <summary>
    /// A page of this assembly, so that the XAML's clr-namespaces without an assembly resolve here.
    /// </summary>
    private sealed class RideCardHost : ContentPage
    {
    }
}
