/*
 * Offers an attached Tag property for any BindableObject and helpers that reach MAUI services from
 * an element. ToHandler and GetFontManager rely on GetMauiContext to find the element's
 * IMauiContext. The UIView overload of GetTag maps a native view back to its owner element to read
 * the same Tag.
 */
using DevExpress.Data.Internal;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Platform;
using UIKit;

namespace DevExpress.Maui.Core.Internal {
    public class ViewHelper {
        static readonly BPRegistrar<ViewHelper> bp = new BPRegistrar<ViewHelper>();
        public static readonly BindableProperty TagProperty = bp.CreateAttached<BindableObject, object>("GetTag", null, null, null, null, BindingMode.OneWay);
        public static object GetTag(BindableObject x) {
            return x.GetValue(TagProperty);
        }
        public static void SetTag(BindableObject x, object v) {
            x.SetValue(TagProperty, v);
        }
        internal static IPlatformViewHandler ToHandler(VisualElement view) {
            return view.ToHandler(GetMauiContext(view));
        }
        /// <summary>
        /// Returns null when no context is found; otherwise the font manager must be registered or
        /// GetRequiredService throws.
        /// </summary>
        internal static IFontManager GetFontManager(Element element) {
            var mauiContext = GetMauiContext(element);
            if(mauiContext == null) return null;
            return mauiContext.Services.GetRequiredService<IFontManager>();
        }
        /// <summary>
        /// Tries the element's own handler, then each RealParent up to, but not including, an
        /// IApplication. If none has a context, it falls back to the current Application's handler
        /// context. Example: a child without a handler inside a realized page gets the page's
        /// context.
        /// </summary>
        internal static IMauiContext GetMauiContext(Microsoft.Maui.Controls.Element element) {
            var r = GetElementContextCore(element);
            if(r != null) return r;
            var e = element;
            while(e.RealParent != null && !(e.RealParent is IApplication)) {
                e = e.RealParent;
                r = GetElementContextCore(e);
                if(r != null) return r;
            }
#pragma warning disable CA1416 // This call site is reachable on all platforms. 'M:Microsoft.Maui.Application.Current' is unsupported on: 'android', 'ios', 'maccatalyst'
            return ((Microsoft.Maui.Controls.Application)Microsoft.Maui.Controls.Application.Current)?.Handler.MauiContext;
#pragma warning restore CA1416
        }
        static IMauiContext GetElementContextCore(Microsoft.Maui.Controls.Element element) {
            return element.Handler?.MauiContext;
        }
        /// <summary>
        /// Returns null unless the view is an IPView whose VirtualView is a VView with a non-null
        /// Owner.
        /// </summary>
        internal static object GetTag(UIView view) {
            var o = ((view as DXViewBaseHandler.IPView)?.VirtualView as DXViewBaseHandler.VView)?.Owner;
            if(o == null) return null;
            return GetTag(o);
        }
    }
}
