// Stands in for CommunityToolkit.Maui's XAML namespace: the app's XAML writes
// xmlns:toolkit="http://schemas.microsoft.com/dotnet/2022/maui/toolkit" and reaches the behaviors and
// converters through it.
using Microsoft.Maui.Controls;

[assembly: XmlnsDefinition("http://schemas.microsoft.com/dotnet/2022/maui/toolkit", "CommunityToolkit.Maui.Behaviors")]
[assembly: XmlnsDefinition("http://schemas.microsoft.com/dotnet/2022/maui/toolkit", "CommunityToolkit.Maui.Converters")]
[assembly: Microsoft.Maui.Controls.XmlnsPrefix("http://schemas.microsoft.com/dotnet/2022/maui/toolkit", "toolkit")]
