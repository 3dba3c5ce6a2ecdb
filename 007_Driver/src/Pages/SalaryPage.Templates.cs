using DevExpress.Maui.CollectionView;
using Microsoft.Maui.Controls.Internals;

namespace Driver.Pages;

public partial class SalaryPage
{
    /// <summary>
    /// The list the layout builds.
    /// </summary>
    private ZenbeDor ZenbeDor;

    /// <summary>
    /// The filter form is the body written in SalaryPage.xaml, read from the embedded XAML into a
    /// page of its own whose name scope knows this page's list.
    /// </summary>
    private object CreateFilteringTemplate()
    {
        using var stream = typeof(SalaryPage).Assembly.GetManifestResourceStream("Driver.Pages.SalaryPage.xaml.embedded")!;
        var form = new XamlHost();
        INameScope scope = new NameScope();
        scope.RegisterName("ZenbeDor", ZenbeDor);
        NameScope.SetNameScope(form, scope);
        form.LoadFromXaml(new StreamReader(stream).ReadToEnd());
        return form;
    }

    private object CreateItemTemplate() => CreateSalaryItemTemplate().CreateContent();

    /// <summary>
    /// A page of this assembly, so that the XAML's clr-namespaces without an assembly resolve here.
    /// </summary>
    private sealed class XamlHost : ContentPage
    {
    }
}
