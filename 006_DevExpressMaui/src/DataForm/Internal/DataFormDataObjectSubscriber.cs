/*
 * Relays change notifications from a form's data object to a callback, one field name at a time.
 * The generic base type-tests the object against the interface a subclass handles and ignores
 * objects that do not implement it. Subclasses attach and detach handlers and report through
 * RaiseFieldChanged, which drops names not in the known field list. The property-change subscriber
 * builds a tree of PropertyPathTracker nodes from dotted field paths, so a change inside a nested
 * object is reported under its full path, and the tree re-targets itself when an intermediate
 * object is replaced.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Microsoft.Maui;

namespace DevExpress.Maui.DataForm.Internal
{
    abstract class DataFormDataObjectSubscriber
    {
        protected readonly Action<string> FieldChanged;
        protected readonly IReadOnlyCollection<string> KnownFieldNames;

        public abstract void SubscribeIfNeeded(object dataFormDataObject);
        public abstract void UnSubscribeIfNeeded(object dataFormDataObject);

        public DataFormDataObjectSubscriber(Action<string> onChanged, IReadOnlyCollection<string> knownFieldNames)
        {
            FieldChanged = onChanged;
            KnownFieldNames = knownFieldNames;
        }
    }

    abstract class DataFormDataObjectSubscriber<T> : DataFormDataObjectSubscriber where T : class
    {

        protected abstract void SubscribeObject(T typedObj);

        protected abstract void UnSubscribeObject(T typedObj);

        public DataFormDataObjectSubscriber(Action<string> onChanged, IReadOnlyCollection<string> knownFieldNames) : base(onChanged, knownFieldNames)
        {
        }

        public override void SubscribeIfNeeded(object dataFormDataObject)
        {
            T typedObj = GetTypedobject(dataFormDataObject);
            if (typedObj is not null)
                SubscribeObject(typedObj);
        }

        public override void UnSubscribeIfNeeded(object dataFormDataObject)
        {
            T typedObj = GetTypedobject(dataFormDataObject);
            if (typedObj is not null)
                UnSubscribeObject(typedObj);
        }

        T GetTypedobject(object dataFormDataObject) => dataFormDataObject is T ? (T)dataFormDataObject : null;

        /// <summary>
        /// Matches with an exact, case-sensitive linear scan. A name that is not listed produces no
        /// callback.
        /// </summary>
        protected void RaiseFieldChanged(string propertyName)
        {
            if (KnownFieldNames.Any(it => it == propertyName))
                FieldChanged(propertyName);
        }
    }

    class BindableDataFormDataObjectSubscriber : DataFormDataObjectSubscriber<INotifyPropertyChanged>
    {
        public BindableDataFormDataObjectSubscriber(Action<string> onChanged, IReadOnlyCollection<string> knownFieldNames) : base(onChanged, knownFieldNames)
        {
        }

        PropertyPathTracker PathTracker { get; set; }

        /// <summary>
        /// Any previous tracker is disposed first, which detaches it from its object. Each known
        /// path is split on dots and walked from the root, and paths share nodes: "Address.City"
        /// and "Address.Zip" reuse one "Address" node. The walk stops when a step yields null, so
        /// the last observable object still reports that step's name.
        /// </summary>
        protected override void SubscribeObject(INotifyPropertyChanged typedObj)
        {
            if(PathTracker is not null)
            {
                PathTracker.Dispose();
                PathTracker = null;
            }

            PathTracker = new PropertyPathTracker(typedObj,string.Empty);
            PathTracker.PartsChanged += TypedObjOnPropertyChanged;
            foreach (var path in KnownFieldNames)
            {
                var parts = path.Split('.');
                var part = PathTracker;
                foreach (var name in parts)
                {
                    part = part.AddPart(name);
                    if (part is null) break;
                }
            }
        }

        /// <summary>
        /// Each node watches one object and prefixes its own Name to the names it raises, so a node
        /// named Address relays City as "Address.City". The root has an empty name and forwards
        /// names unchanged.
        /// </summary>
        sealed class PropertyPathTracker : IDisposable{
            bool disposedValue;
            Dictionary<string,PropertyPathTracker> Parts { get; } = new(); //nested PropertyPathTrackers added
            public PropertyPathTracker(INotifyPropertyChanged root, string name)
            {
                Root = root;
                Name = name;
                Root.PropertyChanged += OnPropertyChanged;
            }

            INotifyPropertyChanged Root { get; set; }
            string Name{get;}
            public event EventHandler<PropertyChangedEventArgs> PartsChanged;

            /// <summary>
            /// Returns the cached node for a name, or creates one for the property's current value.
            /// A value that is null, missing or not observable is stored as a null entry, so later
            /// walks stop here too and the name is treated as a leaf.
            /// </summary>
            public PropertyPathTracker AddPart(string part){
                if (Parts.TryGetValue(part, out var subscriber))
                    return subscriber;

                var observableMember = Root.GetType().GetProperty(part)?.GetValue(Root);
                if(observableMember is INotifyPropertyChanged notifyMember){
                    subscriber = new PropertyPathTracker(notifyMember, part);
                    subscriber.PartsChanged += PartSubscriberOnPartsChanged;//Cascade PropertyChanged up to our DataObject
                }

                Parts.Add(part, subscriber);
                return subscriber;
            }
            
            public void Dispose()
            {
                // Do not change this code. Put cleanup code in 'Dispose(bool disposing)' method
                Dispose(disposing: true);
                GC.SuppressFinalize(this);
            }

            /// <summary>
            /// Called when the property holding this node's object changes. Handlers move from the
            /// old object to the new one, then each child is re-targeted to its property on the new
            /// object. Leaf entries raise a change for their own name instead, so replacing Address
            /// reports "Address.City".
            /// </summary>
            void Update(INotifyPropertyChanged newRoot)
            {
                if(Root == newRoot) return; //Skip update if same object
                
                if (Root is not null)
                    Root.PropertyChanged -= OnPropertyChanged;
                Root = newRoot;
                if (Root is not null)
                    Root.PropertyChanged += OnPropertyChanged;

                foreach(var part in Parts)
                {
                    var childObject = part.Value;
                    if (childObject == null) OnPropertyChanged(this, new PropertyChangedEventArgs(part.Key));
                    else childObject.Update(Root?.GetType().GetProperty(childObject.Name).GetValue(Root) as INotifyPropertyChanged);
                }
            }

            /// <summary>
            /// Adds one more prefix level as a child's event climbs. Node B's "B.C" reaches node A
            /// and becomes "A.B.C", and the root then passes it on as is.
            /// </summary>
            void PartSubscriberOnPartsChanged(object sender, PropertyChangedEventArgs e){
                if (string.IsNullOrEmpty(Name))
                    PartsChanged?.Invoke(this, e);
                else
                    PartsChanged?.Invoke(this, new PropertyChangedEventArgs(Name + "." + e.PropertyName));
            }
            /// <summary>
            /// Re-targets the child node first so its handlers follow the new value, then reports
            /// the name with this node's prefix. A null property name skips the child lookup but is
            /// still forwarded.
            /// </summary>
            void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
            {
                if (e.PropertyName is not null && Parts.TryGetValue(e.PropertyName, out var childObject))//childObject will be null if Primitive and not Observable
                {
                    var name = e.PropertyName;
                    childObject?.Update(Root.GetType().GetProperty(name).GetValue(Root) as INotifyPropertyChanged);
                }

                if (string.IsNullOrEmpty(Name))
                    PartsChanged?.Invoke(this, e);
                else
                    PartsChanged?.Invoke(this, new PropertyChangedEventArgs(Name + "." + e.PropertyName));
            }
            
            /// <summary>
            /// Releases the whole subtree, and the flag makes repeated calls no-ops.
            /// </summary>
            void Dispose(bool disposing)
            {
                if (!disposedValue)
                {
                    if (disposing)
                    {
                        if (Root is not null)
                            Root.PropertyChanged -= OnPropertyChanged;
                        foreach (var part in Parts.Values)
                        {
                            part?.Dispose();
                        }
                    }
                    Root = null;
                    Parts.Clear();
                    disposedValue = true;
                }
            }
        }

        /// <summary>
        /// The argument is unused; the tracker holds its own reference to the object.
        /// </summary>
        protected override void UnSubscribeObject(INotifyPropertyChanged typedObj)
        {
            if(PathTracker is not null)
            {
                PathTracker.PartsChanged -= TypedObjOnPropertyChanged;
                PathTracker.Dispose();
                PathTracker = null;
            }
        }

        void TypedObjOnPropertyChanged(object sender, PropertyChangedEventArgs e) => RaiseFieldChanged(e.PropertyName);
    }

    class NotifyErrorDataFormDataObjectSubscriber : DataFormDataObjectSubscriber<INotifyDataErrorInfo>
    {
        public NotifyErrorDataFormDataObjectSubscriber(Action<string> onChanged, IReadOnlyCollection<string> knownFieldNames) : base(onChanged, knownFieldNames)
        {
        }

        /// <summary>
        /// Error notifications for property names outside the known list are dropped by the same
        /// filter.
        /// </summary>
        protected override void SubscribeObject(INotifyDataErrorInfo typedObj)
        {
            typedObj.ErrorsChanged += TypedObjOnErrorsChanged;
        }

        protected override void UnSubscribeObject(INotifyDataErrorInfo typedObj)
        {
            typedObj.ErrorsChanged -= TypedObjOnErrorsChanged;
        }

        void TypedObjOnErrorsChanged(object sender, DataErrorsChangedEventArgs e) => RaiseFieldChanged(e.PropertyName);
    }
}
