/*
 * Defines the text editors: a base whose Text property reports each change through an event and a
 * command, a one-line editor, and a multi-line one. Text is two-way, and its change callback
 * receives both old and new values, which it passes to TextChanged before the command runs.
 * Clearing the editor sets Text to null. The length limit, counter and overflow settings, along
 * with the keyboard, mask and line counts, are stored here as bindable values.
 */
using System.Windows.Input;

namespace DevExpress.Maui.Editors {
	/// <summary>
	/// An editor of text: every change of Text raises TextChanged and runs TextChangedCommand; the
	/// clear icon empties the text.
	/// </summary>
	public abstract class TextEditBase : EditBase {
		/// <summary>
		/// The callback runs only when the value actually changes, so setting the same text twice
		/// raises TextChanged once.
		/// </summary>
		public static readonly BindableProperty TextProperty = BindableProperty.Create(nameof(Text), typeof(string), typeof(TextEditBase), null, BindingMode.TwoWay,
			propertyChanged: (b, ov, nv) => ((TextEditBase)b).OnTextChanged((string)ov, (string)nv));
		public static readonly BindableProperty TextChangedCommandProperty = BindableProperty.Create(nameof(TextChangedCommand), typeof(ICommand), typeof(TextEditBase), null);
		public static readonly BindableProperty TextChangedCommandParameterProperty = BindableProperty.Create(nameof(TextChangedCommandParameter), typeof(object), typeof(TextEditBase), null);
		public static readonly BindableProperty KeyboardProperty = BindableProperty.Create(nameof(Keyboard), typeof(Keyboard), typeof(TextEditBase), Keyboard.Default);
		/// <summary>
		/// int.MaxValue means that, by default, no length is ever reached.
		/// </summary>
		public static readonly BindableProperty MaxCharacterCountProperty = BindableProperty.Create(nameof(MaxCharacterCount), typeof(int), typeof(TextEditBase), int.MaxValue);
		public static readonly BindableProperty CharacterCounterVisibilityProperty = BindableProperty.Create(nameof(CharacterCounterVisibility), typeof(CharacterCounterVisibility), typeof(TextEditBase), CharacterCounterVisibility.Never);
		/// <summary>
		/// By default, input beyond MaxCharacterCount is limited rather than allowed through.
		/// </summary>
		public static readonly BindableProperty MaxCharacterCountOverflowModeProperty = BindableProperty.Create(nameof(MaxCharacterCountOverflowMode), typeof(OverflowMode), typeof(TextEditBase), OverflowMode.LimitInput);

		public string Text { get => (string)GetValue(TextProperty); set => SetValue(TextProperty, value); }
		public ICommand TextChangedCommand { get => (ICommand)GetValue(TextChangedCommandProperty); set => SetValue(TextChangedCommandProperty, value); }
		public object TextChangedCommandParameter { get => GetValue(TextChangedCommandParameterProperty); set => SetValue(TextChangedCommandParameterProperty, value); }
		/// <summary>
		/// The converter lets XAML name a keyboard as a string, such as Keyboard="Numeric".
		/// </summary>
		[System.ComponentModel.TypeConverter(typeof(Microsoft.Maui.Converters.KeyboardTypeConverter))]
		public Keyboard Keyboard { get => (Keyboard)GetValue(KeyboardProperty); set => SetValue(KeyboardProperty, value); }
		public int MaxCharacterCount { get => (int)GetValue(MaxCharacterCountProperty); set => SetValue(MaxCharacterCountProperty, value); }
		public CharacterCounterVisibility CharacterCounterVisibility { get => (CharacterCounterVisibility)GetValue(CharacterCounterVisibilityProperty); set => SetValue(CharacterCounterVisibilityProperty, value); }
		public OverflowMode MaxCharacterCountOverflowMode { get => (OverflowMode)GetValue(MaxCharacterCountOverflowModeProperty); set => SetValue(MaxCharacterCountOverflowModeProperty, value); }

		public event EventHandler<TextChangedEventArgs> TextChanged;
		/// <summary>
		/// The command gets TextChangedCommandParameter, not the new text. A handler that needs the
		/// text reads it from the event args or from Text.
		/// </summary>
		protected virtual void OnTextChanged(string oldValue, string newValue) {
			TextChanged?.Invoke(this, new TextChangedEventArgs(oldValue, newValue));
			ExecuteCommand(TextChangedCommand, TextChangedCommandParameter);
		}
		/// <summary>
		/// Clearing sets null rather than an empty string, so a change from "abc" raises
		/// TextChanged with a null new value.
		/// </summary>
		protected override void ClearValue() => Text = null;
	}

	/// <summary>
	/// A one-line text editor; Mask and the autofill hint are kept for the platform's input.
	/// </summary>
	public class TextEdit : TextEditBase {
		public static readonly BindableProperty MaskProperty = BindableProperty.Create(nameof(Mask), typeof(string), typeof(TextEdit), null);
		public static readonly BindableProperty AutofillContentTypeProperty = BindableProperty.Create(nameof(AutofillContentType), typeof(AutofillContentType), typeof(TextEdit), AutofillContentType.None);
		public string Mask { get => (string)GetValue(MaskProperty); set => SetValue(MaskProperty, value); }
		public AutofillContentType AutofillContentType { get => (AutofillContentType)GetValue(AutofillContentTypeProperty); set => SetValue(AutofillContentTypeProperty, value); }
	}

	/// <summary>
	/// A text editor of several lines: it grows from MinLineCount up to MaxLineCount.
	/// </summary>
	public class MultilineEdit : TextEditBase {
		/// <summary>
		/// The minimum defaults to one line, and MaxLineCount defaults to 0.
		/// </summary>
		public static readonly BindableProperty MinLineCountProperty = BindableProperty.Create(nameof(MinLineCount), typeof(int), typeof(MultilineEdit), 1);
		public static readonly BindableProperty MaxLineCountProperty = BindableProperty.Create(nameof(MaxLineCount), typeof(int), typeof(MultilineEdit), 0);
		public int MinLineCount { get => (int)GetValue(MinLineCountProperty); set => SetValue(MinLineCountProperty, value); }
		public int MaxLineCount { get => (int)GetValue(MaxLineCountProperty); set => SetValue(MaxLineCountProperty, value); }
	}
}
