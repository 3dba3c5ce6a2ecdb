namespace DevExpress.Maui.Core.Internal {
	/// <summary>
	/// The plain part of the iOS-bound ViewHelper.cs (left out: the rest of it finds UIKit handlers):
	/// an attached tag value for bindable objects.
	/// </summary>
	public class ViewHelper {
		static readonly BPRegistrar<ViewHelper> bp = new BPRegistrar<ViewHelper>();
		public static readonly BindableProperty TagProperty = bp.CreateAttached<BindableObject, object>("GetTag", null, null, null, null, BindingMode.OneWay);
		public static object GetTag(BindableObject x) {
			return x.GetValue(TagProperty);
		}
		public static void SetTag(BindableObject x, object v) {
			x.SetValue(TagProperty, v);
		}
	}
	public static class ViewHelperExtensions {
		public static object GetTag(this BindableObject x) => ViewHelper.GetTag(x);
		public static void SetTag(this BindableObject x, object v) => ViewHelper.SetTag(x, v);
	}
}
