// Namespaces that the plain files import and that hold nothing on plain net10.0: the iOS SDK's and the
// native iOS editors' (their types are used only by the iOS-bound files left out of the build).
namespace UIKit { }
namespace Foundation { }
namespace CoreGraphics { }
namespace CoreFoundation { }
namespace ObjCRuntime { }
namespace DevExpress.iOS.Editors { }
