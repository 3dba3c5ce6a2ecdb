/*
 * View base class with the same one-time EnsureCtor initialization and per-property callback
 * registry as DXElementBaseCore, but without children or loaded-state tracking. Subclasses
 * override OnBeforeCtor and OnAfterCtor to set up state, and RegisterPropertyChanged adds actions
 * that OnPropertyChanged runs after the base notification.
 */
using System;
using System.Collections.Generic;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using System.Runtime.CompilerServices;
using Microsoft.Maui.Graphics;

namespace DevExpress.Maui.Core.Internal
{
    public abstract class DXViewElement : View
    {
        bool isCtorInitialized;
        Dictionary<string, List<Action>>? handlers;
        public DXViewElement() => EnsureCtor();

        protected void EnsureCtor()
        {
            if (isCtorInitialized) return;
            // Set before the hooks so a nested EnsureCtor call returns at once and initialization
            // runs only once per instance.
            isCtorInitialized = true;
            OnBeforeCtor();
            OnAfterCtor();
        }
        protected virtual void OnBeforeCtor()
        {
        }
        protected virtual void OnAfterCtor()
        {
        }
        protected internal void RegisterPropertyChanged(string propertyName, Action onPropertyChanged)
        {
            if (handlers == null)
                handlers = new Dictionary<string, List<Action>>();
            handlers.GetOrAdd(propertyName, () => new List<Action>())
                .Add(onPropertyChanged);
        }
        protected override void OnPropertyChanged([CallerMemberName] string? propertyName = null)
        {
            base.OnPropertyChanged(propertyName);
            // Runs only the callbacks for this property name, in the order they were registered.
            if (handlers?.TryGetValue(propertyName, out List<Action> eventHandlers) ?? false)
                eventHandlers.ForEach(x => x());
        }
    }
}
