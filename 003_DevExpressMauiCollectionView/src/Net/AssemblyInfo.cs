using System.Runtime.CompilerServices;

// The XAML namespaces the app's pages use for this assembly's controls (FailuresPage.CarSearch.xaml spells the
// last one "collectionsview").
[assembly: XmlnsDefinition("http://schemas.devexpress.com/maui", "DevExpress.Maui.CollectionView")]
[assembly: XmlnsDefinition("http://schemas.devexpress.com/maui/xaml/collectionview", "DevExpress.Maui.CollectionView")]
[assembly: XmlnsDefinition("http://schemas.devexpress.com/maui/collectionsview", "DevExpress.Maui.CollectionView")]

// The editors (ComboBoxEdit, AutoCompleteEdit) use this one's internals.
[assembly: InternalsVisibleTo("DevExpress.Maui.Editors")]
[assembly: InternalsVisibleTo("Driver.Tests")]
