/*
 * Tracks the iOS keyboard's show and hide phases through one process-wide instance. Its
 * constructor subscribes to the four UIKeyboard will/did show/hide notifications on the default
 * notification center. Each notification is forwarded to every registered IDelegate that is still
 * alive. Callers run Init early so the subscriptions exist before the first keyboard event, then
 * register with AddDelegate and unregister with RemoveDelegate.
 */
using System;
using System.Collections.Generic;
using Foundation;
using UIKit;
namespace DevExpress.Maui.Core.Internal {
	public class SafeKeyboardPlatformTracker {
		public static SafeKeyboardPlatformTracker Instance { get; } = new SafeKeyboardPlatformTracker();
		/// <summary>
		/// Reading Instance forces the static initializer, and with it the observer registration,
		/// to run. Later calls change nothing.
		/// </summary>
		public static void Init() {
			_ = Instance;
		}
		NSObject willShowNotificationToken;
		NSObject didShowNotificationToken;
		NSObject willHideNotificationToken;
		NSObject didHideNotificationToken;
		public bool IsKeyboardHiding { get; private set; }
		/// <summary>
		/// Weak references let delegates be collected without unregistering. Dead entries are
		/// pruned in RaiseAction.
		/// </summary>
		List<WeakReference> delegates = new List<WeakReference>();
		SafeKeyboardPlatformTracker() {
			willShowNotificationToken = NSNotificationCenter.DefaultCenter.AddObserver(UIKeyboard.WillShowNotification, OnKeyboardWillShow);
			didShowNotificationToken = NSNotificationCenter.DefaultCenter.AddObserver(UIKeyboard.DidShowNotification, OnKeyboardDidShow);
			willHideNotificationToken = NSNotificationCenter.DefaultCenter.AddObserver(UIKeyboard.WillHideNotification, OnKeyboardWillHide);
			didHideNotificationToken = NSNotificationCenter.DefaultCenter.AddObserver(UIKeyboard.DidHideNotification, OnKeyboardDidHide);
		}
		/// <summary>
		/// There is no duplicate check: adding the same delegate twice makes it receive each
		/// notification twice.
		/// </summary>
		public void AddDelegate(IDelegate @delegate) {
			delegates.Add(new WeakReference(@delegate));
		}
		public void RemoveDelegate(IDelegate @delegate) {
			// Walks backward so RemoveAt doesn't shift unvisited entries. Every copy of a
			// duplicated delegate is removed.
			for(int i = delegates.Count - 1; i >= 0; i--) {
				if(delegates[i].Target == @delegate) {
					delegates.RemoveAt(i);
				}
			}
		}
		void OnKeyboardWillShow(NSNotification notification) {
			RaiseAction((@delegate) => @delegate.OnKeyboardWillShow(notification));
		}
		void OnKeyboardWillHide(NSNotification notification) {
			// Set before delegates run, so they see it true from will-hide until did-hide.
			IsKeyboardHiding = true;
			RaiseAction((@delegate) => @delegate.OnKeyboardWillHide(notification));
		}
		void OnKeyboardDidHide(NSNotification notification) {
			IsKeyboardHiding = false;
			RaiseAction((@delegate) => @delegate.OnKeyboardDidHide(notification));
		}
		void OnKeyboardDidShow(NSNotification notification) {
			RaiseAction((@delegate) => @delegate.OnKeyboardDidShow(notification));
		}
		void RaiseAction(Action<IDelegate> action) {
			// Backward iteration keeps indices valid while pruning, so delegates are called in
			// reverse registration order.
			for(int i = delegates.Count - 1; i >= 0; i--) {
				var @delegate = delegates[i].Target as IDelegate;
				if(@delegate != null)
					action(@delegate);
				else
					delegates.RemoveAt(i);
			}
		}
		~SafeKeyboardPlatformTracker() {
			// Each token is disposed and cleared at most once. The null checks skip tokens already
			// released.
			if(willShowNotificationToken != null) {
				willShowNotificationToken.Dispose();
				willShowNotificationToken = null;
			}
			if(didShowNotificationToken != null) {
				didShowNotificationToken.Dispose();
				didShowNotificationToken = null;
			}
			if(willHideNotificationToken != null) {
				willHideNotificationToken.Dispose();
				willHideNotificationToken = null;
			}
			if(didHideNotificationToken != null) {
				didHideNotificationToken.Dispose();
				didHideNotificationToken = null;
			}
		}
		public interface IDelegate {
			void OnKeyboardWillShow(NSNotification notification);
			void OnKeyboardDidShow(NSNotification notification);
			void OnKeyboardWillHide(NSNotification notification);
			void OnKeyboardDidHide(NSNotification notification);
		}
	}
}
