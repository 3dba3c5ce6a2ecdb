using DevExpress.Maui.CollectionView;

namespace Driver.Pages;

public partial class ReportForWorkPage
{
    /// <summary>
    /// The list the layout builds.
    /// </summary>
    private ZenbeDor ZenbeDor;

    /// <summary>
    /// The report card is the item template written in ReportForWorkPage.xaml, whose page the
    /// layout in code replaces: it is read once from the embedded XAML, against this page's
    /// resources.
    /// </summary>
    private DataTemplate _reportTemplate;

    private object LoadItemTemplate()
    {
        if (_reportTemplate is null)
        {
            using var stream = typeof(ReportForWorkPage).Assembly.GetManifestResourceStream("Driver.Pages.ReportForWorkPage.xaml.embedded")!;
            var host = new XamlHost { Resources = Resources };
            host.LoadFromXaml(new StreamReader(stream).ReadToEnd());
            _reportTemplate = ((CollectionView)host.Content).ItemTemplate;
        }

        return _reportTemplate.CreateContent();
    }

    /// <summary>
    /// A page of this assembly, so that the XAML's clr-namespaces without an assembly resolve here.
    /// </summary>
    private sealed class XamlHost : ContentPage
    {
    }
}
