using Microsoft.Maui.Controls;

[assembly: XmlnsDefinition("http://schemas.devexpress.com/maui", "DevExpress.Maui.Controls")]

// Namespaces that the vendored files import and that hold nothing the plain build needs.
namespace UIKit { }
