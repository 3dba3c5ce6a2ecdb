/*
 * An iOS UIView that acts as the native side of a DX view handler. It implements IPView by sending
 * layout, border, background and child-management members to a PViewImpl, and ripple and gesture
 * members to a PControlImpl. Setting VirtualView updates both helpers so they refer to the same
 * virtual view. UIKit overrides for measuring, layout, touches and window attachment go to the
 * same two helpers.
 */
using CoreGraphics;
using DevExpress.Maui.Core.Internal;
using Foundation;
using Microsoft.Maui;
using Microsoft.Maui.Graphics;
using UIKit;
namespace DevExpress.Maui.Core.iOS.Internal {
	public class PView : UIView, DXViewBaseHandler.IPView {
		readonly PViewImpl impl;
		readonly PControlImpl implControl;
		/// <summary>
		/// The getter reads only from impl, while the setter writes the value to both helpers so
		/// they stay in step.
		/// </summary>
		DXViewBaseHandler.IVView DXViewBaseHandler.IPView.VirtualView {
			get => impl.VirtualView;
			set {
				impl.VirtualView = value;
				implControl.VirtualView = value;
			}
		}
		bool DXViewBaseHandler.IPView.IsClippedToBounds { set => impl.IsClippedToBounds = value; }
		Thickness DXViewBaseHandler.IPView.BorderThickness { set => impl.BorderThickness = value; }
		CornerRadius DXViewBaseHandler.IPView.CornerRadius { set => impl.CornerRadius = value; }
		Color DXViewBaseHandler.IPView.BorderColor { set => impl.BorderColor = value; }
		DXBrushConnector.ColorOrBrush DXViewBaseHandler.IPView.BackgroundBrush { set => impl.BackgroundBrush = value; }
		bool DXViewBaseHandler.IPView.UseRippleEffect { set => implControl.UseRippleEffect = value; }
		RippleEffectPosition DXViewBaseHandler.IPView.RippleEffectPosition { set => implControl.RippleEffectPosition = value; }
		/// <summary>
		/// The MAUI color is converted to a UIColor before it reaches the ripple helper.
		/// </summary>
		Color DXViewBaseHandler.IPView.RippleColor { set => implControl.RippleColor = value.ToUIColorDX(); }
		PGestureRecognizer DXViewBaseHandler.IPView.GestureRecognizer => implControl.GestureRecognizer;
		/// <summary>
		/// On iOS the setter ignores the value.
		/// </summary>
		bool DXViewBaseHandler.IPView.AndroidFocusable { set { } }
		void DXViewBaseHandler.IPView.AddChild(UIView child, int index) => impl.AddChild(child, index);
		int DXViewBaseHandler.IPView.IndexOfChild(UIView child) => impl.IndexOfChild(child);
		void DXViewBaseHandler.IPView.RemoveChildAt(int index) => impl.RemoveChildAt(index);
		void DXViewBaseHandler.IPView.RemoveChild(UIView child) => impl.RemoveChild(child);
		void DXViewBaseHandler.IPView.ClearChildren() => impl.ClearChildren();
		void DXViewBaseHandler.IPView.ShowRippleLayer(Point point) => implControl.ShowRippleLayer((CGPoint)point);
		void DXViewBaseHandler.IPView.ShowRippleLayer() => implControl.ShowRippleLayer();
		void DXViewBaseHandler.IPView.HideRippleLayer() => implControl.HideRippleLayer();
		public PView() : base() {
			// The lambda calls UIView's own SetNeedsLayout. This lets impl mark the native view
			// for layout without going through the override below, which would send the call back
			// to impl.
			impl = new PViewImpl(this, () => base.SetNeedsLayout());
			implControl = new PControlImpl(this);
		}
		public override CGSize SizeThatFits(CGSize size) => impl.SizeThatFits(size);
		public override void LayoutSubviews() => impl.LayoutSubviews();
		public void SetNeedsLayout(bool invalidateMeasure, bool invalidateSuperview) => impl.SetNeedsLayout(invalidateMeasure, invalidateSuperview);
		/// <summary>
		/// The parameterless UIKit call is sent to impl instead of base.
		/// </summary>
		public override void SetNeedsLayout() => impl.SetNeedsLayout();
		/// <summary>
		/// Each touch override runs the UIKit base handling first, then passes the same touches and
		/// event to the control's gesture recognizer.
		/// </summary>
		public override void TouchesBegan(NSSet touches, UIEvent evt) {
			base.TouchesBegan(touches, evt);
			implControl.GestureRecognizer.TouchesBegan(touches, evt);
		}
		public override void TouchesCancelled(NSSet touches, UIEvent evt) {
			base.TouchesCancelled(touches, evt);
			implControl.GestureRecognizer.TouchesCancelled(touches, evt);
		}
		public override void TouchesEnded(NSSet touches, UIEvent evt) {
			base.TouchesEnded(touches, evt);
			implControl.GestureRecognizer.TouchesEnded(touches, evt);
		}
		public override void TouchesMoved(NSSet touches, UIEvent evt) {
			base.TouchesMoved(touches, evt);
			implControl.GestureRecognizer.TouchesMoved(touches, evt);
		}
		public override void MovedToWindow() {
			base.MovedToWindow();
			// UIKit also calls this when the view leaves a window, and in that case Window is
			// null.
			impl.MovedToWindow(Window);
		}
	}
}
