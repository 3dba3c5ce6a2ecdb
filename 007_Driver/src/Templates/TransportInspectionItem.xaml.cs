/*
 * Code-behind of a XAML item template; the constructor loads its XAML.
 */
namespace Driver.Templates;

public partial class TransportInspectionItem
{
    public TransportInspectionItem()
    {
        InitializeComponent();
    }
}
