/*
 * Extension methods that walk ancestors and descendants in both the MAUI visual tree and the
 * native UIKit view hierarchy, bridging the two through each element's handler. InputHelper uses
 * the descendant walks to locate focused elements and first-responder views.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.Maui.Controls;
using Microsoft.Maui;
using UIKit;
using DevExpress.Maui.Mvvm;

namespace DevExpress.Maui.Core.Internal {
	public static class LayoutHelper {
		public static IEnumerable<IVisualTreeElement> GetParents(this IVisualTreeElement x, IVisualTreeElement stop = null, bool includeThis = true) {
			var elements = x.Unfold(x => { 
				// Returning null at stop ends the walk there instead of at the root.
				if(x == stop)
					return null;
				return x.GetVisualParent() as IVisualTreeElement; 
			}, x => x == null);
			if(!includeThis)
				return elements.Skip(1);
			return elements;
		}
		public static IEnumerable<IVisualTreeElement> GetChildrenInTree(this IVisualTreeElement x, bool includeThis = true) {
			if(!includeThis)
				return x.GetVisualChildren().Flatten(a => a.GetVisualChildren());
			return x.Yield().Flatten(b => b?.GetVisualChildren());
		}
		/// <summary>
		/// Null when the element has no handler yet.
		/// </summary>
		public static UIView GetPlatformView(this Element x) => (UIView)x.Handler?.PlatformView;
		public static UIView GetPlatformParent(this VisualElement x) {
			// Needs a connected handler whose native view is a UIView.
			var view = x.Handler.PlatformView as UIView;
			return view.Superview;
		}
		public static UIView GetPlatformParent(this UIView x) {
			if(x == null)
				return null;
			return x.Superview;
		}
		/// <summary>
		/// Parents are gathered through Superview links, and null entries are removed from the
		/// result.
		/// </summary>
		public static IEnumerable<UIView> GetPlatformParents(this VisualElement x) => x.GetPlatformParent().YieldIfNotNull().Flatten(p => p.GetPlatformParent().YieldIfNotNull()).Where(p => p != null);
		public static IEnumerable<UIView> GetPlatformParents(this UIView x) => x.GetPlatformParent().YieldIfNotNull().Flatten(p => p.GetPlatformParent().YieldIfNotNull()).Where(p => p != null);
		public static IEnumerable<UIView> GetPlatformChildrenInTree(this Element x) => x.GetPlatformView().GetChildrenInTree();
		public static IEnumerable<UIView> GetChildrenInTree(this UIView x, bool includeThis = true) {
			if(!includeThis)
				return x.GetChildren().Flatten(a => a.GetChildren());
			return x.Yield().Flatten(b => b.GetChildren());
		}
		public static IEnumerable<UIView> GetChildren(this UIView x) {
			// A null view has no children, so native walks that start from an element without a
			// handler do not fail at this step.
			var result = x?.Subviews;
			return result ?? Enumerable.Empty<UIView>();
		}
		/// <summary>
		/// Frame size in UIKit points.
		/// </summary>
		public static double GetWidth(this UIView x) => x.Frame.Width;
		public static double GetHeight(this UIView x) => x.Frame.Height;
	}
}
