/*
 * Builds platform views from a DataTemplate for data-bound tab items and keeps a map from each
 * platform view back to the MAUI element it came from. RequestView creates the element with
 * platform state and enabling switched off across its whole subtree. A later EnableView call for
 * the same view switches them back on. The parent and template are held only through weak
 * references.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Maui;
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.Controls.Internal {
    abstract class TabViewTemplatedViewProviderBase<TPlatformView> : IDisposable {
        readonly Dictionary<TPlatformView, VisualElement> templateToNativeCache = new Dictionary<TPlatformView, VisualElement>();
        readonly WeakReference parentRef;
        readonly WeakReference templateRef;
        readonly bool isContent;
        protected TabViewTemplatedViewProviderBase(Element parent, DataTemplate template, bool isContent) {
            this.isContent = isContent;
            templateRef = new WeakReference(template);
            parentRef = new WeakReference(parent);
        }
        protected bool IsContent => isContent;
        Element Parent => parentRef?.Target as Element;
        DataTemplate Template => templateRef?.Target as DataTemplate;
        public TPlatformView RequestView(TabItem tabItem, object bindingContext) {
            // Template selectors are resolved recursively, so a selector that returns another
            // selector is followed until a plain DataTemplate comes back.
            var content = (VisualElement)GetDataTemplate(Template, bindingContext).CreateContent();
            ToggleLayout(content, false);
            content.BindingContext = bindingContext;
            tabItem.AdoptChild(content);
            var control = CreatePlatformView(content);
            // The map is keyed by the platform view so that EnableView can find its element, and
            // Dispose empties it.
            templateToNativeCache[control] = content;
            return control;
        }
        public void EnableViews(IList<TPlatformView> views) {
            foreach(var item in views)
                EnableView(item);
        }
        public void EnableView(TPlatformView view) {
            // Views that this provider did not create are ignored.
            if(templateToNativeCache.TryGetValue(view, out VisualElement element))
                ToggleLayout(element, true);
        }
        DataTemplate GetDataTemplate(DataTemplate selector, object item) {
            if(!(selector is DataTemplateSelector templateSelector))
                return selector;
            return GetDataTemplate(templateSelector.SelectTemplate(item, Parent), item);
        }
        void ToggleLayout(VisualElement element, bool value) {
            // Both flags are set on the element and then, recursively, on every visual child that
            // is a VisualElement.
            element.IsPlatformStateConsistent = value;
            element.IsPlatformEnabled = value;
            IVisualTreeElement treeElement = element;
            if (treeElement != null)
                foreach (var child in treeElement.GetVisualChildren())
                {
                    if (child is VisualElement ve)
                        ToggleLayout(ve, value);
                }
        }
        protected abstract TPlatformView CreatePlatformView(VisualElement element);
        public void Dispose() {
            templateToNativeCache.Clear();
        }
    }

}
