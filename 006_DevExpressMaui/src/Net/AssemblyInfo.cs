using System.Runtime.CompilerServices;

// The XAML namespaces the app's pages use for this assembly's controls.
[assembly: XmlnsDefinition("http://schemas.devexpress.com/maui", "DevExpress.Maui.Editors")]
[assembly: XmlnsDefinition("http://schemas.devexpress.com/maui", "DevExpress.Maui.DataForm")]
[assembly: XmlnsDefinition("http://schemas.devexpress.com/maui/xaml/editors", "DevExpress.Maui.Editors")]
[assembly: XmlnsDefinition("http://schemas.devexpress.com/maui/xaml/editors", "DevExpress.Maui.DataForm")]

[assembly: InternalsVisibleTo("Driver.Tests")]
