/*
 * Bridges a MAUI CheckEdit element to a native DXCheckEdit view on iOS. ConnectHandler subscribes
 * to native value changes and element icon changes, then UpdateAll pushes every property to the
 * native view. After that, UpdateValue handles one changed property at a time. Most Assign methods
 * read from ActualAppearance rather than the raw element properties. A single Locker is shared
 * between AssignValue (element to native) and OnValueChanged (native to element) so that a value
 * pushed one way is not echoed back the other way.
 */
using System;
using System.Runtime.InteropServices;
using DevExpress.iOS.Editors;
using DevExpress.Maui.Core.Internal;
using DevExpress.Maui.Core.iOS.Internal;
using DevExpress.Maui.Editors.iOS.Internal;
using DevExpress.Maui.Mvvm;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Handlers;
using UIKit;

namespace DevExpress.Maui.Editors.Internal {
	public class CheckEditHandler : DXViewHandler<CheckEdit, DXCheckEdit> {
		IElementController Controller { get { return Element; } }
		CheckEditActualAppearance ActualAppearance { get { return Element.ActualAppearance; } }

		/// <summary>
		/// LabelNumberOfLines of 0 follows the UIKit convention for an unlimited line count, so
		/// with word wrapping a long label grows vertically instead of being cut off.
		/// </summary>
		protected override DXCheckEdit CreateNativeView() {
			return new DXCheckEdit {
				LabelLineBreakMode = UILineBreakMode.WordWrap,
				LabelNumberOfLines = 0
			};
		}

		protected override void ConnectHandler(DXCheckEdit nativeView) {
			base.ConnectHandler(nativeView);
			// The three lambdas are static and capture nothing, so the subscription does not hold
			// the handler through a closure. The second lambda removes the same Handler delegate
			// from the native view.
			Control.ValueChanged += WeakSubscriber.Create<CheckEditHandler, EventArgs, EventHandler>(this,
				static (x, s, e) => x.OnValueChanged(s, e),
				static (x, o) => ((DXCheckEdit)o).ValueChanged -= x.Handler,
				static x => x.OnEvent).Handler;

			Element.IconPropertyChanged += OnIconPropertyChanged;

			// Runs after both subscriptions are in place, so the initial push happens on a fully
			// wired handler.
			UpdateAll();
		}

		protected override void DisconnectHandler(DXCheckEdit nativeView) {
			base.DisconnectHandler(nativeView);
			Element.IconPropertyChanged -= OnIconPropertyChanged;
		}

		/// <summary>
		/// Several element properties share one Assign method. Both Label and LabelTextDecorations
		/// rebuild the whole label text, and all four font properties rebuild the font. Any other
		/// property name goes to the base handler.
		/// </summary>
		public override void UpdateValue(string property) {
			if(IsPlatformViewDisposed()) return;

			switch(property) {
				case nameof(CheckEdit.IsChecked): AssignValue(); break;
				case nameof(CheckEdit.Label):
				case nameof(CheckEdit.LabelTextDecorations): AssignLabelText(); break;
				case nameof(CheckEdit.AllowIndeterminateInput): AssignAllowIndeterminateInput(); break;
				case nameof(CheckEdit.CheckBoxPosition): AssignCheckBoxPosition(); break;
				case nameof(CheckEdit.CheckBoxAlignment): AssignCheckBoxAlignment(); break;
				case nameof(CheckEdit.LabelHorizontalAlignment): AssignLabelHorizontalAlignment(); break;
				case nameof(CheckEdit.LabelVerticalAlignment): AssignLabelVerticalAlignment(); break;
				case nameof(CheckEdit.CheckBoxIndent): AssignCheckBoxIndent(); break;
				case nameof(CheckEdit.CheckedCheckBoxImage): AssignCheckedCheckBoxImage(); break;
				case nameof(CheckEdit.UncheckedCheckBoxImage): AssignUncheckedCheckBoxImage(); break;
				case nameof(CheckEdit.IndeterminateCheckBoxImage): AssignIndeterminateCheckBoxImage(); break;
				case nameof(CheckEdit.CheckBoxColor): AssignCheckBoxColor(); break;
				case nameof(CheckEdit.CheckedCheckBoxColor): AssignCheckedCheckBoxColor(); break;
				case nameof(CheckEdit.DisabledCheckBoxColor): AssignDisabledCheckBoxColor(); break;
				case nameof(CheckEdit.DisabledCheckedCheckBoxColor): AssignDisabledCheckedCheckBoxColor(); break;
				case nameof(CheckEdit.LabelColor): AssignLabelColor(); break;
				case nameof(CheckEdit.DisabledLabelColor): AssignDisabledLabelColor(); break;
				case nameof(CheckEdit.Padding): AssignPadding(); break;
				case nameof(CheckEdit.FontAutoScalingEnabled):
				case nameof(CheckEdit.LabelFontSize):
				case nameof(CheckEdit.LabelFontAttributes):
				case nameof(CheckEdit.LabelFontFamily): AssignLabelFontSettings(); break;
				default: base.UpdateValue(property); break;
			}
		}
		/// <summary>
		/// Images and padding are pushed only when explicitly set on the element, so the native
		/// defaults stay in place otherwise.
		/// </summary>
		protected override void UpdateAll() {
			if(IsPlatformViewDisposed()) return;

			var element = (BindableObject)Element;

			// Colors and fonts are assigned unconditionally. They come from ActualAppearance,
			// which supplies a value even when the element property is unset.
			AssignValue();
			AssignLabelText();
			AssignAllowIndeterminateInput();
			AssignCheckBoxPosition();
			AssignCheckBoxAlignment();
			AssignLabelHorizontalAlignment();
			AssignLabelVerticalAlignment();
			AssignCheckBoxIndent();
			if(element.IsSet(CheckEdit.CheckedCheckBoxImageProperty))
				AssignCheckedCheckBoxImage();
			if(element.IsSet(CheckEdit.UncheckedCheckBoxImageProperty))
				AssignUncheckedCheckBoxImage();
			if(element.IsSet(CheckEdit.IndeterminateCheckBoxImageProperty))
				AssignIndeterminateCheckBoxImage();
			if(Element.IsSet(CheckEdit.PaddingProperty))
				AssignPadding();
			AssignCheckBoxColor();
			AssignCheckedCheckBoxColor();
			AssignDisabledCheckBoxColor();
			AssignDisabledCheckedCheckBoxColor();
			AssignLabelColor();
			AssignDisabledLabelColor();
			AssignLabelFontSettings();
		}

		#region Image Properties
		/// <summary>
		/// Reloads only the image for the state named in the event. An IconType outside the three
		/// listed cases is ignored.
		/// </summary>
		void OnIconPropertyChanged(object sender, CheckEditIconPropertyChangedEventArgs e) {
			switch(e.IconType) {
				case CheckEditIconType.Checked: AssignCheckedCheckBoxImage(); break;
				case CheckEditIconType.Unchecked: AssignUncheckedCheckBoxImage(); break;
				case CheckEditIconType.Indeterminate: AssignIndeterminateCheckBoxImage(); break;
			}
		}
		#endregion

		#region Value Properties
		void AssignValue() {
			if(IsPlatformViewDisposed()) return;
			// Runs as a locked action, so a ValueChanged raised by this write is skipped in
			// OnValueChanged. A null IsChecked becomes the Indeterminate native value.
			locker.DoLockedActionIfNotLocked(() => Control.Value = ValueConverters.ToCheckEditValue(Element.IsChecked));
		}
		#endregion

		#region Label Properties
		void AssignLabelText() {
			if(IsPlatformViewDisposed()) return;
			var element = Element;
			var text = element.Label;
			// When decorations are set, an attributed string is used even if the flags are None.
			// That string covers the full range, so for "Agree" the range is (0, 5). Strikethrough
			// and Underline are independent flags, and both can be applied.
			if(((BindableObject)element).IsSet(CheckEdit.LabelTextDecorationsProperty)) {
				var decorations = element.LabelTextDecorations;
				var mutableAttributedString = new Foundation.NSMutableAttributedString(text);
				var range = new Foundation.NSRange(0, mutableAttributedString.Length);

				if((decorations & TextDecorations.Strikethrough) != 0) {
					var key = UIStringAttributeKey.StrikethroughStyle;
					mutableAttributedString.AddAttribute(key, Foundation.NSNumber.FromInt32((int)NSUnderlineStyle.Single), range);
				}
				if((decorations & TextDecorations.Underline) != 0) {
					var key = UIStringAttributeKey.UnderlineStyle;
					mutableAttributedString.AddAttribute(key, Foundation.NSNumber.FromInt32((int)NSUnderlineStyle.Single), range);
				}
				Control.AttributedLabel = mutableAttributedString;
			}
			else Control.Label = text;
			// Reports a platform size change because new text or decorations can change the
			// measured size of the control.
			MauiReflection.VisualElement.PlatformSizeChanged(Element);
		}
		void AssignAllowIndeterminateInput() {
			if(IsPlatformViewDisposed()) return;
			Control.AllowIndeterminateInput = Element.AllowIndeterminateInput;
		}
		void AssignCheckBoxPosition() {
			if(IsPlatformViewDisposed()) return;
			Control.CheckboxPosition = Element.CheckBoxPosition.ToNative();
		}
		void AssignCheckBoxAlignment() {
			if(IsPlatformViewDisposed()) return;
			Control.CheckboxAlignment = Element.CheckBoxAlignment.ToAlignment();
		}
		void AssignLabelHorizontalAlignment() {
			if(IsPlatformViewDisposed()) return;
			Control.LabelTextAlignment = AlignmentHelper.ToUITextAlignment(Element.LabelHorizontalAlignment);
		}
		void AssignLabelVerticalAlignment() {
			if(IsPlatformViewDisposed()) return;
			Control.LabelTextVerticalAlignment = Element.LabelVerticalAlignment.ToVerticalAlignment();
		}
		void AssignCheckBoxIndent() {
			if(IsPlatformViewDisposed()) return;
			// ActualAppearance.CheckBoxIntent is cast to NFloat, the type the native property
			// takes.
			Control.CheckboxIndent = (NFloat)ActualAppearance.CheckBoxIntent;
		}
		/// <summary>
		/// This is async void, so callers do not wait for the image to load. The disposal check is
		/// repeated inside the callback because the native view can be disposed while the image
		/// loads. A null image falls back to the native default for the Selected state.
		/// </summary>
		async void AssignCheckedCheckBoxImage() {
			if(IsPlatformViewDisposed()) return;
			await ImageConverter.SetPlatformImageAsync(this, Element.GetCheckedCheckBoxImage(), (img) => {
				if(IsPlatformViewDisposed()) return;
				var imageResult = img ?? DXCheckEdit.GetDefaultCheckedCheckboxImage();
				Control.SetCheckBoxImageForState(imageResult, UIControlState.Selected);
			});
		}
		/// <summary>
		/// Unchecked images go to the Normal state. A null result restores the native default
		/// unchecked image.
		/// </summary>
		async void AssignUncheckedCheckBoxImage() {
			if(IsPlatformViewDisposed()) return;
			await ImageConverter.SetPlatformImageAsync(this, Element.GetUncheckedCheckBoxImage(), (img) => {
				if(IsPlatformViewDisposed()) return;
				var imageResult = img ?? DXCheckEdit.GetDefaultUncheckedCheckboxImage();
				Control.SetCheckBoxImageForState(imageResult, UIControlState.Normal);
			});
		}
		/// <summary>
		/// Indeterminate images use the custom DXIndeterminateState control state rather than a
		/// standard UIKit state.
		/// </summary>
		async void AssignIndeterminateCheckBoxImage() {
			if(IsPlatformViewDisposed()) return;
			await ImageConverter.SetPlatformImageAsync(this, Element.GetIndeterminateCheckBoxImage(), (img) => {
				if(IsPlatformViewDisposed()) return;
				var imageResult = img ?? DXCheckEdit.GetDefaultIndeterminateCheckboxImage();
				Control.SetCheckBoxImageForState(imageResult, DXConstants.DXIndeterminateState);
			});
		}
		void AssignCheckBoxColor() {
			if(IsPlatformViewDisposed()) return;
			var uiColor = ActualAppearance.CheckBoxColor.ToIconUIColorDX();
			// The highlighted color is the normal color with HighlightedColorAlpha applied. A null
			// uiColor gives a null highlighted color, and that null is passed to the native
			// setter.
			var highlightedColor = uiColor?.ColorWithAlpha(DXColorConstants.HighlightedColorAlpha);
			Control.SetCheckBoxColorForState(uiColor, UIControlState.Normal);
			Control.SetCheckBoxColorForState(highlightedColor, UIControlState.Highlighted);

			// Refreshes the disabled color after the normal and highlighted entries are set, so a
			// CheckBoxColor change also re-applies the Disabled state.
			AssignDisabledCheckBoxColor();
		}
		void AssignCheckedCheckBoxColor() {
			if(IsPlatformViewDisposed()) return;
			var uiColor = ActualAppearance.CheckedCheckBoxColor.ToIconUIColorDX();
			var highlightedColor = uiColor?.ColorWithAlpha(DXColorConstants.HighlightedColorAlpha);
			// The checked color serves both the Selected and the indeterminate states, each with
			// and without Highlighted.
			Control.SetCheckBoxColorForState(uiColor, UIControlState.Selected);
			Control.SetCheckBoxColorForState(uiColor, DXConstants.DXIndeterminateState);
			Control.SetCheckBoxColorForState(highlightedColor, UIControlState.Selected | UIControlState.Highlighted);
			Control.SetCheckBoxColorForState(highlightedColor, UIControlState.Highlighted | DXConstants.DXIndeterminateState);

			// Re-applies the disabled-checked colors after the checked entries, mirroring
			// AssignCheckBoxColor.
			AssignDisabledCheckedCheckBoxColor();
		}

		void AssignDisabledCheckBoxColor() {
			if(IsPlatformViewDisposed()) return;
			var uiColor = ActualAppearance.DisabledCheckBoxColor.ToIconUIColorDX();
			Control.SetCheckBoxColorForState(uiColor, UIControlState.Disabled);
		}
		void AssignDisabledCheckedCheckBoxColor() {
			if(IsPlatformViewDisposed()) return;
			var uiColor = ActualAppearance.DisabledCheckedCheckBoxColor.ToIconUIColorDX();
			// Disabled combined with Selected, and Disabled combined with indeterminate, both use
			// the same disabled-checked color.
			Control.SetCheckBoxColorForState(uiColor, UIControlState.Disabled | UIControlState.Selected);
			Control.SetCheckBoxColorForState(uiColor, UIControlState.Disabled | DXConstants.DXIndeterminateState);
		}

		void AssignLabelColor() {
			if(IsPlatformViewDisposed()) return;
			Control.SetLabelColorForState(ActualAppearance.LabelColor.ToUIColorDX(), UIControlState.Normal);
		}
		void AssignDisabledLabelColor() {
			if(IsPlatformViewDisposed()) return;
			Control.SetLabelColorForState(ActualAppearance.DisabledLabelColor.ToUIColorDX(), UIControlState.Disabled);
		}

		void AssignPadding() {
			if(IsPlatformViewDisposed()) return;
			var padding = ActualAppearance.Padding;
			// Thickness values map to UIEdgeInsets in top, left, bottom, right order and are set
			// as the native view's LayoutMargins.
			Control.LayoutMargins = new UIEdgeInsets((NFloat)padding.Top, (NFloat)padding.Left, (NFloat)padding.Bottom, (NFloat)padding.Right);
		}

		void AssignLabelFontSettings() {
			if(IsPlatformViewDisposed()) return;
			var element = Element;
			// Font attributes and auto-scaling come from the element, while family and size come
			// from ActualAppearance.
			var font = FontBuilder.CreateFont(element.LabelFontAttributes, ActualAppearance.LabelFontFamily, ActualAppearance.LabelFontSize, element.FontAutoScalingEnabled);
			Control.LabelFont = font.ConvertToUIFont(Element);
			// The size change is reported because a different font can change the label's measured
			// size.
			MauiReflection.VisualElement.PlatformSizeChanged(Element);
		}
		#endregion
		#region Event Handlers
		void OnValueChanged(object? sender, EventArgs args) {
			if(IsPlatformViewDisposed()) return;
			// Skipped while AssignValue holds the locker. Otherwise the native value is converted
			// back to bool? (Indeterminate becomes null) and written to IsCheckedProperty through
			// SetValueFromRenderer.
			locker.DoIfNotLocked(() => MauiReflection.IElementController.SetValueFromRenderer(Controller, CheckEdit.IsCheckedProperty, Control.Value.ToNullableBool()));
		}
		#endregion
		/// <summary>
		/// Shared by AssignValue and OnValueChanged to separate the two directions of value sync.
		/// </summary>
		readonly Locker locker = new Locker();
	}
}
