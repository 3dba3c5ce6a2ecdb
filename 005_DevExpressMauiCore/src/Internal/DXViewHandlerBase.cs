/*
 * Generic base for handlers whose native view is a plain UIView. It seals SetVirtualView,
 * ConnectHandler and DisconnectHandler, so subclasses hook in only through
 * InitOnVirtualViewChanged, run when the virtual view changes, and UnInit, run on disconnect.
 */
using System;
using CoreGraphics;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Handlers;
using Microsoft.Maui.Platform;
using UIKit;


namespace DevExpress.Maui.Core.Internal {
    public abstract class DXViewHandlerBase<TVirtualView> : ViewHandler<TVirtualView, UIKit.UIView>
        where TVirtualView : class, IView {
        protected DXViewHandlerBase(IPropertyMapper mapper, CommandMapper commandMapper = null) : base(mapper, commandMapper) { }
        public sealed override void SetVirtualView(Microsoft.Maui.IView view) {
            // The previous view must be read before base.SetVirtualView replaces it; afterwards
            // only the new one is reachable.
            var oldView = ((IElementHandler)this).VirtualView;

            base.SetVirtualView(view);

            var newView = VirtualView;

            // Setting the same view again does not rerun initialization.
            if(oldView != newView) {
                InitOnVirtualViewChanged(PlatformView, (TVirtualView)oldView, newView);
            }
        }

        protected sealed override void ConnectHandler(UIKit.UIView platformView) {
            base.ConnectHandler(platformView);
        }

        protected sealed override void DisconnectHandler(UIKit.UIView platformView) {
            // UnInit runs before the base disconnect, so subclasses detach from the native view
            // while the handler is still connected.
            UnInit(platformView);
            base.DisconnectHandler(platformView);
        }

        protected abstract void InitOnVirtualViewChanged([System.Diagnostics.CodeAnalysis.NotNull] UIKit.UIView pView, TVirtualView ov, [System.Diagnostics.CodeAnalysis.NotNull] TVirtualView nv);

        protected abstract void UnInit([System.Diagnostics.CodeAnalysis.NotNull] UIKit.UIView pView);

        protected void RecreatePlatformView() {
            throw new InvalidOperationException("TODO: RecreatePlatformView");
        }
    }

}
