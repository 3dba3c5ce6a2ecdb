/*
 * Holds the content, template and template selector set on a parent element, and turns them into
 * one DXContentBundle of content plus resolved template, raised through ActualContentChanged. No
 * template is resolved and no bundle is built until ForceLoad runs, which the parent's
 * ParentChanging event triggers. An explicit ContentTemplate takes precedence over
 * ContentTemplateSelector. When the content is a BindableObject, the parent's binding context is
 * copied into it for as long as nothing else has changed the content's own binding context.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using System;
using DevExpress.Maui.Core;
using DevExpress.Maui.Mvvm;

namespace DevExpress.Maui.Core.Internal; 
/// <summary>
/// Content paired with the template resolved for it, which is null when neither a template nor a
/// selector supplies one.
/// </summary>
public readonly record struct DXContentBundle(object Content, DataTemplate Template);
public class DXContentBundleConnector {
	/// <summary>
	/// Sentinel that no real binding context can equal, so once ContentBindingContext holds it,
	/// parent context changes stop reaching the content until Content is replaced.
	/// </summary>
	static readonly object StopUpdateBindingContext = new object();
	object content;
	DataTemplate contentTemplate;
	DataTemplateSelector contentTemplateSelector;
	DXContentBundle actualContent;
	DataTemplate actualTemplate;
	bool isLoaded;
	public Element Parent { get; private set; }
	public object Content {
		get => content;
		set => SetPropertyHelper.Set(ref content, value, OnContentChanged);
	}
	public DataTemplate ContentTemplate {
		get => contentTemplate;
		set => SetPropertyHelper.Set(ref contentTemplate, value, OnContentTemplateChanged);
	}
	public DataTemplateSelector ContentTemplateSelector {
		get => contentTemplateSelector;
		set => SetPropertyHelper.Set(ref contentTemplateSelector, value, OnContentTemplateSelectorChanged);
	}
	public DXContentBundle ActualContent {
		get => actualContent;
		private set => SetPropertyHelper.Set(ref actualContent, value, OnActualContentChanged);
	}
	public event EventHandler<ValueChangedEventArgs<DXContentBundle>> ActualContentChanged;
	DataTemplate ActualTemplate {
		get => actualTemplate;
		set => SetPropertyHelper.Set(ref actualTemplate, value, OnActualTemplateChanged);
	}
	/// <summary>
	/// Last binding context this connector pushed into the content, or the sentinel when it has
	/// stopped tracking.
	/// </summary>
	object ContentBindingContext { get; set; }
	public DXContentBundleConnector(Element parent) {
		Parent = parent;
		Parent.ParentChanging += (s, e) => ForceLoad();
		Parent.BindingContextChanged += (s, e) => OnBindingContextChanged();
	}
	public void ForceLoad() {
		if(isLoaded) {
			return;
		}
		isLoaded = true;
		UpdateActualTemplateAndContentBundle();
	}
	void OnBindingContextChanged() {
		UpdateContentBindingContext(false);
	}
	void OnContentChanged(object ov, object nv) {
		// The old content is cleared only if it still holds the context this connector gave it, so
		// a detached object does not keep the parent's data.
		if(ov is BindableObject bindable && bindable.BindingContext == ContentBindingContext) {
			bindable.BindingContext = null;
			ContentBindingContext = null;
		}
		UpdateContentBindingContext(true);
		UpdateActualTemplateAndContentBundle();
	}
	void OnContentTemplateChanged() {
		if(ContentTemplate is DataTemplateSelector) {
			throw new NotSupportedException("You are using an instance of DataTemplateSelector to set the ContentTemplate property. Use ContentTemplateSelector property instead to set a template selector.");
		}
		UpdateActualTemplate();
	}
	void OnContentTemplateSelectorChanged() {
		UpdateActualTemplate();
	}
	void OnActualTemplateChanged() {
		UpdateContentBundle();
	}
	void OnActualContentChanged(DXContentBundle ov, DXContentBundle nv) {
		ActualContentChanged?.Invoke(this, new ValueChangedEventArgs<DXContentBundle>(ov, nv));
	}
	/// <summary>
	/// With init true (new content), the parent's context is copied only when the content's
	/// BindingContext is not set. With init false (parent context changed), it is copied only when
	/// the content still holds the last copied value; otherwise tracking stops.
	/// </summary>
	void UpdateContentBindingContext(bool init) {
		BindableObject contentObj = Content as BindableObject;
		if(contentObj == null) {
			ContentBindingContext = StopUpdateBindingContext;
			return;
		}
		if(init) {
			if(!contentObj.IsSet(BindableObject.BindingContextProperty)) {
				contentObj.BindingContext = Parent.BindingContext;
				ContentBindingContext = Parent.BindingContext;
			} else {
				ContentBindingContext = StopUpdateBindingContext;
			}
		} else {
			if(contentObj.BindingContext == ContentBindingContext) {
				contentObj.BindingContext = Parent.BindingContext;
				ContentBindingContext = Parent.BindingContext;
			} else {
				ContentBindingContext = StopUpdateBindingContext;
			}
		}
	}
	void UpdateActualTemplateAndContentBundle() {
		// A true result means the resolved template changed and OnActualTemplateChanged already
		// rebuilt the bundle, so rebuilding again is skipped.
		if(UpdateActualTemplate())
			return;
		UpdateContentBundle();
	}
	bool UpdateActualTemplate() {
		if(!isLoaded) {
			return false;
		}
		if(ContentTemplate != null) {
			return SetActualContentTemplate(ContentTemplate);
		}
		if(ContentTemplateSelector != null) {
			// The selector is asked again on every content change, receiving the content and the
			// parent element.
			return SetActualContentTemplate(ContentTemplateSelector.SelectTemplate(Content, Parent));
		}
		return SetActualContentTemplate(null);
	}
	void UpdateContentBundle() {
		if(!isLoaded) {
			return;
		}
		// A new bundle is built from the current Content and resolved template, and the
		// ActualContent setter notifies listeners.
		ActualContent = new DXContentBundle(Content, ActualTemplate);
	}
	bool SetActualContentTemplate(DataTemplate value) {
		// Sets the field through the same change callback as the ActualTemplate setter, but
		// returns whether the value changed.
		return SetPropertyHelper.Set(ref actualTemplate, value, OnActualTemplateChanged);
	}
}
