/*
 * Code-behind for the Header template; its constructor only builds the XAML-defined components.
 */
namespace Driver.Templates;

public partial class Header
{
    public Header()
    {
        InitializeComponent();
    }
}
