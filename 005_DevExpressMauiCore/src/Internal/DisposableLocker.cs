/*
 * Counts nested locks so that callers can skip or defer work while a lock is held. Lock returns
 * the instance, so a using block can wrap it, and IDisposable.Dispose releases one level. Unlocked
 * fires only when Unlock or UnlockAll brings the count back to zero.
 */
using System;
using System.Diagnostics;
namespace DevExpress.Maui.Core.Internal {
	[DebuggerNonUserCode]
	public class DisposableLocker : IDisposable {
		int lockCount;
		public bool IsLocked { get { return lockCount > 0; } }
		/// <summary>
		/// The parameter shadows the field, and a negative count is treated as zero, so Lock(-3)
		/// leaves the count unchanged.
		/// </summary>
		public DisposableLocker Lock(int lockCount) {
			if (lockCount < 0) {
				lockCount = 0;
			}
			this.lockCount += lockCount;
			return this;
		}
		public DisposableLocker Lock() {
			lockCount++;
			return this;
		}
		public void LockOnce() {
			if(!IsLocked)
				lockCount++;
		}
		public void Unlock() {
			if(IsLocked) {
				lockCount--;
				if(!IsLocked)
					RaiseOnUnlock();
			}
		}
		public void UnlockAll() {
			if(IsLocked) {
				lockCount = 0;
				RaiseOnUnlock();
			}
		}
		/// <summary>
		/// The finally block releases the lock even when the action throws.
		/// </summary>
		public void DoLockedAction(Action action) {
			Lock();
			try {
				action();
			}
			finally {
				Unlock();
			}
		}
		public void DoIfNotLocked(Action action) {
			if(!IsLocked) {
				action();
			}
		}
		public void DoLockedActionIfNotLocked(Action action) {
			if(!IsLocked) {
				DoLockedAction(action);
			}
		}
		public void DoIfNotLocked(Action action, Action lockedAction = null) {
			if(!IsLocked) {
				action();
				return;
			}
			if(lockedAction != null) {
				lockedAction();
			}
		}
		public event EventHandler Unlocked;
		void RaiseOnUnlock() {
			if(Unlocked != null)
				Unlocked(this, EventArgs.Empty);
		}
		#region IDisposable
		void IDisposable.Dispose() {
			Unlock();
		}
		#endregion
		public static implicit operator bool(DisposableLocker locker) {
			return locker.IsLocked;
		}
	}
}
