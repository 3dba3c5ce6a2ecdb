/*
 * Moves, removes and reasserts input focus for a MAUI subtree on iOS by walking elements and their
 * native UIViews to find first responders. HideKeyboardForce returns a FocusContext, and
 * ShowKeyboardOnAndroidForce can take that context to make the same native view first responder
 * again. The Android-named entry points that make no UIKit call are empty or return false.
 */
using System;
using System.Linq;
using CoreGraphics;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using UIKit;
using Microsoft.Maui.Dispatching;
using System.Threading.Tasks;

namespace DevExpress.Maui.Core.Internal {
	public static class InputHelper {
		internal static bool Test_DisableKeyboardOnAndroid;
		
		public static async Task<VisualElement> FocusFirstFocusable(VisualElement root, bool showKeyboardOnAndroid = true)
		{
			// Calls Focus on each element of the tree, root included, in traversal order and stops
			// at the first that accepts; the result is null if none does. The work runs
			// synchronously before the task is created.
			return await Task.FromResult(root
				   .GetChildrenInTree()
				   .OfType<VisualElement>()
				   .FirstOrDefault(x => x.Focus()));
		}
		public static void ShowKeyboardOnAndroid(VisualElement focusedElement) { }
		public static bool ShowKeyboardOnAndroidForce(FocusContext focusedContext) => focusedContext.PlatformView.BecomeFirstResponder();
		public static async Task<bool> ShowKeyboardOnAndroidForceAsync(FocusContext focusedContext) {
			var result = ShowKeyboardOnAndroidForce(focusedContext);
			// Waits 200 ms on the current thread's dispatcher before reporting the result.
			await Dispatch<object>(() => null, 200);
			return result;
		}
		public static FocusContext HideKeyboardForce(VisualElement visualElement) {
			var focusedElement = visualElement
				 .GetChildrenInTree()
				 .OfType<VisualElement>()
				 .FirstOrDefault(x => {
					 // An element with visual children matches only if its own native view is
					 // first responder. A leaf matches if any native view beneath it is.
					 if(((IVisualTreeElement)x).GetVisualChildren().Any())
						 return x.GetPlatformView().IsFirstResponder;
					 return x.GetPlatformChildrenInTree().FirstOrDefault(y => y != null && y.IsFirstResponder) != null;
				 });
			if(focusedElement == null)
				return null;
			var focusedView = focusedElement.GetPlatformChildrenInTree().FirstOrDefault(x => x.IsFirstResponder);
			// EndEditing(true) forces the responder to resign, which dismisses the keyboard.
			focusedView.EndEditing(true);
			return new FocusContext(focusedElement, focusedView);
		}
		public static void HideKeyboardOnAndroid() { }
		public static bool IsKeyboardVisibleOnAndroid() => false;
		static Task<T> Dispatch<T>(Func<T> x, int delay = 0) {
			// Requires a dispatcher on the calling thread. A zero delay dispatches at once;
			// otherwise the task completes with x's result after the delay.
			ArgumentOutOfRangeException.ThrowIfNegative(delay);
			if(delay == 0)
				return Dispatcher.GetForCurrentThread().DispatchAsync(x);
			var s = new TaskCompletionSource<T>();
			Dispatcher.GetForCurrentThread().DispatchDelayed(TimeSpan.FromMilliseconds(delay), () => s.SetResult(x()));
			return s.Task;
		}
		public class FocusContext {
			public FocusContext(VisualElement focusedElement, UIView focusedView) {
				Element = focusedElement;
				PlatformView = focusedView;
			}
			public VisualElement Element { get; set; }
			public UIView PlatformView { get; set; } 
		}
	}
}
