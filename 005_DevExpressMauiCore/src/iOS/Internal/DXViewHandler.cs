/*
 * Base for iOS handlers that build a UIKit view for a MAUI view and refresh it when the MAUI view
 * signals invalidation. Creating the platform view runs the abstract CreateNativeView and then
 * Setup; ConnectHandler subscribes to the element's InvalidateView event, DisconnectHandler
 * unsubscribes, and each event calls UpdateAll.
 */
using DevExpress.Maui.Core.Internal;
using Microsoft.Maui.Handlers;
using UIKit;

namespace DevExpress.Maui.Core.iOS.Internal {
    public abstract class DXViewHandler<V, N> : ViewHandler<V, N> where V : Microsoft.Maui.Controls.View, IDXViewController where N : UIView {
        /// <summary>
        /// Built on the standard ViewMapper with no entries of its own; the parameterless
        /// constructor uses it.
        /// </summary>
        protected static readonly Microsoft.Maui.PropertyMapper<Microsoft.Maui.IView, ViewHandler> DXViewMapper = new(ViewMapper) { };
        /// <summary>
        /// Element and Control are null when the handler's views are not of type V or N.
        /// </summary>
        public V? Element => ((Microsoft.Maui.IViewHandler)this).VirtualView as V;
        public N? Control => ((Microsoft.Maui.IElementHandler)this).PlatformView as N;

        protected DXViewHandler()
            : base(DXViewMapper) {
        }

        protected DXViewHandler(Microsoft.Maui.IPropertyMapper mapper) 
            : base(mapper) {
        }

        protected DXViewHandler(Microsoft.Maui.IPropertyMapper mapper, Microsoft.Maui.CommandMapper commandMapper) 
            : base(mapper, commandMapper) {
        }

        
        protected override N CreatePlatformView() {
            var nativeView = CreateNativeView();
            Setup(nativeView);
            return nativeView;
        }
        
        protected abstract N CreateNativeView();

        protected virtual void Setup(N platformView) { }

        /// <summary>
        /// Element is dereferenced directly, so the virtual view must be set and of type V when
        /// connecting.
        /// </summary>
        protected override void ConnectHandler(N platformView) {
            Element.InvalidateView += OnInvalidateView;
            base.ConnectHandler(platformView);
        }

        /// <summary>
        /// Unsubscribing pairs with ConnectHandler so a disconnected handler stops reacting to
        /// invalidation.
        /// </summary>
        protected override void DisconnectHandler(N platformView) {
            Element.InvalidateView -= OnInvalidateView;
            base.DisconnectHandler(platformView);
        }

        /// <summary>
        /// Empty by default, so invalidation does nothing unless a subclass overrides this.
        /// </summary>
        protected virtual void UpdateAll() { }

        void OnInvalidateView(object? sender, DXViewInvalidateEventArgs e) {
            UpdateAll();
        }
    }
}
