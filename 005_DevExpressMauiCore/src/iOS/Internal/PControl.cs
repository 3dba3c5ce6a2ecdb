/*
 * Serves as an iOS native UIControl for a DX view handler, implementing the handler's IPView
 * interface by delegating to two helpers. Layout, sizing, borders, background, clipping and child
 * management go to a PViewImpl, while ripple effects and the gesture recognizer go to a
 * PControlImpl. Both helpers are built in the constructor and are given the same virtual view by
 * the VirtualView setter. UIKit layout and touch overrides are routed into these helpers instead
 * of being left to UIControl.
 */
using CoreAnimation;
using CoreGraphics;
using DevExpress.Maui.Core.Internal;
using Foundation;
using Microsoft.Maui.Platform;
using ObjCRuntime;
using UIKit;

namespace DevExpress.Maui.Core.iOS.Internal;
public class PControl : UIControl, DXViewBaseHandler.IPView {
    readonly PControlImpl implControl;
    readonly PViewImpl impl;

    DevExpress.Maui.Core.Internal.DXViewBaseHandler.IVView DXViewBaseHandler.IPView.VirtualView {
        get { return impl.VirtualView; }
        // Both helpers are assigned the same value so their view of the virtual element stays in
        // step.
        set {
            impl.VirtualView = value;
            implControl.VirtualView = value;
        }
    }
    bool DXViewBaseHandler.IPView.IsClippedToBounds { set => impl.IsClippedToBounds = value; }
    Microsoft.Maui.Thickness DXViewBaseHandler.IPView.BorderThickness { set => impl.BorderThickness = value; }
    Microsoft.Maui.CornerRadius DXViewBaseHandler.IPView.CornerRadius { set => impl.CornerRadius = value; }
    Microsoft.Maui.Graphics.Color DXViewBaseHandler.IPView.BorderColor { set => impl.BorderColor = value; }
    DXBrushConnector.ColorOrBrush DXViewBaseHandler.IPView.BackgroundBrush { set => impl.BackgroundBrush = value; }
    bool DXViewBaseHandler.IPView.UseRippleEffect { set => implControl.UseRippleEffect = value; }
    Core.RippleEffectPosition DXViewBaseHandler.IPView.RippleEffectPosition { set => implControl.RippleEffectPosition = value; }
    /// <summary>
    /// The MAUI color is converted to a UIColor before the ripple helper receives it.
    /// </summary>
    Microsoft.Maui.Graphics.Color DXViewBaseHandler.IPView.RippleColor { set => implControl.RippleColor = DXColorExtensions.ToUIColorDX(value); }
    PGestureRecognizer DXViewBaseHandler.IPView.GestureRecognizer { get => implControl.GestureRecognizer; }

    /// <summary>
    /// The setter ignores the value on this platform.
    /// </summary>
    bool DXViewBaseHandler.IPView.AndroidFocusable { set { } }

    void DXViewBaseHandler.IPView.AddChild(UIView child, int index) => impl.AddChild(child, index);
    int DXViewBaseHandler.IPView.IndexOfChild(UIView child) => impl.IndexOfChild(child);
    void DXViewBaseHandler.IPView.RemoveChildAt(int index) => impl.RemoveChildAt(index);
    void DXViewBaseHandler.IPView.RemoveChild(UIView child) => impl.RemoveChild(child);
    void DXViewBaseHandler.IPView.ClearChildren() => impl.ClearChildren();

    void DXViewBaseHandler.IPView.ShowRippleLayer(Microsoft.Maui.Graphics.Point point) => implControl.ShowRippleLayer((CGPoint)point);
    void DXViewBaseHandler.IPView.ShowRippleLayer() => implControl.ShowRippleLayer();
    void DXViewBaseHandler.IPView.HideRippleLayer() => implControl.HideRippleLayer();

    public PControl() { 
        // The callback calls base.SetNeedsLayout, the UIKit method, because calling the override
        // below would route back into impl.
        impl = new PViewImpl(this, () => { base.SetNeedsLayout(); });
        implControl = new PControlImpl(this);
    }
    public override CGSize SizeThatFits(CGSize size) { return impl.SizeThatFits(size); }
    public override void LayoutSubviews() { impl.LayoutSubviews(); }
    public void SetNeedsLayout(bool invalidateMeasure, bool invalidateSuperview) { impl.SetNeedsLayout(invalidateMeasure, invalidateSuperview); }
    public override void SetNeedsLayout() { impl.SetNeedsLayout(); }
    /// <summary>
    /// The base method is not called, so UIControl's own handling of these touches is skipped in
    /// favor of the gesture recognizer.
    /// </summary>
    public override void TouchesBegan(NSSet touches, UIEvent evt) {
        implControl.GestureRecognizer.TouchesBegan(touches, evt);
    }
    public override void TouchesCancelled(NSSet touches, UIEvent evt) {
        implControl.GestureRecognizer.TouchesCancelled(touches, evt);
    }
    public override void TouchesEnded(NSSet touches, UIEvent evt) {
        implControl.GestureRecognizer.TouchesEnded(touches, evt);
    }
    public override void TouchesMoved(NSSet touches, UIEvent evt) {
        implControl.GestureRecognizer.TouchesMoved(touches, evt);
    }
    /// <summary>
    /// The base method runs before impl receives the current Window, which UIKit sets to null when
    /// the view leaves a window.
    /// </summary>
    public override void MovedToWindow() {
        base.MovedToWindow();
        impl.MovedToWindow(Window);
    }
}
