/*
 * Holds the look of editor tokens as bindable properties: fill, border, corner radius, padding,
 * icon indent, text, border and icon colors with pressed-state variants, and font. The static
 * constructor registers all fifteen properties through one registrar. Each CLR property only wraps
 * GetValue and SetValue on its bindable property. Every registration passes RaiseChanged as the
 * change callback, so a change to any of them takes the same notification path.
 */
namespace DevExpress.Maui.Editors {
	using Microsoft.Maui;
	using Microsoft.Maui.Graphics;
	using DevExpress.Maui.Core;
	using Microsoft.Maui.Controls;
	using System.ComponentModel;
	using DevExpress.Maui.Core.Internal;

	public class TokenAppearance : AppearanceBase {
		public static readonly BindableProperty BackgroundColorProperty;
		public static readonly BindableProperty BorderThicknessProperty;
		public static readonly BindableProperty CornerRadiusProperty;
		public static readonly BindableProperty PaddingProperty;
		public static readonly BindableProperty IconIndentProperty;
		public static readonly BindableProperty TextColorProperty;
		public static readonly BindableProperty BorderColorProperty;
		public static readonly BindableProperty IconColorProperty;
		public static readonly BindableProperty PressedBackgroundColorProperty;
		public static readonly BindableProperty PressedTextColorProperty;
		public static readonly BindableProperty PressedBorderColorProperty;
		public static readonly BindableProperty PressedIconColorProperty;
		public static readonly BindableProperty FontFamilyProperty;
		public static readonly BindableProperty FontSizeProperty;
		public static readonly BindableProperty FontAttributesProperty;

		/// <summary>
		/// Creates every bindable property below; it is kept in a static field but used only inside
		/// the static constructor.
		/// </summary>
		static readonly BPRegistrar<TokenAppearance> builder;

		/// <summary>
		/// Has an empty body; because the class has an explicit static constructor, any call to
		/// Init makes the runtime run that constructor first, so all properties are registered
		/// before anything looks them up.
		/// </summary>
		internal static void Init() { }

		/// <summary>
		/// Defaults: every color and FontFamily start as null, BorderThickness, IconIndent and
		/// FontSize as 0, CornerRadius and Padding as their all-zero default structs, and
		/// FontAttributes as None.
		/// </summary>
		static TokenAppearance() {
			builder = new BPRegistrar<TokenAppearance>();
			BackgroundColorProperty = builder.Create("BackgroundColor", (Color)null, changed: RaiseChanged);
			BorderThicknessProperty = builder.Create("BorderThickness", 0d, changed: RaiseChanged);
			CornerRadiusProperty = builder.Create("CornerRadius", default(CornerRadius), changed: RaiseChanged);
			PaddingProperty = builder.Create("Padding", default(Thickness), changed: RaiseChanged);
			IconIndentProperty = builder.Create("IconIndent", 0d, changed: RaiseChanged);

			// Each color except IconColor's plain pair is split into a normal and a Pressed
			// variant, for example TextColor and PressedTextColor, so the two states are set
			// independently.
			TextColorProperty = builder.Create("TextColor", (Color)null, changed: RaiseChanged);
			BorderColorProperty = builder.Create("BorderColor", (Color)null, changed: RaiseChanged);
			IconColorProperty = builder.Create("IconColor", (Color)null, changed: RaiseChanged);
			PressedBackgroundColorProperty = builder.Create("PressedBackgroundColor", (Color)null, changed: RaiseChanged);
			PressedTextColorProperty = builder.Create("PressedTextColor", (Color)null, changed: RaiseChanged);
			PressedBorderColorProperty = builder.Create("PressedBorderColor", (Color)null, changed: RaiseChanged);
			PressedIconColorProperty = builder.Create("PressedIconColor", (Color)null, changed: RaiseChanged);
			FontFamilyProperty = builder.Create("FontFamily", (string)null, changed: RaiseChanged);
			FontSizeProperty = builder.Create("FontSize", 0d, changed: RaiseChanged);
			FontAttributesProperty = builder.Create("FontAttributes", FontAttributes.None, changed: RaiseChanged);
		}
		/// <summary>
		/// Every accessor goes through the bindable property instead of a field, so values from
		/// bindings, styles and direct SetValue calls are the same value and all reach
		/// RaiseChanged.
		/// </summary>
		public Color BackgroundColor {
			get { return (Color)GetValue(BackgroundColorProperty); }
			set { SetValue(BackgroundColorProperty, value); }
		}
		public double BorderThickness {
			get { return (double)GetValue(BorderThicknessProperty); }
			set { SetValue(BorderThicknessProperty, value); }
		}
		public CornerRadius CornerRadius {
			get { return (CornerRadius)GetValue(CornerRadiusProperty); }
			set { SetValue(CornerRadiusProperty, value); }
		}
		public Color TextColor {
			get { return (Color)GetValue(TextColorProperty); }
			set { SetValue(TextColorProperty, value); }
		}
		public Color BorderColor {
			get { return (Color)GetValue(BorderColorProperty); }
			set { SetValue(BorderColorProperty, value); }
		}
		public Color IconColor {
			get { return (Color)GetValue(IconColorProperty); }
			set { SetValue(IconColorProperty, value); }
		}
		public Color PressedBackgroundColor {
			get { return (Color)GetValue(PressedBackgroundColorProperty); }
			set { SetValue(PressedBackgroundColorProperty, value); }
		}
		public Color PressedTextColor {
			get { return (Color)GetValue(PressedTextColorProperty); }
			set { SetValue(PressedTextColorProperty, value); }
		}
		public Color PressedBorderColor {
			get { return (Color)GetValue(PressedBorderColorProperty); }
			set { SetValue(PressedBorderColorProperty, value); }
		}
		public Color PressedIconColor {
			get { return (Color)GetValue(PressedIconColorProperty); }
			set { SetValue(PressedIconColorProperty, value); }
		}
		public string FontFamily {
			get { return (string)GetValue(FontFamilyProperty); }
			set { SetValue(FontFamilyProperty, value); }
		}
		/// <summary>
		/// Lets XAML give the size as text, which the standard MAUI FontSizeConverter turns into
		/// the double stored here.
		/// </summary>
		[TypeConverter(typeof(FontSizeConverter))]
		public double FontSize {
			get { return (double)GetValue(FontSizeProperty); }
			set { SetValue(FontSizeProperty, value); }
		}
		public FontAttributes FontAttributes {
			get { return (FontAttributes)GetValue(FontAttributesProperty); }
			set { SetValue(FontAttributesProperty, value); }
		}
		public Thickness Padding {
			get { return (Thickness)GetValue(PaddingProperty); }
			set { SetValue(PaddingProperty, value); }
		}
		public double IconIndent {
			get { return (double)GetValue(IconIndentProperty); }
			set { SetValue(IconIndentProperty, value); }
		}
	}

}
