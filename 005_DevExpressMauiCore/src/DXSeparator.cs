/*
 * Draws a thin separator bar whose visible area is the core background filled with a resolved
 * color. Orientation, Thickness, Length limits and the two margin sizes are turned into the
 * standard MAUI size requests and Margin. Each property's change callback, registered in the
 * static constructor, routes to Update, UpdateMargin, UpdateSize or UpdateCoreProperties, and
 * Update also runs once after construction. The IView alignment getters keep Fill from stretching
 * the bar across its thickness.
 */
using System;
using System.Linq;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using DevExpress.Maui.Core.Internal;
using System.ComponentModel;

namespace DevExpress.Maui.Core {
	public class DXSeparator : DXViewBaseCore, IView {
		public static readonly BindableProperty OrientationProperty;
		public static readonly BindableProperty ThicknessProperty;
		public static readonly BindableProperty ColorProperty;
		public static readonly BindableProperty CapMarginProperty;
		public static readonly BindableProperty SideMarginProperty;
		public static readonly BindableProperty LengthProperty;
		public static readonly BindableProperty MinimumLengthProperty;
		public static readonly BindableProperty MaximumLengthProperty;
		/// <summary>
		/// These fields are assigned the inherited VisualElement and View properties in the static
		/// constructor, so they share the same storage; the margin and size ones are overwritten by
		/// UpdateMargin and UpdateSize whenever the separator's own properties change.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public new static readonly BindableProperty BackgroundProperty;
		[EditorBrowsable(EditorBrowsableState.Never)]
		public new static readonly BindableProperty BackgroundColorProperty;
		[EditorBrowsable(EditorBrowsableState.Never)]
		public new static readonly BindableProperty MarginProperty;
		[EditorBrowsable(EditorBrowsableState.Never)]
		public new static readonly BindableProperty WidthRequestProperty;
		[EditorBrowsable(EditorBrowsableState.Never)]
		public new static readonly BindableProperty HeightRequestProperty;
		[EditorBrowsable(EditorBrowsableState.Never)]
		public new static readonly BindableProperty MinimumWidthRequestProperty;
		[EditorBrowsable(EditorBrowsableState.Never)]
		public new static readonly BindableProperty MinimumHeightRequestProperty;
		[EditorBrowsable(EditorBrowsableState.Never)]
		public new static readonly BindableProperty MaximumWidthRequestProperty;
		[EditorBrowsable(EditorBrowsableState.Never)]
		public new static readonly BindableProperty MaximumHeightRequestProperty;

		/// <summary>
		/// Decides which axis receives Length and which receives Thickness, in UpdateSize,
		/// MeasureCore and the IView alignment getters.
		/// </summary>
		public StackOrientation Orientation {
			get { return (StackOrientation)GetValue(OrientationProperty); }
			set { SetValue(OrientationProperty, value); }
		}
		public double Thickness {
			get { return (double)GetValue(ThicknessProperty); }
			set { SetValue(ThicknessProperty, value); }
		}
		public Color Color {
			get { return (Color)GetValue(ColorProperty); }
			set { SetValue(ColorProperty, value); }
		}
		/// <summary>
		/// Width and Height feed the left and right margins for a horizontal separator; for a
		/// vertical one the margin goes through Inverse first.
		/// </summary>
		[TypeConverter(typeof(SizeWithSingleValueTypeConverter))]
		public Size CapMargin {
			get { return (Size)GetValue(CapMarginProperty); }
			set { SetValue(CapMarginProperty, value); }
		}
		[TypeConverter(typeof(SizeWithSingleValueTypeConverter))]
		public Size SideMargin {
			get { return (Size)GetValue(SideMarginProperty); }
			set { SetValue(SideMarginProperty, value); }
		}
		/// <summary>
		/// The default of -1 goes straight into WidthRequest or HeightRequest, leaving that axis
		/// without an explicit request so layout decides the length.
		/// </summary>
		public double Length {
			get { return (double)GetValue(LengthProperty); }
			set { SetValue(LengthProperty, value); }
		}
		public double MinimumLength {
			get { return (double)GetValue(MinimumLengthProperty); }
			set { SetValue(MinimumLengthProperty, value); }
		}
		public double MaximumLength {
			get { return (double)GetValue(MaximumLengthProperty); }
			set { SetValue(MaximumLengthProperty, value); }
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public new Brush Background {
			get { return base.Background; }
			set { base.Background = value; }
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public new Color BackgroundColor {
			get { return base.BackgroundColor; }
			set { base.BackgroundColor = value; }
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public new Thickness Margin {
			get { return base.Margin; }
			set { base.Margin = value; }
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public new double WidthRequest {
			get { return base.WidthRequest; }
			set { base.WidthRequest = value; }
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public new double HeightRequest {
			get { return base.HeightRequest; }
			set { base.HeightRequest = value; }
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public new double MinimumWidthRequest {
			get { return base.MinimumWidthRequest; }
			set { base.MinimumWidthRequest = value; }
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public new double MinimumHeightRequest {
			get { return base.MinimumHeightRequest; }
			set { base.MinimumHeightRequest = value; }
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public new double MaximumWidthRequest {
			get { return base.MaximumWidthRequest; }
			set { base.MaximumWidthRequest = value; }
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public new double MaximumHeightRequest {
			get { return base.MaximumHeightRequest; }
			set { base.MaximumHeightRequest = value; }
		}
		/// <summary>
		/// Narrows the base appearance to this class's Appearance, which CreateActualAppearance
		/// supplies.
		/// </summary>
		protected new Appearance ActualAppearance { get { return (Appearance)base.ActualAppearance; } }
		protected override Appearance CreateActualAppearance() {
			return new Appearance(this);
		}
		static DXSeparator() {
			BackgroundProperty = VisualElement.BackgroundProperty;
			BackgroundColorProperty = VisualElement.BackgroundColorProperty;
			MarginProperty = View.MarginProperty;
			WidthRequestProperty = VisualElement.WidthRequestProperty;
			HeightRequestProperty = VisualElement.HeightRequestProperty;
			MinimumWidthRequestProperty = VisualElement.MinimumWidthRequestProperty;
			MinimumHeightRequestProperty = VisualElement.MinimumHeightRequestProperty;
			MaximumWidthRequestProperty = VisualElement.MaximumWidthRequestProperty;
			MaximumHeightRequestProperty = VisualElement.MaximumHeightRequestProperty;

			var registrar = new BPRegistrar<DXSeparator>();
			// Orientation and Thickness call Update because both change margin and size requests;
			// Thickness also refreshes core properties because the corner radius depends on it,
			// and Color needs only the core refresh.
			OrientationProperty = registrar.Create(nameof(Orientation), StackOrientation.Horizontal, (x, ov, nv) => x.Update(), null, null, BindingMode.TwoWay);
			ThicknessProperty = registrar.Create(nameof(Thickness), 1.0, (x, ov, nv) => x.Update(updateCoreProperties: true), null, null, BindingMode.TwoWay);
			ColorProperty = registrar.Create<Color>(nameof(Color), null, (x, ov, nv) => x.UpdateCoreProperties(), null, null, BindingMode.TwoWay);
			// With CapMargin 0 and SideMargin 4, a horizontal separator gets Margin (0, 4, 0, 4):
			// nothing at the ends and 4 above and below.
			CapMarginProperty = registrar.Create(nameof(CapMargin), new Size(0), (x, ov, nv) => x.UpdateMargin(), null, null, BindingMode.TwoWay); 
			SideMarginProperty = registrar.Create(nameof(SideMargin), new Size(4), (x, ov, nv) => x.UpdateMargin(), null, null, BindingMode.TwoWay);
			LengthProperty = registrar.Create(nameof(Length), -1.0, (x, ov, nv) => x.UpdateSize(), null, null, BindingMode.TwoWay);
			MinimumLengthProperty = registrar.Create(nameof(MinimumLength), -1.0, (x, ov, nv) => x.UpdateSize(), null, null, BindingMode.TwoWay);
			MaximumLengthProperty = registrar.Create(nameof(MaximumLength), double.PositiveInfinity, (x, ov, nv) => x.UpdateSize(), null, null, BindingMode.TwoWay);
		}
		/// <summary>
		/// Change callbacks fire only when a value changes, so this call is what applies the
		/// default margin and size requests to a new instance.
		/// </summary>
		protected override void OnAfterCtor() {
			base.OnAfterCtor();
			Update();
		}
		protected override void UpdateAppearanceDefaultValues() {
			// Supplies the last fallback in Appearance.Color when neither Color nor
			// BackgroundColor is set.
			ActualAppearance.DefaultColor = ThemeManager.Theme.Scheme.OutlineVariant;
		}
		protected override void UpdateCoreProperties() {
			CoreIsClippedToBounds = false;
			CoreBorderThickness = new Thickness(0);
			// A Thickness of 1 or less gives square corners; anything thicker, such as 2, gets
			// radius 100 on every corner.
			CoreCornerRadius = Thickness <= 1 ? new CornerRadius(0) : new CornerRadius(100);
			CoreBorderColor = null;
			CoreHorizontalContentAlignment = LayoutAlignment.Center;
			CoreVerticalContentAlignment = LayoutAlignment.Center;
			CorePadding = new Thickness();
			CoreBackground = ActualAppearance.Background;
		}
		/// <summary>
		/// Asks for zero along the length axis and Thickness across it, clamped to the constraint.
		/// Horizontal, Thickness 1, constraint 300×50 gives (0, 1); the length comes from the size
		/// requests or alignment instead.
		/// </summary>
		protected override Size MeasureCore(Size s) {
			Size desired = Orientation == StackOrientation.Horizontal ? new Size(0, Thickness) : new Size(Thickness, 0);
			desired.Width = Math.Min(desired.Width, s.Width);
			desired.Height = Math.Min(desired.Height, s.Height);
			return desired;
		}
		/// <summary>
		/// Margin and size go first so the measure invalidation at the end sees the new requests;
		/// core properties refresh only when the caller asks.
		/// </summary>
		void Update(bool updateCoreProperties = false) {
			UpdateMargin();
			UpdateSize();
			if(updateCoreProperties)
				UpdateCoreProperties();
			InvalidateMeasure(false);
		}
		void UpdateMargin() {
			// Built as (left, top, right, bottom) = (cap start, side start, cap end, side end) for
			// the horizontal case.
			Thickness margin = new	Thickness(CapMargin.Width, SideMargin.Width, CapMargin.Height, SideMargin.Height);
			if(Orientation == StackOrientation.Vertical)
				margin = margin.Inverse();
			Margin = margin;
		}
		void UpdateSize() {
			// Horizontal with defaults and Thickness 1 gives WidthRequest -1, HeightRequest 1,
			// MinimumWidthRequest -1 and MaximumWidthRequest infinity. The cross axis min and max
			// are always reset to -1 and infinity, so switching orientation clears limits left
			// from the other axis.
			double width = Orientation == StackOrientation.Horizontal ? Length : Thickness;
			double height = Orientation == StackOrientation.Vertical ? Length : Thickness;
			double minWidth = Orientation == StackOrientation.Horizontal ? MinimumLength : -1;
			double minHeight = Orientation == StackOrientation.Vertical ? MinimumLength : -1;
			double maxWidth = Orientation == StackOrientation.Horizontal ? MaximumLength : double.PositiveInfinity;
			double maxHeight = Orientation == StackOrientation.Vertical ? MaximumLength : double.PositiveInfinity;
			WidthRequest = width;
			HeightRequest = height;
			MinimumWidthRequest = minWidth;
			MinimumHeightRequest = minHeight;
			MaximumWidthRequest = maxWidth;
			MaximumHeightRequest = maxHeight;
		}
		/// <summary>
		/// A vertical separator whose HorizontalOptions is Fill is reported to layout as Center, so
		/// it stays Thickness wide instead of spanning the container; other alignments pass
		/// through.
		/// </summary>
		Microsoft.Maui.Primitives.LayoutAlignment IView.HorizontalLayoutAlignment
		{
			get
			{
				var v = HorizontalOptions.Alignment;
				if (Orientation == StackOrientation.Vertical && v == LayoutAlignment.Fill)
					v = LayoutAlignment.Center;
				return ToCoreLayoutAlignment(v);
			}
		}
		/// <summary>
		/// Same rule for the cross axis of a horizontal separator: Fill becomes Center so the bar
		/// keeps its Thickness height.
		/// </summary>
		Microsoft.Maui.Primitives.LayoutAlignment IView.VerticalLayoutAlignment
		{
			get
			{
				var v = VerticalOptions.Alignment;
				if (Orientation == StackOrientation.Horizontal && v == LayoutAlignment.Fill)
					v = LayoutAlignment.Center;
				return ToCoreLayoutAlignment(v);
			}
		}
		/// <summary>
		/// Maps the Controls alignment enum to the core primitives enum one to one; any value
		/// outside the four named cases becomes Start.
		/// </summary>
		Microsoft.Maui.Primitives.LayoutAlignment ToCoreLayoutAlignment(LayoutAlignment v)
		{
			return v switch
			{
				LayoutAlignment.End => Microsoft.Maui.Primitives.LayoutAlignment.End,
				LayoutAlignment.Fill => Microsoft.Maui.Primitives.LayoutAlignment.Fill,
				LayoutAlignment.Center => Microsoft.Maui.Primitives.LayoutAlignment.Center,
				LayoutAlignment.Start => Microsoft.Maui.Primitives.LayoutAlignment.Start,
				_ => Microsoft.Maui.Primitives.LayoutAlignment.Start,
			};
		}

		/// <summary>
		/// Holds the theme default color and resolves which color and brush reach CoreBackground.
		/// </summary>
		protected new class Appearance : DXViewBaseCore.Appearance {
			protected new DXSeparator Owner { get { return (DXSeparator)base.Owner; } }
			public Appearance(DXSeparator owner) : base(owner) {
				DefaultHorizontalContentAlignment = LayoutAlignment.Center;
				DefaultVerticalContentAlignment = LayoutAlignment.Center;
			}
			public Color DefaultColor { get; set; }
			public Color Color {
				// Resolution order is Color, then BackgroundColor, then DefaultColor from the
				// theme.
				get { return Owner.Color ?? Owner.BackgroundColor ?? DefaultColor; }
			}
			public DXBrushConnector.ColorOrBrush Background {
				// Pairs the resolved color with the inherited BackgroundBrush; ColorOrBrush
				// decides how the two combine.
				get { return new DXBrushConnector.ColorOrBrush(Color, BackgroundBrush); }
			}
		}
	}
}
