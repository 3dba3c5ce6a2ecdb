/*
 * Presents a row's text, style and optional icon, and can lay itself out turned a quarter turn for
 * vertical orientation. Changing the binding context copies values from an ElementViewInfo into
 * the view, or clears them when the context is not one. While IsVertical is set, measuring and
 * arranging swap width and height and then rotate the content into place. GroupItemView adds a
 * collapse arrow taken from GroupItemViewInfo.
 */
namespace DevExpress.Maui.CollectionView.Internal {
	using DevExpress.Maui.Core;
	using DevExpress.Maui.Core.Internal;
	using Microsoft.Maui;
	using Microsoft.Maui.Controls;
	using Microsoft.Maui.Graphics;
	public abstract class RotatableItemView : DXContentPresenter {
		public static readonly BindableProperty IsVerticalProperty;
		/// <summary>
		/// The body is empty; calling it makes the static constructor run and register
		/// IsVerticalProperty.
		/// </summary>
		internal static void Init() { }
		static RotatableItemView() {
			IsVerticalProperty = BindingUtils.Instance.CreateBindableProperty<RotatableItemView, bool>("IsVertical", false, BindingMode.OneWay, null, 
			(x, oldValue, newValue) => ((IView)x).InvalidateMeasure(), null, null);
		}
		public bool IsVertical {
			get { return (bool)GetValue(IsVerticalProperty); }
			set { SetValue(IsVerticalProperty, value); }
		}
		protected override void OnBindingContextChanged() {
			base.OnBindingContextChanged();
			UpdateBindings(BindingContext as ElementViewInfo);
		}
		/// <summary>
		/// Values are copied once, not bound, so later changes on the view info appear only when
		/// this runs again. With no view info every style property is reset, including the border
		/// ones this method never sets.
		/// </summary>
		protected internal virtual void UpdateBindings(ElementViewInfo viewInfo) {
			if(viewInfo != null) {
				BackgroundColor = viewInfo.BackgroundColor;
				Padding = viewInfo.ContentPadding;
				Content = viewInfo.Text;
				TextColor = viewInfo.TextColor;
				FontAttributes = viewInfo.TextFontAttributes;
				FontFamily = viewInfo.TextFontFamily;
				FontSize = viewInfo.TextFontSize;
			}
			else {
				ClearValue(VisualElement.BackgroundColorProperty);
				ClearValue(DXViewBase.BorderColorProperty);
				ClearValue(DXViewBase.BorderThicknessProperty);
				ClearValue(DXViewBase.PaddingProperty);
				ClearValue(DXBorder.ContentProperty);
				ClearValue(TextColorProperty);
				ClearValue(FontAttributesProperty);
				ClearValue(FontFamilyProperty);
				ClearValue(FontSizeProperty);
			}
		}
		protected override Microsoft.Maui.Graphics.Size MeasureOverride(double widthConstraint, double heightConstraint) {
			if(IsVertical) {
				// Example: with IsVertical and constraints 40 wide by 200 high, the content is
				// measured as 200 by 40, and a result of 180 by 30 is returned as 30 by 180.
				var size = base.MeasureOverride(heightConstraint, widthConstraint);
				return new Microsoft.Maui.Graphics.Size(size.Height, size.Width);
			}
			return base.MeasureOverride(widthConstraint, heightConstraint);
		}
		protected override Microsoft.Maui.Graphics.Size ArrangeOverride(Microsoft.Maui.Graphics.Rect rect) {
			var size = IsVertical ? base.ArrangeOverride(new Microsoft.Maui.Graphics.Rect(rect.X, rect.Y, rect.Height, rect.Width)) : base.ArrangeOverride(rect);
			Update(rect.Height);
			if(IsVertical)
				return new Microsoft.Maui.Graphics.Size(size.Height, size.Width);
			return size;
		}
		void Update(double height) {
			if(Content == null)
				return;
			if(IsVertical) {
				// A -90 rotation about the top-left corner lifts the content above its slot;
				// moving it down by the slot height brings it back inside.
				Rotation = -90;
				AnchorX = 0;
				AnchorY = 0;
				TranslationY = height;
			}
			else {
				Rotation = 0;
				AnchorX = 0.5;
				AnchorY = 0.5;
				TranslationY = 0;
			}
		}
	}
	public class DataItemView : RotatableItemView { }
	public class GroupItemView : RotatableItemView {
		protected internal override void UpdateBindings(ElementViewInfo viewInfo) {
			base.UpdateBindings(viewInfo);
			if (viewInfo != null) {
				// The context must be a GroupItemViewInfo or null, or the cast throws; the arrow
				// image follows IsCollapsed.
				Icon = ((GroupItemViewInfo)viewInfo).IsCollapsed ? ImageSource.FromFile("dxco_arrow_group_down") : ImageSource.FromFile("dxco_arrow_group_up");
				IconColor = ThemeManager.Theme.Scheme.Outline;
				IconPlacement = Dock.Left;
				TextVerticalAlignment = Microsoft.Maui.TextAlignment.Center;
			}
			else {
				ClearValue(DXContentPresenter.IconProperty);
				ClearValue(DXContentPresenter.IconColorProperty);
				ClearValue(DXContentPresenter.IconPlacementProperty);
				ClearValue(TextVerticalAlignmentProperty);
			}
		}
	}
}
