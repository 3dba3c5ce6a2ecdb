namespace Driver.Pages;

public partial class AutoDetailsPage
{
    /// <summary>
    /// A driver's phone row (the number, which calls it, and the message button) is written in
    /// AutoDetailsPage.PhoneRow.xaml as a page of its own: each row is read from that embedded XAML, and
    /// its commands are the page view model's, found through the row's ancestors.
    /// </summary>
    private static string _phoneRowXaml;

    private void UsePhoneRowTemplate()
    {
        var template = new DataTemplate(LoadPhoneRow);
        BindableLayout.SetItemTemplate(PhonesDefaultLayout, template);
        BindableLayout.SetItemTemplate(PhonesBackupLayout, template);
    }

    private object LoadPhoneRow()
    {
        if (_phoneRowXaml is null)
        {
            using var stream = typeof(AutoDetailsPage).Assembly.GetManifestResourceStream("Driver.Pages.AutoDetailsPage.PhoneRow.xaml.embedded")!;
            _phoneRowXaml = new StreamReader(stream).ReadToEnd();
        }

        var host = new PhoneRowHost { Resources = Resources };
        host.LoadFromXaml(_phoneRowXaml);
        var row = host.Content;
        host.Content = null;
        return row;
    }

    /// <summary>
    /// A page of this assembly, so that the XAML's clr-namespaces without an assembly resolve here.
    /// </summary>
    private sealed class PhoneRowHost : ContentPage
    {
    }
}
