/*
 * Supplies the iOS view for templated content by wrapping each created MAUI element in a
 * DXViewContainer, while the parent, template and content flag go to the base class.
 */
using System;using DevExpress.Maui.Core.Internal;using Microsoft.Maui.Controls;using UIKit;namespace DevExpress.Maui.Editors.Internal {
    class TemplatedViewProvider:TemplatedViewProviderBase<UIView> {
        public TemplatedViewProvider(Element parent,DataTemplate dataTemplate,bool isContent):base(parent,dataTemplate,isContent) {}
        protected override UIView GetNativeView(VisualElement view) {
            return new DXViewContainer(view,null,true);
        }
    }
}
