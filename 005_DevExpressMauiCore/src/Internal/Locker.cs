using System;

namespace DevExpress.Maui.Core.Internal {
	/// <summary>
	/// A nesting counter: locked while Lock has been called more times than Unlock.
	/// </summary>
	public class Locker {
		int count;
		public bool IsLocked => count > 0;
		public void Lock() => count++;
		public void Unlock() {
			if(count > 0)
				count--;
		}
		public void DoLockedAction(Action action) {
			Lock();
			try {
				action();
			} finally {
				Unlock();
			}
		}
		public void DoIfNotLocked(Action action) {
			if(!IsLocked)
				action();
		}
		/// <summary>
		/// action when not locked, else lockedAction.
		/// </summary>
		public void DoIfNotLocked(Action action, Action lockedAction) {
			if(!IsLocked)
				action();
			else
				lockedAction();
		}
		public static implicit operator bool(Locker locker) => locker.IsLocked;
		public void DoLockedActionIfNotLocked(Action action) {
			if(!IsLocked)
				DoLockedAction(action);
		}
		public void DispatchLockedActionIfNotLocked(IDispatcher dispatcher, Action action) {
			if(IsLocked)
				return;
			Lock();
			void Run() {
				try {
					action();
				} finally {
					Unlock();
				}
			}
			if(dispatcher == null || !dispatcher.IsDispatchRequired || !dispatcher.Dispatch(Run))
				Run();
		}
	}
}
