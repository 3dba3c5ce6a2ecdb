// Namespaces that the plain files import and that hold nothing on plain net10.0: the iOS SDK's
// (UIKit, Foundation, CoreGraphics, ObjCRuntime; their types are used only by the iOS-bound files left
// out of the build), the iOS-only DevExpress namespaces, and data namespaces imported for nothing.
namespace UIKit { }
namespace Foundation { }
namespace CoreGraphics { }
namespace ObjCRuntime { }
namespace DevExpress.Maui.Core.iOS { }
namespace DevExpress.Maui.Core.iOS.Internal { }
namespace DevExpress.Maui.Internal { }
namespace DevExpress.Maui.Data { }
namespace DevExpress.Maui.Mvvm.Native {
	public static class LinqExtensions {
		/// <summary>The position of the first element that matches, or -1.</summary>
		public static int IndexOf<T>(this IEnumerable<T> source, Func<T, bool> predicate) {
			int index = 0;
			foreach(var item in source) {
				if(predicate(item))
					return index;
				index++;
			}
			return -1;
		}
	}
}
namespace DevExpress.Data.Internal { }
namespace DevExpress.Data.Linq { }
namespace DevExpress.Data.Linq.Helpers { }
namespace DevExpress.Data.ODataLinq.Helpers { }
namespace DevExpress.Data.Filtering.Helpers { }
