/*
 * Gives a non-visual MAUI element a loaded/unloaded state that follows its parent view, a list of
 * logical children kept by a children connector, and callbacks for each property name. When the
 * parent changes, OnParentChanging moves the subscription to the parent view's loaded and unloaded
 * notifications, and OnParentChanged copies the parent's current state. Each change of IsLoaded
 * runs OnLoaded or OnUnloaded, raises the matching event and pushes the state down to child
 * elements of this type. Initialization runs through EnsureCtor, which calls OnBeforeCtor and then
 * OnAfterCtor once per instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using DevExpress.Maui.Mvvm;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace DevExpress.Maui.Core.Internal
{
    public abstract class DXElementBaseCore : Element
    {
        bool isLoaded;
        DXChildrenConnector childrenConnector;
        bool isCtorInitialized;
        /// <summary>
        /// Callbacks keyed by property name, created on the first RegisterPropertyChanged call, so
        /// elements that register none carry no dictionary.
        /// </summary>
        Dictionary<string, List<Action>>? handlers;

        protected event EventHandler? Loaded;
        protected event EventHandler? Unloaded;
        internal void RaiseLoaded() => Loaded?.Invoke(this, EventArgs.Empty);
        internal void RaiseUnloaded() => Unloaded?.Invoke(this, EventArgs.Empty);
        protected bool IsLoaded
        {
            get => isLoaded;
            // Assigned through the Set helper with OnIsLoadedChanged as its callback, so loaded
            // transitions and the push to children start here.
            private set => isLoaded.Set(value, OnIsLoadedChanged);
        }
        protected internal DXObservableCollection<Element> LogicalChildrenCore => ChildrenConnector.LogicalChildren;
        DXChildrenConnector ChildrenConnector
        {
            get
            {
                // Calling EnsureCtor here lets OnBeforeCtor create the connector on first access.
                EnsureCtor();
                return childrenConnector!;
            }
        }
        protected internal object? Tag
        {
            get => this.GetTag();
            set => this.SetTag(value);
        }

        public DXElementBaseCore() => EnsureCtor();

        protected void EnsureCtor()
        {
            // The flag is set before the hooks run, so a nested EnsureCtor call from inside them
            // returns at once instead of running initialization twice.
            if (isCtorInitialized) return;
            isCtorInitialized = true;
            OnBeforeCtor();
            OnAfterCtor();
        }
        protected virtual void OnBeforeCtor()
        {
            if (childrenConnector == null)
                childrenConnector = new DXChildrenConnector(this, OnChildAddedCore, OnChildRemovedCore, false);
            DescendantAdded += OnDescendantAdded;
            DescendantRemoved += OnDescendantRemoved;
        }
        protected virtual void OnAfterCtor()
        {
        }
        protected virtual void OnLoaded()
        {
        }
        protected virtual void OnUnloaded()
        {
        }
        protected virtual void OnChildAddedCore(Element child, int index, bool isVisibleChild)
        {
        }
        protected virtual void OnChildRemovedCore(Element child, int index, bool isVisibleChild)
        {
        }

        protected internal void RegisterPropertyChanged(string propertyName, Action onPropertyChanged)
        {
            if (handlers == null)
                handlers = new Dictionary<string, List<Action>>();
            handlers.GetOrAdd(propertyName, () => new List<Action>())
                .Add(onPropertyChanged);
        }
        protected override void OnPropertyChanged([CallerMemberName] string propertyName = null!)
        {
            base.OnPropertyChanged(propertyName);
            // Callbacks for a name run in registration order after the base notification; a
            // callback registered twice runs twice.
            if (handlers?.TryGetValue(propertyName, out List<Action> eventHandlers) ?? false)
                eventHandlers.ForEach(x => x());
        }
        protected override void OnParentChanging(ParentChangingEventArgs args)
        {
            base.OnParentChanging(args);
            // Moves the loaded/unloaded subscription from the old parent view to the new one, so
            // only the current parent drives IsLoaded.
            if (args.OldParent is View oldParentView)
                DXViewBaseCore.UnsubscribeLoadedUnloaded(oldParentView, OnParentLoaded, OnParentUnloaded);
            if (args.NewParent is View view)
                DXViewBaseCore.SubscribeLoadedUnloaded(view, OnParentLoaded, OnParentUnloaded);
        }
        protected override void OnParentChanged()
        {
            base.OnParentChanged();
            // A detached element becomes unloaded; a parent that is not a View leaves IsLoaded as
            // it was.
            if (Parent == null)
            {
                IsLoaded = false;
                return;
            }
            if (Parent is View view)
                IsLoaded = DXViewBaseCore.GetIsLoaded(view);
        }

        void OnIsLoadedChanged()
        {
            if (IsLoaded)
            {
                OnLoaded();
                RaiseLoaded();
            }
            else
            {
                OnUnloaded();
                RaiseUnloaded();
            }
            // Only direct logical children of this type are updated; each of them repeats this
            // step for its own children, so the state spreads down the tree.
            foreach (var child in LogicalChildrenCore.OfType<DXElementBaseCore>())
                child.IsLoaded = IsLoaded;
        }
        void OnParentLoaded(object? sender, EventArgs e)
        {
            IsLoaded = true;
        }
        void OnParentUnloaded(object? sender, EventArgs e)
        {
            IsLoaded = false;
        }
        void OnDescendantAdded(object? sender, ElementEventArgs e)
        {
            // A newly attached descendant takes this element's current state, e.g. one added under
            // a loaded element becomes loaded at once; a removed one is set to unloaded.
            if (e.Element is DXElementBaseCore core)
                core.IsLoaded = IsLoaded;
        }
        void OnDescendantRemoved(object? sender, ElementEventArgs e)
        {
            if (e.Element is DXElementBaseCore core)
                core.IsLoaded = false;
        }
    }
}
