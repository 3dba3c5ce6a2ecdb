/*
 * Pools item view containers per DataTemplate so their elements can be reused instead of
 * recreated. RecycleView takes a container's element out of the connector's visual children and
 * parks the container under its template. GetView takes the most recently parked container for the
 * template, or builds a new element from the template. It then sets the binding context and adds
 * the element back to the connector's visual children.
 */
using DevExpress.Maui.Core.Internal;
using System;
using System.Collections.Generic;
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.Editors.Internal {
    public class DXViewContainerRecycler {
        public DXViewContainerRecycler(DXChildrenConnector connector) {
            Connector = connector;
            // The pool is keyed by template, so a parked container is handed back only for the
            // template it was stored under.
            FreeItemViewContainersCache = new Dictionary<DataTemplate, List<DXViewContainer>>();
        }
        DXChildrenConnector Connector { get; }
        Dictionary<DataTemplate, List<DXViewContainer>> FreeItemViewContainersCache { get; }
        public void RecycleView(DXViewContainer view) {
            if(!FreeItemViewContainersCache.TryGetValue(view.Template, out var containers)) {
                containers = new List<DXViewContainer>();
                FreeItemViewContainersCache.Add(view.Template, containers);
            }
            Connector.VisualChildren.Remove(view.Element);
            containers.Add(view);
        }
        public DXViewContainer GetView(DataTemplate template, object bindingContext, Func<VisualElement, VisualElement> prepareNewElement = null) {
            DXViewContainer cell = null;
            // Containers are taken from the end of the list, so the last one recycled is reused
            // first.
            if(FreeItemViewContainersCache.TryGetValue(template, out var containers)) {
                if(containers.Count > 0) {
                    var lastIndex = containers.Count - 1;
                    var lastContainer = containers[lastIndex];
                    containers.RemoveAt(lastIndex);
                    cell = lastContainer;
                }
            }
            var element = cell?.Element;
            // This branch is also reached when a pooled container has a null Element; that
            // container is dropped and a fresh one is built.
            if(element == null) {
                element = (VisualElement)template.CreateContent();
                if(prepareNewElement != null)
                    element = prepareNewElement(element);
                element.BindingContext = bindingContext;
                cell = new DXViewContainer(element, template, true);
            }
            else {
                element.BindingContext = bindingContext;
            }
            // Both new and reused elements are added back to the connector, mirroring the removal
            // in RecycleView.
            Connector.VisualChildren.Add(cell.Element);
            return cell;
        }
    }
}
