/*
 * Routes events from sources to listeners, holding both only through weak references. Each
 * subclass keeps one instance per manager type. It subscribes to a source when that source gets
 * its first listener, unsubscribes when the last one is removed, and passes events to
 * DeliverEvent, which calls ReceiveWeakEvent on each live listener. Adds and removes requested
 * during a delivery are queued and replayed afterwards, and dead entries are pruned periodically.
 */
using System;
using System.Collections.Generic;
using Microsoft.Maui.Controls;
using System.Collections.Specialized;
using System.Linq;
namespace DevExpress.Maui.Core.Internal {
	public abstract class WeakEventManager {
		internal class ImmediateActionsManager {
			readonly Queue<Action> actionsQueue = new Queue<Action>();
			public void ExecuteActions() {
				if(actionsQueue.Count == 0)
					return;
				// Only the actions present at the start run. Actions queued while they execute
				// wait for a later call, because the loop ends at the action that was last when it
				// began.
				Action lastAction = actionsQueue.Last();
				Action currentAction;
				do {
					currentAction = actionsQueue.Dequeue();
					currentAction();
				} while(currentAction != lastAction);
			}
			public void EnqueueAction(Action action) {
				actionsQueue.Enqueue(action);
			}
		}
		static Dictionary<Type, WeakEventManager> managers = new Dictionary<Type, WeakEventManager>();
		readonly Locker addRemoveListenerLocker = new Locker();
		readonly ImmediateActionsManager actionsManager = new ImmediateActionsManager();
		/// <summary>
		/// Maps each weakly held source to its weakly held listeners. The same listener may appear
		/// more than once, and each remove call drops one entry.
		/// </summary>
		readonly Dictionary<WeakRefrenceKey, List<WeakRefrenceKey>> handlers = new Dictionary<WeakRefrenceKey, List<WeakRefrenceKey>>();
		int operationsSinceLastCleanUpCount;
		protected WeakEventManager() {
		}
		protected abstract void StartListening(object source);
		protected abstract void StopListening(object source);
		protected static WeakEventManager GetCurrentManager(Type managerType) {
			WeakEventManager manager;
			if (managers.TryGetValue(managerType, out manager))
				return manager;
			return null;
		}
		protected static void SetCurrentManager(Type managerType, WeakEventManager manager) {
			managers.Add(managerType, manager);
		}
		protected void DeliverEvent(object sender, EventArgs args) {
			// Holding the lock makes add and remove calls that listeners make during delivery
			// queue up instead of changing the list being enumerated. The queued calls run in
			// ExecuteActions once the lock is released.
			addRemoveListenerLocker.DoLockedAction(() => {
				foreach(var item in handlers[new WeakRefrenceKey(sender)]) {
					var listener = item.Value as IWeakEventListener;
					if (listener != null)
						listener.ReceiveWeakEvent(GetType(), sender, args);
				}
			});
			CleanUpIfNeeded();
			actionsManager.ExecuteActions();
		}
		protected void ProtectedAddListener(object source, IWeakEventListener listener) {
			addRemoveListenerLocker.DoIfNotLocked(() => {
				List<WeakRefrenceKey> listenerKeys;
				var sourceKey = new WeakRefrenceKey(source);
				if(!handlers.TryGetValue(sourceKey, out listenerKeys)) {
					listenerKeys = new List<WeakRefrenceKey>();
					handlers.Add(sourceKey, listenerKeys);
					StartListening(source);
				}
				listenerKeys.Add(new WeakRefrenceKey(listener));
				CleanUpIfNeeded();
			}, () => {
				// This runs when the locker is held, and queues the same call with the same
				// arguments to be replayed later.
				actionsManager.EnqueueAction(() => ProtectedAddListener(source, listener));
			});
		}
		protected void ProtectedRemoveListener(object source, IWeakEventListener listener) {
			addRemoveListenerLocker.DoIfNotLocked(() => {
				List<WeakRefrenceKey> listenerKeys;
				var sourceKey = new WeakRefrenceKey(source);
				if(handlers.TryGetValue(sourceKey, out listenerKeys)) {
					listenerKeys.Remove(new WeakRefrenceKey(listener));
					if(listenerKeys.Count == 0) {
						StopListening(source);
						handlers.Remove(sourceKey);
					}
				}
				CleanUpIfNeeded();
			}, () => {
				actionsManager.EnqueueAction(() => ProtectedRemoveListener(source, listener));
			});
		}
		void CleanUpIfNeeded() {
			operationsSinceLastCleanUpCount++;
			// The counter is incremented first, so cleanup runs on the 1025th counted call, after
			// which the count restarts from zero.
			if(operationsSinceLastCleanUpCount > 1024) {
				operationsSinceLastCleanUpCount = 0;
				CleanUp();
			}
		}
		void CleanUp() {
			List<WeakRefrenceKey> obsoleteKeys = new List<WeakRefrenceKey>();
			foreach(var item in handlers) {
				if(item.Key.IsAlive) {
					// Iterating backwards keeps the remaining indexes valid while dead listeners
					// are removed.
					for(int i = item.Value.Count - 1; i >= 0; i--) {
						if(!item.Value[i].IsAlive)
							item.Value.RemoveAt(i);
					}
				}else {
					obsoleteKeys.Add(item.Key);
				}
			}
			// Dead sources are removed only after the loop because changing a Dictionary while
			// enumerating it throws.
			foreach(var key in obsoleteKeys)
				handlers.Remove(key);
		}
		internal class WeakRefrenceKey {
			int? hashCode;
			readonly WeakReference reference;
			public object Value { get { return reference.Target; } }
			public bool IsAlive { get { return Value != null; } }
			public WeakRefrenceKey(object obj) {
				reference = new WeakReference(obj);
			}
			public override int GetHashCode() {
				// The hash is computed once and cached so the key can still be found in the
				// dictionary after its target is collected. A key that is already dead when first
				// hashed uses Int32.MinValue.
				if(!hashCode.HasValue)
					hashCode = IsAlive ? Value.GetHashCode() : Int32.MinValue;
				return hashCode.Value;
			}
			public override bool Equals(object obj) {
				WeakRefrenceKey other = obj as WeakRefrenceKey;
				if(other == null)
					return false;
				// Keys compare by their targets, so a new key for the same listener matches the
				// stored one, and two dead keys compare equal.
				return object.Equals(reference.Target, other.reference.Target);
			}
		}
		internal Dictionary<WeakRefrenceKey, List<WeakRefrenceKey>> TestHandlers { get { return handlers; } }
		internal int TestOperationsSinceLastCleanUpCount { get; set; }
	}
	public class CollectionChangedEventManager : WeakEventManager {
		static CollectionChangedEventManager CurrentManager {
			get {
				var managerType = typeof(CollectionChangedEventManager);
				var manager = (CollectionChangedEventManager)GetCurrentManager(managerType);
				if(manager == null) {
					manager = new CollectionChangedEventManager();
					SetCurrentManager(managerType, manager);
				}
				return manager;
			}
		}
		CollectionChangedEventManager() { }
		public static void AddListener(INotifyCollectionChanged source, IWeakEventListener listener) {
			CurrentManager.ProtectedAddListener(source, listener);
		}
		protected override void StartListening(object source) {
			((INotifyCollectionChanged)source).CollectionChanged += OnCollectionChanged;
		}
		private void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs args) {
			DeliverEvent(sender, args);
		}
		protected override void StopListening(object source) {
			((INotifyCollectionChanged)source).CollectionChanged -= OnCollectionChanged;
		}
		public static void RemoveListener(INotifyCollectionChanged source, IWeakEventListener listener) {
			CurrentManager.ProtectedRemoveListener(source, listener);
		}
	}
}
