using System.Runtime.CompilerServices;

// The XAML namespaces the app's pages use for this assembly's controls.
[assembly: XmlnsDefinition("http://schemas.devexpress.com/maui", "DevExpress.Maui.Core")]
[assembly: XmlnsDefinition("http://schemas.devexpress.com/maui/xaml/core", "DevExpress.Maui.Core")]
[assembly: Microsoft.Maui.Controls.XmlnsPrefix("http://schemas.devexpress.com/maui", "dx")]

// The other DevExpress assemblies use this one's internals.
[assembly: InternalsVisibleTo("DevExpress.Maui.CollectionView")]
[assembly: InternalsVisibleTo("DevExpress.Maui.Controls")]
[assembly: InternalsVisibleTo("DevExpress.Maui.Editors")]
[assembly: InternalsVisibleTo("Driver.Tests")]
