// Namespaces that the plain files import and that hold nothing on plain net10.0: the iOS SDK's (their
// types are used only by the iOS-bound files left out of the build) and DevExpress's internal one.
namespace UIKit { }
namespace Foundation { }
namespace CoreGraphics { }
namespace DevExpress.Maui.Internal { }
