/*
 * Turns a DXContentBundle into the single View shown inside a parent, and adds and removes views
 * through the supplied delegates. A hidden connector shows nothing. A template produces a view
 * from CreateContent, and that view is rebuilt only when the template object changes or no view
 * exists. Non-View content without a template is shown as text in one reusable Label that takes
 * the text properties. View content without a template is shown as is. Nothing is built until
 * ForceLoad runs, either directly or from the parent's ParentChanging event.
 */
using System;
using System.Collections.Generic;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using DevExpress.Maui.Mvvm;

namespace DevExpress.Maui.Core.Internal; 
public class DXContentConnector {
	public static readonly TextAlignment DefaultHorizontalAlignment = TextAlignment.Start;
	public static readonly TextAlignment DefaultVerticalAlignment = TextAlignment.Start;
	public static readonly double DefaultFontSize = Constants.Label.DefaultFontSize;
	public static readonly bool DefaultFontAutoScalingEnabled = true;
	public static readonly LineBreakMode DefaultTextLineBreakMode = LineBreakMode.WordWrap;
	/// <summary>
	/// Uses the default of Constants.Label.CharacterSpacingProperty when it is a double, and 0.0
	/// otherwise.
	/// </summary>
	public static readonly double DefaultTextCharacterSpacing = Constants.Label.CharacterSpacingProperty.DefaultValue switch {
		double v => v,
		_ => 0.0,
	};
	public static readonly int DefaultTextMaxLines = -1;
	public static readonly double DefaultTextLineHeight = -1.0;
	/// <summary>
	/// Sentinel that no view binding context can equal; once stored, content changes stop
	/// overwriting the template view's BindingContext until a new view is created.
	/// </summary>
	static readonly object StopUpdateBindingContext = new object();
	DXContentBundle contentBundle;
	View actualView;
	bool isLoaded;
	bool isVisible = true;
	TextAlignment textHorizontalAlignment = DefaultHorizontalAlignment;
	TextAlignment textVerticalAlignment = DefaultVerticalAlignment;
	/// <summary>
	/// Null leaves the label's current text color unchanged.
	/// </summary>
	Color textColor;
	string fontFamily;
	double fontSize = DefaultFontSize;
	bool fontAutoScalingEnabled = DefaultFontAutoScalingEnabled;
	/// <summary>
	/// Null values here map to None or Default when applied to the label.
	/// </summary>
	FontAttributes? fontAttributes;
	TextDecorations? textDecorations;
	TextTransform? textTransform;
	LineBreakMode textLineBreakMode = DefaultTextLineBreakMode;
	double textCharacterSpacing = DefaultTextCharacterSpacing;
	int textMaxLines = DefaultTextMaxLines;
	double textLineHeight = DefaultTextLineHeight;
	readonly Element parent;
	readonly Action<View> addView;
	readonly Action<View> removeView;
	public DXContentBundle ContentBundle {
		get => contentBundle;
		set => SetPropertyHelper.Set(ref contentBundle, value, OnContentBundleChanged);
	}
	public bool IsVisible {
		get => isVisible;
		set => SetPropertyHelper.Set(ref isVisible, value, OnIsVisibleChanged);
	}
	public View ActualView {
		get => actualView;
		private set => SetActualView(value);
	}
	public event EventHandler<ValueChangedEventArgs<View>> ActualViewChanged;
	public TextAlignment TextHorizontalAlignment {
		get => textHorizontalAlignment;
		set => SetPropertyHelper.Set(ref textHorizontalAlignment, value, ApplyTextProperties);
	}
	public TextAlignment TextVerticalAlignment {
		get => textVerticalAlignment;
		set => SetPropertyHelper.Set(ref textVerticalAlignment, value, ApplyTextProperties);
	}
	public Color TextColor {
		get => textColor;
		set => SetPropertyHelper.Set(ref textColor, value, ApplyTextProperties);
	}
	public TextDecorations? TextDecorations {
		get => textDecorations;
		set => SetPropertyHelper.Set(ref textDecorations, value, ApplyTextProperties);
	}
	public TextTransform? TextTransform {
		get => textTransform;
		set => SetPropertyHelper.Set(ref textTransform, value, ApplyTextProperties);
	}
	public LineBreakMode TextLineBreakMode {
		get => textLineBreakMode;
		set => SetPropertyHelper.Set(ref textLineBreakMode, value, ApplyTextProperties);
	}
	public double TextCharacterSpacing {
		get => textCharacterSpacing;
		set => SetPropertyHelper.Set(ref textCharacterSpacing, value, ApplyTextProperties);
	}
	public int TextMaxLines {
		get => textMaxLines;
		set => SetPropertyHelper.Set(ref textMaxLines, value, ApplyTextProperties);
	}
	public double TextLineHeight {
		get => textLineHeight;
		set => SetPropertyHelper.Set(ref textLineHeight, value, ApplyTextProperties);
	}
	public string FontFamily {
		get => fontFamily;
		set => SetPropertyHelper.Set(ref fontFamily, value, ApplyTextProperties);
	}
	public double FontSize {
		get => fontSize;
		set => SetPropertyHelper.Set(ref fontSize, value, ApplyTextProperties);
	}
	public FontAttributes? FontAttributes {
		get => fontAttributes;
		set => SetPropertyHelper.Set(ref fontAttributes, value, ApplyTextProperties);
	}
	public bool FontAutoScalingEnabled {
		get => fontAutoScalingEnabled;
		set => SetPropertyHelper.Set(ref fontAutoScalingEnabled, value, ApplyTextProperties);
	}
	/// <summary>
	/// False when both content and template are null, even if IsVisible is true.
	/// </summary>
	public bool ActualIsVisible => IsVisible && (ContentBundle.Content != null || ContentBundle.Template != null);
	/// <summary>
	/// Last content this connector assigned as the template view's BindingContext, or the sentinel.
	/// </summary>
	object ViewBindingContext { get; set; }
	Label Label { get; set; }
	public DXContentConnector(DXViewBase parent, DXContentBundleConnector contentBundleConnector ) : this(parent, 
		(x) => parent.VisualChildrenCore.Add(x),
		(x) => parent.VisualChildrenCore.Remove(x)) {
		// Each bundle published by the bundle connector replaces ContentBundle, which drives the
		// view update.
		contentBundleConnector.ActualContentChanged += (s, e) => ContentBundle = e.NewValue;
	}
	public DXContentConnector(Element parent, Action<View> addView, Action<View> removeView) {
		this.parent = parent;
		this.parent.ParentChanging += (s, e) => ForceLoad();
		this.addView = addView;
		this.removeView = removeView;
	}
	public void ForceLoad() {
		if(isLoaded) {
			return;
		}
		isLoaded = true;
		// Passes true so a template, if present, produces its view on first load.
		UpdateActualContentView(true);
	}
	void OnContentBundleChanged(DXContentBundle ov, DXContentBundle nv) {
		// Templates are compared by reference, so a new but equivalent DataTemplate still rebuilds
		// the view.
		bool templateChanged = ov.Template != nv.Template;
		// When the view was replaced, OnActualViewChanged has already set its binding context;
		// otherwise the existing view or label text is refreshed here.
		if(UpdateActualContentView(templateChanged))
			return;
		UpdateBindingContext(false);
	}
	void OnActualViewChanged(View ov, View nv) {
		// The label is hidden rather than removed, so it stays among the parent's children for
		// reuse; any other outgoing view is removed.
		if(Label != null && ov == Label) {
			Label.IsVisible = false;
		}
		else if(ov != null) {
			removeView(ov);
		}
		// Binding context, label text and text properties are set before the new view is added or
		// shown, so it appears with its data.
		UpdateBindingContext(true);
		ApplyTextProperties();
		if(Label != null && nv == Label) {
			Label.IsVisible = true;
		} else if(nv != null) {
			addView(nv);
		}
		ActualViewChanged?.Invoke(this, new ValueChangedEventArgs<View>(ov, nv));
	}
	void OnIsVisibleChanged() {
		// Passing false still rebuilds a template view after re-showing, because hiding set
		// ActualView to null.
		UpdateActualContentView(false);
	}
	bool UpdateActualContentView(bool templateChanged) {
		if(!isLoaded) {
			return false;
		}
		if(!IsVisible) {
			return SetActualView(null);
		}
		object content = ContentBundle.Content;
		DataTemplate template = ContentBundle.Template;
		// Only non-View content without a template goes to the label; View content with a template
		// becomes the template view's BindingContext instead.
		if(template == null && content != null && !(content is View)) {
			return SetActualView(GetOrCreateLabel());
		}
		if(template != null) {
			// With the same template and an existing view, this returns false and keeps the view,
			// so the caller refreshes its binding context.
			return (templateChanged || ActualView == null) ? SetActualView((View)template.CreateContent()) : false;
		}
		if(content is View contentView) {
			return SetActualView(contentView);
		}
		return SetActualView(null);
	}
	/// <summary>
	/// The label gets only text; a View shown without a template is left alone; a template view
	/// follows Content under the same set-or-still-ours rule as the bundle connector.
	/// </summary>
	void UpdateBindingContext(bool init) {
		if(init)
			ViewBindingContext = null;
		if(ActualView == null)
			return;
		if(Label != null && ActualView == Label) {
			// Null content gives the label null text.
			Label.Text = ContentBundle.Content?.ToString();
			return;
		}
		if(ContentBundle.Template == null)
			return;
		if(init) {
			if(!ActualView.IsSet(BindableObject.BindingContextProperty)) {
				ActualView.BindingContext = ContentBundle.Content;
				ViewBindingContext = ContentBundle.Content;
			} else {
				ViewBindingContext = StopUpdateBindingContext;
			}
		} else {
			if(ActualView.BindingContext == ViewBindingContext) {
				ActualView.BindingContext = ContentBundle.Content;
				ViewBindingContext = ContentBundle.Content;
			} else {
				ViewBindingContext = StopUpdateBindingContext;
			}
		}
	}
	void ApplyTextProperties() {
		// Text properties are applied only while the label is the current view;
		// OnActualViewChanged applies them again after each switch.
		if(Label == null || ActualView != Label) {
			return;
		}
		Label.HorizontalTextAlignment = TextHorizontalAlignment;
		Label.VerticalTextAlignment = TextVerticalAlignment;
		if(TextColor != null) {
			Label.TextColor = TextColor;
		}
		Label.FontFamily = FontFamily;
		Label.FontSize = FontSize;
		Label.FontAttributes = FontAttributes ?? Microsoft.Maui.Controls.FontAttributes.None;
		Label.TextDecorations = TextDecorations ?? Microsoft.Maui.TextDecorations.None;
		Label.TextTransform = TextTransform ?? Microsoft.Maui.TextTransform.Default;
		Label.FontAutoScalingEnabled = FontAutoScalingEnabled;
		Label.LineBreakMode = TextLineBreakMode;
		Label.CharacterSpacing = TextCharacterSpacing;
		Label.MaxLines = TextMaxLines;
		Label.LineHeight = TextLineHeight;
	}
	Label GetOrCreateLabel(){
		if(Label != null) {
			return Label;
		}
		// The label is created and added to the parent only once; later switches only change its
		// IsVisible.
		Label = new DXLabel {
			BindingContext = null
		};
		// Gives the label an empty set of visual state groups.
		VisualStateManager.SetVisualStateGroups(Label, [ ]);
		addView(Label);
		return Label;
	}
	bool SetActualView(View value) {
		return SetPropertyHelper.Set(ref actualView, value, OnActualViewChanged);
	}
}
