// Stands in for namespaces of CommunityToolkit.Maui that the app's files import without using a type
// from them (CommunityToolkit.Maui.Views holds PopupPage). A using directive needs its namespace to
// exist, so each gets one internal marker and nothing more.
namespace CommunityToolkit.Maui.Extensions { internal static class NamespaceMarker { } }
namespace CommunityToolkit.Maui.Core.Extensions { internal static class NamespaceMarker { } }
namespace CommunityToolkit.Maui.Core.Primitives { internal static class NamespaceMarker { } }
namespace CommunityToolkit.Maui.Layouts { internal static class NamespaceMarker { } }
