/*
 * Declares a check box control whose state, colours, indent and label font are bindable
 * properties. The properties hold values only, and a CheckEditActualAppearance is built over the
 * control on first use. When the control is told, as an appearance owner, that its appearance
 * changed, it asks for a new measure so that layout takes up sizes that depend on the look.
 */
namespace DevExpress.Maui.Editors {
	/// <summary>
	/// A check box with a label; its colours, indent and label font feed CheckEditActualAppearance.
	/// </summary>
	public class CheckEdit : ContentView, DevExpress.Maui.Core.Internal.IAppearanceOwner {
		/// <summary>
		/// The type is a nullable bool, so besides true and false the property can hold null. The
		/// default is false, and the two-way mode pushes changes made on the control back to a
		/// bound source.
		/// </summary>
		public static readonly BindableProperty IsCheckedProperty = BindableProperty.Create(nameof(IsChecked), typeof(bool?), typeof(CheckEdit), false, BindingMode.TwoWay);
		public static readonly BindableProperty LabelProperty = BindableProperty.Create(nameof(Label), typeof(string), typeof(CheckEdit), null);
		/// <summary>
		/// Every colour property here defaults to null, so none is set until a caller, binding or
		/// style gives one.
		/// </summary>
		public static readonly BindableProperty CheckBoxColorProperty = BindableProperty.Create(nameof(CheckBoxColor), typeof(Color), typeof(CheckEdit), null);
		public static readonly BindableProperty CheckedCheckBoxColorProperty = BindableProperty.Create(nameof(CheckedCheckBoxColor), typeof(Color), typeof(CheckEdit), null);
		public static readonly BindableProperty DisabledCheckBoxColorProperty = BindableProperty.Create(nameof(DisabledCheckBoxColor), typeof(Color), typeof(CheckEdit), null);
		public static readonly BindableProperty DisabledCheckedCheckBoxColorProperty = BindableProperty.Create(nameof(DisabledCheckedCheckBoxColor), typeof(Color), typeof(CheckEdit), null);
		public static readonly BindableProperty LabelColorProperty = BindableProperty.Create(nameof(LabelColor), typeof(Color), typeof(CheckEdit), null);
		public static readonly BindableProperty DisabledLabelColorProperty = BindableProperty.Create(nameof(DisabledLabelColor), typeof(Color), typeof(CheckEdit), null);
		/// <summary>
		/// The indent defaults to 8 device-independent units.
		/// </summary>
		public static readonly BindableProperty CheckBoxIndentProperty = BindableProperty.Create(nameof(CheckBoxIndent), typeof(double), typeof(CheckEdit), 8d);
		public static readonly BindableProperty LabelFontFamilyProperty = BindableProperty.Create(nameof(LabelFontFamily), typeof(string), typeof(CheckEdit), null);
		/// <summary>
		/// The label font size defaults to 16.
		/// </summary>
		public static readonly BindableProperty LabelFontSizeProperty = BindableProperty.Create(nameof(LabelFontSize), typeof(double), typeof(CheckEdit), 16d);

		public bool? IsChecked { get => (bool?)GetValue(IsCheckedProperty); set => SetValue(IsCheckedProperty, value); }
		public string Label { get => (string)GetValue(LabelProperty); set => SetValue(LabelProperty, value); }
		public Color CheckBoxColor { get => (Color)GetValue(CheckBoxColorProperty); set => SetValue(CheckBoxColorProperty, value); }
		public Color CheckedCheckBoxColor { get => (Color)GetValue(CheckedCheckBoxColorProperty); set => SetValue(CheckedCheckBoxColorProperty, value); }
		public Color DisabledCheckBoxColor { get => (Color)GetValue(DisabledCheckBoxColorProperty); set => SetValue(DisabledCheckBoxColorProperty, value); }
		public Color DisabledCheckedCheckBoxColor { get => (Color)GetValue(DisabledCheckedCheckBoxColorProperty); set => SetValue(DisabledCheckedCheckBoxColorProperty, value); }
		public Color LabelColor { get => (Color)GetValue(LabelColorProperty); set => SetValue(LabelColorProperty, value); }
		public Color DisabledLabelColor { get => (Color)GetValue(DisabledLabelColorProperty); set => SetValue(DisabledLabelColorProperty, value); }
		public double CheckBoxIndent { get => (double)GetValue(CheckBoxIndentProperty); set => SetValue(CheckBoxIndentProperty, value); }
		public string LabelFontFamily { get => (string)GetValue(LabelFontFamilyProperty); set => SetValue(LabelFontFamilyProperty, value); }
		public double LabelFontSize { get => (double)GetValue(LabelFontSizeProperty); set => SetValue(LabelFontSizeProperty, value); }

		CheckEditActualAppearance actualAppearance;
		/// <summary>
		/// The appearance is created on the first read and then kept, so every caller gets the same
		/// object for this control.
		/// </summary>
		public CheckEditActualAppearance ActualAppearance => actualAppearance ??= new CheckEditActualAppearance(this);
		/// <summary>
		/// This is implemented explicitly, so it is reachable only through the interface. Whatever
		/// the change, a theme switch included, it only invalidates the measure; isThemeChanged is
		/// not consulted.
		/// </summary>
		void DevExpress.Maui.Core.Internal.IAppearanceOwner.OnAppearanceChanged(bool isThemeChanged) => InvalidateMeasure();
	}
}
