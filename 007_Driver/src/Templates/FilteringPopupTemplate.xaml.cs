/*
 * Code-behind of a XAML template; the constructor builds its declared elements.
 */
namespace Driver.Templates;

public partial class FilteringPopupTemplate
{
    public FilteringPopupTemplate()
    {
        InitializeComponent();
    }
}
