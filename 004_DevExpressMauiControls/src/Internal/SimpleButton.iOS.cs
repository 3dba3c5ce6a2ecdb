/*
 * Forwards the native button's press, release, cancel and content-layout callbacks to a
 * SimpleButton through IButtonController. The button is held only by a weak reference, so once it
 * is collected every callback does nothing.
 */
using System;
using CoreGraphics;
using DevExpress.iOS.Editors;
using DevExpress.Maui.Core;
using DevExpress.Maui.Core.Internal;
using Foundation;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Handlers;

namespace DevExpress.Maui.Controls.Internal {
    class DXButtonDelegate : NSObject, IDXButtonDelegate {
        readonly WeakReference controllerRef;
        IButtonController Controller { get { return controllerRef.Target as SimpleButton; } }
        public DXButtonDelegate(SimpleButton controller) {
            controllerRef = new WeakReference(controller);
        }

        void IDXButtonDelegate.ButtonDidPressed(DXButton button) {
            Controller?.SendPressed();
        }

        /// <summary>
        /// A completed press raises Released and then Clicked, while a cancelled press raises only
        /// Released, so no click is reported.
        /// </summary>
        void IDXButtonDelegate.ButtonDidReleased(DXButton button) {
            Controller?.SendReleased();
            Controller?.SendClicked();
        }

        void IDXButtonDelegate.ButtonDidCancelled(DXButton button) {
            Controller?.SendReleased();
        }

        void IDXButtonDelegate.ButtonContentLayoutDidChanged(DXButton button) {
            if(Controller is VisualElement element)
                MauiReflection.VisualElement.PlatformSizeChanged(element);
        }
    }
}
