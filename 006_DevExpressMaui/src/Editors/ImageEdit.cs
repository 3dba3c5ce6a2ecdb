/*
 * Declares the bindable properties of an image zoom-and-crop view and builds its content: a single
 * Image whose Source follows the view's own Source. Each property is a BindableProperty with a CLR
 * wrapper that reads and writes through GetValue/SetValue, so values can come from XAML, bindings
 * or styles. The constructor wires only Source into the displayed Image. The scale, crop-area and
 * scrim values are stored on the view for whatever reads them.
 */
namespace DevExpress.Maui.Editors {
	/// <summary>
	/// Shows an image for the user to zoom (up to MaxScaleFactor) and crop: the crop area (its
	/// shape, border and offset from the edges) over a scrim.
	/// </summary>
	public class ImageEdit : ContentView {
		public static readonly BindableProperty SourceProperty = BindableProperty.Create(nameof(Source), typeof(ImageSource), typeof(ImageEdit), null);
		/// <summary>
		/// The default is written as 4d so that it is a double and matches the declared property
		/// type; BindableProperty.Create rejects a default of another type.
		/// </summary>
		public static readonly BindableProperty MaxScaleFactorProperty = BindableProperty.Create(nameof(MaxScaleFactor), typeof(double), typeof(ImageEdit), 4d);
		public static readonly BindableProperty CropAreaShapeProperty = BindableProperty.Create(nameof(CropAreaShape), typeof(CropAreaShape), typeof(ImageEdit), CropAreaShape.Rectangle);
		/// <summary>
		/// This color and ScrimColor both default to null, so code reading them must allow for an
		/// unset color.
		/// </summary>
		public static readonly BindableProperty CropAreaBorderColorProperty = BindableProperty.Create(nameof(CropAreaBorderColor), typeof(Color), typeof(ImageEdit), null);
		/// <summary>
		/// default(Thickness) is zero on all four sides, so by default the crop area has no inset
		/// from the view's edges.
		/// </summary>
		public static readonly BindableProperty CropAreaOffsetProperty = BindableProperty.Create(nameof(CropAreaOffset), typeof(Thickness), typeof(ImageEdit), default(Thickness));
		public static readonly BindableProperty ScrimColorProperty = BindableProperty.Create(nameof(ScrimColor), typeof(Color), typeof(ImageEdit), null);

		public ImageSource Source { get => (ImageSource)GetValue(SourceProperty); set => SetValue(SourceProperty, value); }
		public double MaxScaleFactor { get => (double)GetValue(MaxScaleFactorProperty); set => SetValue(MaxScaleFactorProperty, value); }
		public CropAreaShape CropAreaShape { get => (CropAreaShape)GetValue(CropAreaShapeProperty); set => SetValue(CropAreaShapeProperty, value); }
		public Color CropAreaBorderColor { get => (Color)GetValue(CropAreaBorderColorProperty); set => SetValue(CropAreaBorderColorProperty, value); }
		public Thickness CropAreaOffset { get => (Thickness)GetValue(CropAreaOffsetProperty); set => SetValue(CropAreaOffsetProperty, value); }
		public Color ScrimColor { get => (Color)GetValue(ScrimColorProperty); set => SetValue(ScrimColorProperty, value); }

		public ImageEdit() {
			var image = new Image();
			// The binding uses source: this so the image tracks this control's Source directly,
			// whatever BindingContext the page gives the view.
			image.SetBinding(Image.SourceProperty, new Binding(nameof(Source), source: this));
			Content = image;
		}
	}
}
