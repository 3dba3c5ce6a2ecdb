/*
 * Runs work on the iOS main thread: RunSafe calls the action inline when already there, otherwise
 * queues it on the application dispatcher without waiting for it.
 */
using System;
using Foundation;
using Microsoft.Maui.Controls;
namespace DevExpress.Maui.Core.Internal {
	public static class ThreadUtils {
		public static bool IsMainThread => NSThread.Current.IsMainThread;
		public static void RunSafe(Action action) {
			if(IsMainThread) {
				action();
			} else {
				Application.Current.Dispatcher.Dispatch(action);
			}
		}
	}
	class ThreadUtilsService : NSObject, IPlatformThreadUtilsService {
		public bool IsMainThread => NSThread.Current.IsMainThread;
	}
}
