/*
 * Holds the shared editor properties (label, placeholder, border, icons, error and help texts,
 * return key), resolves their colors through EditBaseActualAppearance, and carries two user
 * actions: Complete for confirmed input and ClickClearIcon for the clear icon. The IEditController
 * members, implemented explicitly, are the channel through which a consumer of that interface
 * forwards icon taps and completion and learns whether any icon handlers are attached; the private
 * events let it subscribe to invalidation and icon changes. Derived editors override ClearValue to
 * say what clearing empties, and may override CreateActualAppearance to return a wider appearance.
 * Commands always run after their matching event, and only when non-null and CanExecute returns
 * true.
 */
using System.ComponentModel;
using System.Windows.Input;
using DevExpress.Maui.Core;
using DevExpress.Maui.Core.Internal;
using DevExpress.Maui.Editors.Internal;

namespace DevExpress.Maui.Editors {
	/// <summary>
	/// The base of the editors: a box with a label, a placeholder, start/end/clear icons and their
	/// clicks, and a Completed step (the user confirms the input) that runs ReturnCommand.
	/// </summary>
	public abstract class EditBase : ContentView, IEditController, IAppearanceOwner {
		/// <summary>
		/// Text properties default to null, so no label, placeholder, error or help text is set
		/// unless assigned.
		/// </summary>
		public static readonly BindableProperty LabelTextProperty = BindableProperty.Create(nameof(LabelText), typeof(string), typeof(EditBase), null);
		public static readonly BindableProperty IsLabelFloatingProperty = BindableProperty.Create(nameof(IsLabelFloating), typeof(bool), typeof(EditBase), true);
		public static readonly BindableProperty PlaceholderTextProperty = BindableProperty.Create(nameof(PlaceholderText), typeof(string), typeof(EditBase), null);
		/// <summary>
		/// Null color defaults mean nothing is set here; EditBaseActualAppearance passes a theme
		/// scheme color alongside each one.
		/// </summary>
		public static readonly BindableProperty TextColorProperty = BindableProperty.Create(nameof(TextColor), typeof(Color), typeof(EditBase), null);
		public static readonly BindableProperty TextVerticalAlignmentProperty = BindableProperty.Create(nameof(TextVerticalAlignment), typeof(TextAlignment), typeof(EditBase), TextAlignment.Center);
		public static readonly BindableProperty BorderColorProperty = BindableProperty.Create(nameof(BorderColor), typeof(Color), typeof(EditBase), null);
		/// <summary>
		/// The resting border is one unit thick and the focused border two.
		/// </summary>
		public static readonly BindableProperty BorderThicknessProperty = BindableProperty.Create(nameof(BorderThickness), typeof(double), typeof(EditBase), 1d);
		public static readonly BindableProperty FocusedBorderColorProperty = BindableProperty.Create(nameof(FocusedBorderColor), typeof(Color), typeof(EditBase), null);
		public static readonly BindableProperty FocusedBorderThicknessProperty = BindableProperty.Create(nameof(FocusedBorderThickness), typeof(double), typeof(EditBase), 2d);
		/// <summary>
		/// Outlined is the default box style.
		/// </summary>
		public static readonly BindableProperty BoxModeProperty = BindableProperty.Create(nameof(BoxMode), typeof(BoxMode), typeof(EditBase), BoxMode.Outlined);
		public static readonly BindableProperty BoxPaddingProperty = BindableProperty.Create(nameof(BoxPadding), typeof(Thickness), typeof(EditBase), default(Thickness));
		public static readonly BindableProperty StartIconProperty = BindableProperty.Create(nameof(StartIcon), typeof(ImageSource), typeof(EditBase), null);
		public static readonly BindableProperty EndIconProperty = BindableProperty.Create(nameof(EndIcon), typeof(ImageSource), typeof(EditBase), null);
		/// <summary>
		/// Eight units is the default icon spacing.
		/// </summary>
		public static readonly BindableProperty IconIndentProperty = BindableProperty.Create(nameof(IconIndent), typeof(double), typeof(EditBase), 8d);
		public static readonly BindableProperty IconColorProperty = BindableProperty.Create(nameof(IconColor), typeof(Color), typeof(EditBase), null);
		/// <summary>
		/// ClearIconVisibility defaults to Auto here, and the appearance also falls back to a
		/// virtual default for it.
		/// </summary>
		public static readonly BindableProperty ClearIconVisibilityProperty = BindableProperty.Create(nameof(ClearIconVisibility), typeof(IconVisibility), typeof(EditBase), IconVisibility.Auto);
		public static readonly BindableProperty ClearIconCommandProperty = BindableProperty.Create(nameof(ClearIconCommand), typeof(ICommand), typeof(EditBase), null);
		public static readonly BindableProperty ClearIconCommandParameterProperty = BindableProperty.Create(nameof(ClearIconCommandParameter), typeof(object), typeof(EditBase), null);
		/// <summary>
		/// ReturnType sets which return key is requested; ReturnCommand runs when Complete is
		/// called.
		/// </summary>
		public static readonly BindableProperty ReturnTypeProperty = BindableProperty.Create(nameof(ReturnType), typeof(ReturnType), typeof(EditBase), ReturnType.Default);
		public static readonly BindableProperty ReturnCommandProperty = BindableProperty.Create(nameof(ReturnCommand), typeof(ICommand), typeof(EditBase), null);
		public static readonly BindableProperty ReturnCommandParameterProperty = BindableProperty.Create(nameof(ReturnCommandParameter), typeof(object), typeof(EditBase), null);
		public static readonly BindableProperty HasErrorProperty = BindableProperty.Create(nameof(HasError), typeof(bool), typeof(EditBase), false);
		public static readonly BindableProperty ErrorTextProperty = BindableProperty.Create(nameof(ErrorText), typeof(string), typeof(EditBase), null);
		public static readonly BindableProperty HelpTextProperty = BindableProperty.Create(nameof(HelpText), typeof(string), typeof(EditBase), null);
		public static readonly BindableProperty IsReadOnlyProperty = BindableProperty.Create(nameof(IsReadOnly), typeof(bool), typeof(EditBase), false);

		public string LabelText { get => (string)GetValue(LabelTextProperty); set => SetValue(LabelTextProperty, value); }
		public bool IsLabelFloating { get => (bool)GetValue(IsLabelFloatingProperty); set => SetValue(IsLabelFloatingProperty, value); }
		public string PlaceholderText { get => (string)GetValue(PlaceholderTextProperty); set => SetValue(PlaceholderTextProperty, value); }
		public Color TextColor { get => (Color)GetValue(TextColorProperty); set => SetValue(TextColorProperty, value); }
		public TextAlignment TextVerticalAlignment { get => (TextAlignment)GetValue(TextVerticalAlignmentProperty); set => SetValue(TextVerticalAlignmentProperty, value); }
		public Color BorderColor { get => (Color)GetValue(BorderColorProperty); set => SetValue(BorderColorProperty, value); }
		public double BorderThickness { get => (double)GetValue(BorderThicknessProperty); set => SetValue(BorderThicknessProperty, value); }
		public Color FocusedBorderColor { get => (Color)GetValue(FocusedBorderColorProperty); set => SetValue(FocusedBorderColorProperty, value); }
		public double FocusedBorderThickness { get => (double)GetValue(FocusedBorderThicknessProperty); set => SetValue(FocusedBorderThicknessProperty, value); }
		public BoxMode BoxMode { get => (BoxMode)GetValue(BoxModeProperty); set => SetValue(BoxModeProperty, value); }
		public Thickness BoxPadding { get => (Thickness)GetValue(BoxPaddingProperty); set => SetValue(BoxPaddingProperty, value); }
		public ImageSource StartIcon { get => (ImageSource)GetValue(StartIconProperty); set => SetValue(StartIconProperty, value); }
		public ImageSource EndIcon { get => (ImageSource)GetValue(EndIconProperty); set => SetValue(EndIconProperty, value); }
		public double IconIndent { get => (double)GetValue(IconIndentProperty); set => SetValue(IconIndentProperty, value); }
		public Color IconColor { get => (Color)GetValue(IconColorProperty); set => SetValue(IconColorProperty, value); }
		public IconVisibility ClearIconVisibility { get => (IconVisibility)GetValue(ClearIconVisibilityProperty); set => SetValue(ClearIconVisibilityProperty, value); }
		public ICommand ClearIconCommand { get => (ICommand)GetValue(ClearIconCommandProperty); set => SetValue(ClearIconCommandProperty, value); }
		public object ClearIconCommandParameter { get => GetValue(ClearIconCommandParameterProperty); set => SetValue(ClearIconCommandParameterProperty, value); }
		public ReturnType ReturnType { get => (ReturnType)GetValue(ReturnTypeProperty); set => SetValue(ReturnTypeProperty, value); }
		public ICommand ReturnCommand { get => (ICommand)GetValue(ReturnCommandProperty); set => SetValue(ReturnCommandProperty, value); }
		public object ReturnCommandParameter { get => GetValue(ReturnCommandParameterProperty); set => SetValue(ReturnCommandParameterProperty, value); }
		public bool HasError { get => (bool)GetValue(HasErrorProperty); set => SetValue(HasErrorProperty, value); }
		public string ErrorText { get => (string)GetValue(ErrorTextProperty); set => SetValue(ErrorTextProperty, value); }
		public string HelpText { get => (string)GetValue(HelpTextProperty); set => SetValue(HelpTextProperty, value); }
		public bool IsReadOnly { get => (bool)GetValue(IsReadOnlyProperty); set => SetValue(IsReadOnlyProperty, value); }

		/// <summary>
		/// Built lazily by the virtual factory on first access, so an override in a derived editor
		/// decides the concrete appearance type.
		/// </summary>
		EditBaseActualAppearance actualAppearance;
		public EditBaseActualAppearance ActualAppearance => actualAppearance ??= CreateActualAppearance();
		protected virtual EditBaseActualAppearance CreateActualAppearance() => new EditBaseActualAppearance(this);
		/// <summary>
		/// Theme or appearance changes are passed on as an invalidation request to whoever
		/// subscribed through IDXViewController.
		/// </summary>
		void IAppearanceOwner.OnAppearanceChanged(bool isThemeChanged) => InvalidateView?.Invoke(this, new DXViewInvalidateEventArgs(false));

		public event EventHandler StartIconClicked;
		public event EventHandler EndIconClicked;
		public event EventHandler ErrorIconClicked;
		public event HandledEventHandler ClearIconClicked;
		public event EventHandler Completed;
		/// <summary>
		/// Private events exposed only through explicit interface accessors, so subscribers must
		/// hold the editor as the interface type.
		/// </summary>
		event EventHandler<DXViewInvalidateEventArgs> InvalidateView;
		event EventHandler<DXViewInvalidateEventArgs> IDXViewController.InvalidateView { add => InvalidateView += value; remove => InvalidateView -= value; }
		/// <summary>
		/// The class never raises this event itself.
		/// </summary>
		event EventHandler<IconClickedEventArgs> IconClickedHandlerChanged;
		event EventHandler<IconClickedEventArgs> IEditController.IconClickedHandlerChanged { add => IconClickedHandlerChanged += value; remove => IconClickedHandlerChanged -= value; }
		event EventHandler<IconPropertyChangedArgs> IconPropertyChanged;
		event EventHandler<IconPropertyChangedArgs> IEditController.IconPropertyChanged { add => IconPropertyChanged += value; remove => IconPropertyChanged -= value; }

		/// <summary>
		/// The user confirms the input (the keyboard's return key): Completed, then ReturnCommand.
		/// </summary>
		public void Complete() {
			// Subscribers to Completed run before ReturnCommand executes.
			Completed?.Invoke(this, EventArgs.Empty);
			ExecuteCommand(ReturnCommand, ReturnCommandParameter);
		}
		/// <summary>
		/// The user taps the clear icon: unless a ClearIconClicked handler takes the click, the value
		/// is cleared and ClearIconCommand runs. Returns whether a handler took it.
		/// </summary>
		public bool ClickClearIcon() {
			// Handled starts false; every subscriber runs on the same args object and the flag is
			// read after all of them.
			var args = new HandledEventArgs();
			ClearIconClicked?.Invoke(this, args);
			if(args.Handled)
				return true;
			// The value is cleared before ClearIconCommand runs, so the command sees the emptied
			// value.
			ClearValue();
			ExecuteCommand(ClearIconCommand, ClearIconCommandParameter);
			return false;
		}
		/// <summary>
		/// What the clear icon empties: the derived editor's value.
		/// </summary>
		protected virtual void ClearValue() { }

		/// <summary>
		/// A null command is ignored, and one whose CanExecute returns false is skipped without
		/// error.
		/// </summary>
		protected static void ExecuteCommand(ICommand command, object parameter) {
			if(command != null && command.CanExecute(parameter))
				command.Execute(parameter);
		}
		/// <summary>
		/// Internal, so code in this assembly can report a change to an icon property, named by its
		/// icon type and property name.
		/// </summary>
		internal void RaiseIconPropertyChanged(IconType iconType, string propertyName) => IconPropertyChanged?.Invoke(this, new IconPropertyChangedArgs(iconType, propertyName));
		/// <summary>
		/// An icon or helper object set on the editor shares the editor's binding context.
		/// </summary>
		protected void SetInheritedContext(BindableObject child) {
			// A null child is ignored; the context is the editor's at call time, and this method
			// alone does not follow later changes.
			if(child != null)
				SetInheritedBindingContext(child, BindingContext);
		}

		void IEditController.SendStartIconClicked() => StartIconClicked?.Invoke(this, EventArgs.Empty);
		void IEditController.SendEndIconClicked() => EndIconClicked?.Invoke(this, EventArgs.Empty);
		void IEditController.SendErrorIconClicked() => ErrorIconClicked?.Invoke(this, EventArgs.Empty);
		/// <summary>
		/// Returns true when a ClearIconClicked handler took the click and the value was left as
		/// is.
		/// </summary>
		bool IEditController.SendClearIconClicked() => ClickClearIcon();
		void IEditController.SendCompleted() => Complete();
		/// <summary>
		/// These flags tell the controller whether anyone listens, so it can decide how to treat a
		/// tap on each icon.
		/// </summary>
		bool IEditController.HasStartIconClickedHandler => StartIconClicked != null;
		bool IEditController.HasEndIconClickedHandler => EndIconClicked != null;
		bool IEditController.HasErrorIconClickedHandler => ErrorIconClicked != null;
		bool IEditController.HasClearIconClickedHandler => ClearIconClicked != null;
	}

	public class EditBaseActualAppearance : EditorsActualAppearance {
		internal EditBaseActualAppearance(EditBase owner) : base(owner) { }
		/// <summary>
		/// The cast holds because the constructor takes only an EditBase owner.
		/// </summary>
		protected override EditBase Element => (EditBase)base.Element;
		public Color TextColor => GetValue(EditBase.TextColorProperty, ThemeManager.Theme.Scheme.OnSurface);
		public Color BorderColor => GetValue(EditBase.BorderColorProperty, ThemeManager.Theme.Scheme.Outline);
		public Color FocusedBorderColor => GetValue(EditBase.FocusedBorderColorProperty, ThemeManager.Theme.Scheme.Primary);
		public Color IconColor => GetValue(EditBase.IconColorProperty, ThemeManager.Theme.Scheme.OnSurfaceVariant);
		/// <summary>
		/// The fallback comes from a virtual method, so a derived appearance can change the default
		/// visibility without redeclaring this property.
		/// </summary>
		public IconVisibility ClearIconVisibility => GetValue(EditBase.ClearIconVisibilityProperty, GetClearVisibilityDefaultValue());
		protected virtual IconVisibility GetClearVisibilityDefaultValue() => IconVisibility.Auto;
	}
}
