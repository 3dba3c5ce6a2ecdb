/*
 * Builds a presenter and button hierarchy. DXContentPresenter shadows the base Content with an
 * object-valued Content and derives the real child view from it: a template's view, the given
 * view, or a label showing its text. Text styling is copied only onto a shown label and is
 * reapplied whenever a text property changes. DXBorder only stores extra appearance values.
 * DXButtonBase routes a gesture-recognizer tap through PerformTap, which raises Clicked and then
 * runs the command via a DXCommandConnector; it follows the command's CanExecuteChanged and folds
 * the result into IsEnabledCore. DXButton adds a button type.
 */
using System;
using System.Windows.Input;
using DevExpress.Maui.Core.Internal;

namespace DevExpress.Maui.Core {
	/// <summary>
	/// Shows Content (a view, or text as a label) through ContentTemplate when one is given, with an
	/// optional icon.
	/// </summary>
	public class DXContentPresenter : DXViewBase {
		public static readonly BindableProperty IconProperty = BindableProperty.Create(nameof(Icon), typeof(ImageSource), typeof(DXContentPresenter), null);
		public static readonly BindableProperty IconColorProperty = BindableProperty.Create(nameof(IconColor), typeof(Color), typeof(DXContentPresenter), null);
		/// <summary>
		/// Text colour, font and vertical alignment changes go through OnTextChanged; IconColor and
		/// IconPlacement are only stored.
		/// </summary>
		public static readonly BindableProperty TextColorProperty = BindableProperty.Create(nameof(TextColor), typeof(Color), typeof(DXContentPresenter), null, propertyChanged: OnTextChanged);
		public static readonly BindableProperty FontSizeProperty = BindableProperty.Create(nameof(FontSize), typeof(double), typeof(DXContentPresenter), 14d, propertyChanged: OnTextChanged);
		public static readonly BindableProperty FontFamilyProperty = BindableProperty.Create(nameof(FontFamily), typeof(string), typeof(DXContentPresenter), null, propertyChanged: OnTextChanged);
		public static readonly BindableProperty FontAttributesProperty = BindableProperty.Create(nameof(FontAttributes), typeof(FontAttributes), typeof(DXContentPresenter), FontAttributes.None, propertyChanged: OnTextChanged);
		/// <summary>
		/// Shadows ContentView.Content with an object type, so text or data can be set; the base
		/// Content holds the view built from it.
		/// </summary>
		public static new readonly BindableProperty ContentProperty = BindableProperty.Create(nameof(Content), typeof(object), typeof(DXContentPresenter), null, propertyChanged: OnContentChanged);
		public static readonly BindableProperty ContentTemplateProperty = BindableProperty.Create(nameof(ContentTemplate), typeof(DataTemplate), typeof(DXContentPresenter), null, propertyChanged: OnContentChanged);
		public static readonly BindableProperty ContentTemplateSelectorProperty = BindableProperty.Create(nameof(ContentTemplateSelector), typeof(DataTemplateSelector), typeof(DXContentPresenter), null, propertyChanged: OnContentChanged);
		public static readonly BindableProperty IconPlacementProperty = BindableProperty.Create(nameof(IconPlacement), typeof(Dock), typeof(DXContentPresenter), Dock.Left);
		public static readonly BindableProperty TextVerticalAlignmentProperty = BindableProperty.Create(nameof(TextVerticalAlignment), typeof(TextAlignment), typeof(DXContentPresenter), TextAlignment.Center, propertyChanged: OnTextChanged);

		public ImageSource Icon { get => (ImageSource)GetValue(IconProperty); set => SetValue(IconProperty, value); }
		public Color IconColor { get => (Color)GetValue(IconColorProperty); set => SetValue(IconColorProperty, value); }
		public Color TextColor { get => (Color)GetValue(TextColorProperty); set => SetValue(TextColorProperty, value); }
		public double FontSize { get => (double)GetValue(FontSizeProperty); set => SetValue(FontSizeProperty, value); }
		public string FontFamily { get => (string)GetValue(FontFamilyProperty); set => SetValue(FontFamilyProperty, value); }
		public FontAttributes FontAttributes { get => (FontAttributes)GetValue(FontAttributesProperty); set => SetValue(FontAttributesProperty, value); }
		public new object Content { get => GetValue(ContentProperty); set => SetValue(ContentProperty, value); }
		public DataTemplate ContentTemplate { get => (DataTemplate)GetValue(ContentTemplateProperty); set => SetValue(ContentTemplateProperty, value); }
		public DataTemplateSelector ContentTemplateSelector { get => (DataTemplateSelector)GetValue(ContentTemplateSelectorProperty); set => SetValue(ContentTemplateSelectorProperty, value); }
		public Dock IconPlacement { get => (Dock)GetValue(IconPlacementProperty); set => SetValue(IconPlacementProperty, value); }
		public TextAlignment TextVerticalAlignment { get => (TextAlignment)GetValue(TextVerticalAlignmentProperty); set => SetValue(TextVerticalAlignmentProperty, value); }

		static void OnContentChanged(BindableObject b, object ov, object nv) => ((DXContentPresenter)b).UpdateContentView();
		static void OnTextChanged(BindableObject b, object ov, object nv) {
			// When the shown view is a Label, whether generated or given as Content, each text
			// setting change is copied onto it; other views are left alone.
			if(((DXContentPresenter)b).base_Content is Label label)
				((DXContentPresenter)b).ApplyText(label);
		}
		/// <summary>
		/// Lets the static callbacks reach ContentView.Content past the shadowing Content property.
		/// </summary>
		View base_Content => base.Content;
		/// <summary>
		/// The shown view: the template's view (bound to Content when Content is data), the Content view
		/// itself, or a label with Content's text.
		/// </summary>
		void UpdateContentView() {
			object content = Content;
			View view;
			// ContentTemplate wins when both are set. The selector is asked with the Content and
			// this presenter when it is the only one set, or when the ContentTemplate is itself a
			// selector.
			if((ContentTemplate ?? ContentTemplateSelector) != null) {
				var template = (ContentTemplate ?? ContentTemplateSelector) is DataTemplateSelector selector ? selector.SelectTemplate(content, this) : ContentTemplate;
				// A template whose root is not a View yields null, so nothing is shown.
				view = template.CreateContent() as View;
				// Only data content becomes the binding context; a View or null content leaves the
				// template's view with whatever context it gets from the presenter.
				if(view != null && content != null && !(content is View))
					view.BindingContext = content;
			} else if(content is View v)
				view = v;
			else if(content != null)
				ApplyText((Label)(view = new Label { Text = content.ToString() }));
			else
				view = null;
			// Replacing the base Content drops the old view, so every content or template change
			// builds a fresh view.
			base.Content = view;
		}
		void ApplyText(Label label) {
			label.TextColor = TextColor;
			label.FontSize = FontSize;
			label.FontFamily = FontFamily;
			label.FontAttributes = FontAttributes;
			label.VerticalTextAlignment = TextVerticalAlignment;
		}
	}
	/// <summary>
	/// A content presenter with a shadow and a ripple colour (only drawn on a device).
	/// </summary>
	public class DXBorder : DXContentPresenter {
		public static new readonly BindableProperty ShadowProperty = BindableProperty.Create(nameof(Shadow), typeof(double), typeof(DXBorder), 0d);
		public static readonly BindableProperty ShadowColorProperty = BindableProperty.Create(nameof(ShadowColor), typeof(Color), typeof(DXBorder), null);
		public static readonly BindableProperty RippleColorProperty = BindableProperty.Create(nameof(RippleColor), typeof(Color), typeof(DXBorder), null);
		public static readonly BindableProperty StrokeProperty = BindableProperty.Create(nameof(Stroke), typeof(Brush), typeof(DXBorder), null);
		public static readonly BindableProperty HasContentProperty = BindableProperty.Create(nameof(HasContent), typeof(bool), typeof(DXBorder), true);
		public new double Shadow { get => (double)GetValue(ShadowProperty); set => SetValue(ShadowProperty, value); }
		public Color ShadowColor { get => (Color)GetValue(ShadowColorProperty); set => SetValue(ShadowColorProperty, value); }
		public Color RippleColor { get => (Color)GetValue(RippleColorProperty); set => SetValue(RippleColorProperty, value); }
		public Brush Stroke { get => (Brush)GetValue(StrokeProperty); set => SetValue(StrokeProperty, value); }
		public bool HasContent { get => (bool)GetValue(HasContentProperty); set => SetValue(HasContentProperty, value); }
	}
	/// <summary>
	/// A tappable content presenter: a tap (a TapGestureRecognizer, or PerformTap) raises Clicked and
	/// runs Command with CommandParameter, unless the button is disabled or the command can't run.
	/// </summary>
	public class DXButtonBase : DXContentPresenter {
		public static readonly BindableProperty CommandProperty = BindableProperty.Create(nameof(Command), typeof(ICommand), typeof(DXButtonBase), null, propertyChanged: OnCommandChanged);
		public static readonly BindableProperty CommandParameterProperty = BindableProperty.Create(nameof(CommandParameter), typeof(object), typeof(DXButtonBase), null, propertyChanged: (b, o, n) => ((DXButtonBase)b).UpdateCanExecute());
		public static readonly BindableProperty PressedBackgroundColorProperty = BindableProperty.Create(nameof(PressedBackgroundColor), typeof(Color), typeof(DXButtonBase), null);
		public static readonly BindableProperty DisabledBackgroundColorProperty = BindableProperty.Create(nameof(DisabledBackgroundColor), typeof(Color), typeof(DXButtonBase), null);
		public static readonly BindableProperty DisabledTextColorProperty = BindableProperty.Create(nameof(DisabledTextColor), typeof(Color), typeof(DXButtonBase), null);
		public static readonly BindableProperty PressedIconColorProperty = BindableProperty.Create(nameof(PressedIconColor), typeof(Color), typeof(DXButtonBase), null);
		public static readonly BindableProperty DisabledIconColorProperty = BindableProperty.Create(nameof(DisabledIconColor), typeof(Color), typeof(DXButtonBase), null);
		public ICommand Command { get => (ICommand)GetValue(CommandProperty); set => SetValue(CommandProperty, value); }
		public object CommandParameter { get => GetValue(CommandParameterProperty); set => SetValue(CommandParameterProperty, value); }
		public Color PressedBackgroundColor { get => (Color)GetValue(PressedBackgroundColorProperty); set => SetValue(PressedBackgroundColorProperty, value); }
		public Color DisabledBackgroundColor { get => (Color)GetValue(DisabledBackgroundColorProperty); set => SetValue(DisabledBackgroundColorProperty, value); }
		public Color DisabledTextColor { get => (Color)GetValue(DisabledTextColorProperty); set => SetValue(DisabledTextColorProperty, value); }
		public Color PressedIconColor { get => (Color)GetValue(PressedIconColorProperty); set => SetValue(PressedIconColorProperty, value); }
		public Color DisabledIconColor { get => (Color)GetValue(DisabledIconColorProperty); set => SetValue(DisabledIconColorProperty, value); }
		public event EventHandler Clicked;
		readonly DXCommandConnector commandConnector = new DXCommandConnector();

		public DXButtonBase() {
			// Taps go through PerformTap, so a tap and a call to PerformTap follow the same
			// enabled check.
			var tap = new TapGestureRecognizer();
			tap.Tapped += (s, e) => PerformTap();
			GestureRecognizers.Add(tap);
		}
		/// <summary>
		/// What a tap does; returns whether it was taken (the button is enabled).
		/// </summary>
		public bool PerformTap() {
			if(!IsEnabled)
				return false;
			// Clicked fires before the command; a handler that changes Command or CommandParameter
			// affects this execution, because both are read afterwards.
			Clicked?.Invoke(this, EventArgs.Empty);
			commandConnector.Command = Command;
			commandConnector.CommandParameter = CommandParameter;
			commandConnector.Execute();
			return true;
		}
		static void OnCommandChanged(BindableObject b, object ov, object nv) {
			var button = (DXButtonBase)b;
			// Detaching from the old command stops its CanExecuteChanged from updating this
			// button's state.
			if(ov is ICommand oldCommand)
				oldCommand.CanExecuteChanged -= button.OnCanExecuteChanged;
			if(nv is ICommand newCommand)
				newCommand.CanExecuteChanged += button.OnCanExecuteChanged;
			button.UpdateCanExecute();
		}
		void OnCanExecuteChanged(object sender, EventArgs e) => UpdateCanExecute();
		void UpdateCanExecute() {
			commandConnector.Command = Command;
			commandConnector.CommandParameter = CommandParameter;
			// With no command, the button stays enabled as far as the command is concerned.
			canExecute = Command == null || commandConnector.CanExecute();
			// Makes MAUI re-read IsEnabledCore, so the new canExecute value takes effect.
			RefreshIsEnabledProperty();
		}
		/// <summary>
		/// Like MAUI's Button: a command that can't execute disables the button.
		/// </summary>
		protected override bool IsEnabledCore => base.IsEnabledCore && canExecute;
		/// <summary>
		/// Starts true so the button is enabled before any command is set.
		/// </summary>
		bool canExecute = true;
	}
	public class DXButton : DXButtonBase {
		/// <summary>
		/// Defaults to the enum's zero value.
		/// </summary>
		public static readonly BindableProperty ButtonTypeProperty = BindableProperty.Create(nameof(ButtonType), typeof(DXButtonType), typeof(DXButton), default(DXButtonType));
		public DXButtonType ButtonType { get => (DXButtonType)GetValue(ButtonTypeProperty); set => SetValue(ButtonTypeProperty, value); }
	}
}
