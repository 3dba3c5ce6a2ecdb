/*
 * Defines an autocomplete text editor that adds single-item selection, a submit icon, prefix and
 * suffix text, and caret and selection positions to its base editor. Picking an item in the
 * suggestion list runs through OnCollectionViewSelectionChanged, which stores the item in
 * SelectedItem, clears the list's own selection and raises the change notifications.
 * SetCollectionViewSelection and EnsureSelectionVisible push SelectedItem back into the list and
 * scroll to it. The submit icon flows from the SubmitIcon property into an image source connector,
 * whose ActualSourceChanged event triggers RaiseIconPropertyChanged; GetSubmitIcon reads the
 * resolved source. Members marked obsolete forward to their newer equivalents.
 */
using System;
using System.ComponentModel;
using System.Windows.Input;
using DevExpress.Maui.Core;
using DevExpress.Maui.Core.Internal;
using DevExpress.Maui.Editors.Internal;
using DevExpress.Maui.CollectionView;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace DevExpress.Maui.Editors {
	public class AutoCompleteEdit : AutoCompleteEditBase, IBindingContextParent {
		private static readonly BPRegistrar<AutoCompleteEdit> builder = new BPRegistrar<AutoCompleteEdit>();
		/// <summary>
		/// Defaults to OneWay because the control itself writes this value, through
		/// SetValueFromRenderer, when the user picks a suggestion.
		/// </summary>
		public static readonly BindableProperty SelectedItemProperty = builder.Create<object>(nameof(SelectedItem), null, null, null, null, BindingMode.OneWay);
		public static readonly BindableProperty CursorPositionProperty = BindingUtils.Instance.CreateBindableProperty<AutoCompleteEdit, int>(nameof(CursorPosition), 0, BindingMode.OneWay);
		public static readonly BindableProperty SelectionStartProperty = builder.Create(nameof(SelectionStart), 0, null, null, null, BindingMode.OneWay);
		public static readonly BindableProperty SelectionLengthProperty = builder.Create(nameof(SelectionLength), 0, null, null, null, BindingMode.OneWay);
		/// <summary>
		/// The change callback hands the new image to the connector, whose ActualSourceChanged
		/// event then calls OnSubmitIconPropertyChanged; it reaches the connector through
		/// SubmitIconImageSourceConnector so the field is in place even when the property is set
		/// early.
		/// </summary>
		public static readonly BindableProperty SubmitIconProperty = builder.Create<ImageSource>(nameof(SubmitIcon), null, (x, ov, nv) => x.SubmitIconImageSourceConnector.Source = nv, null, null, BindingMode.TwoWay);
		public static readonly BindableProperty SubmitIconVisibilityProperty = BindingUtils.Instance.CreateBindableProperty<AutoCompleteEdit, IconVisibility>(nameof(SubmitIconVisibility), IconVisibility.Auto, BindingMode.TwoWay);
		public static readonly BindableProperty SubmitIconColorProperty = builder.Create(nameof(SubmitIconColor), DXColor.NullColor, null, null, null, BindingMode.TwoWay);
		public static readonly BindableProperty PrefixProperty = builder.Create(nameof(Prefix), string.Empty, null, null, null, BindingMode.TwoWay);
		public static readonly BindableProperty SuffixProperty = builder.Create(nameof(Suffix), string.Empty, null, null, null, BindingMode.TwoWay);
		public static readonly BindableProperty AffixIndentProperty = builder.Create(nameof(AffixIndent), 0.0, null, null, null, BindingMode.TwoWay);
		public static readonly BindableProperty AffixFontAttributesProperty = builder.Create(nameof(AffixFontAttributes), FontAttributes.None, null, null, null, BindingMode.TwoWay);
		public static readonly BindableProperty AffixFontSizeProperty = builder.Create(nameof(AffixFontSize), 0.0, null, null, null, BindingMode.TwoWay);
		public static readonly BindableProperty AffixFontFamilyProperty = builder.Create<string>(nameof(AffixFontFamily), null, null, null, null, BindingMode.TwoWay);
		/// <summary>
		/// Affix colors default to Transparent, while SubmitIconColor defaults to
		/// DXColor.NullColor.
		/// </summary>
		public static readonly BindableProperty AffixColorProperty = builder.Create(nameof(AffixColor), DXColor.Transparent, null, null, null, BindingMode.TwoWay);
		public static readonly BindableProperty DisabledAffixColorProperty = builder.Create(nameof(DisabledAffixColor), DXColor.Transparent, null, null, null, BindingMode.TwoWay);
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Obsolete("Use NoResultsFoundTextProperty instead. This member is obsolete since v22.2 and may stop working in upcoming releases.", false)]
		public static readonly BindableProperty NoSuggestionsTextProperty = builder.Create<string>(nameof(NoSuggestionsText), null, (x, ov, nv) => {
			x.NoResultsFoundText = nv;
		}, null, null, BindingMode.TwoWay);
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Obsolete("Use SelectionChangedCommandProperty instead. This member is obsolete since v22.2 and may stop working in upcoming releases.", false)]
		public static readonly BindableProperty SuggestionChosenCommandProperty = builder.Create<ICommand>(nameof(SuggestionChosenCommand), null, (x, ov, nv) => x.SelectionChangedCommand = nv, null, null, BindingMode.TwoWay);
		/// <summary>
		/// Marked obsolete as an error, so any reference fails to compile; the field is never
		/// assigned and stays null.
		/// </summary>
		[Obsolete("SelectionChangedCommand now accepts SelectedItem property value as the parameter. This member is obsolete since v22.2 and may stop working in upcoming releases.", true)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static readonly BindableProperty SuggestionChosenCommandParameterProperty;
		[Obsolete("SubmitCommand now accepts Text property value as the parameter. This member is obsolete since v22.2 and may stop working in upcoming releases.", true)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static readonly BindableProperty QuerySubmittedCommandParameterProperty;
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Obsolete("Use SubmitCommandProperty instead. This member is obsolete since v22.2 and may stop working in upcoming releases.", false)]
		public static readonly BindableProperty QuerySubmittedCommandProperty = builder.Create<ICommand>(nameof(QuerySubmittedCommand), null, (x, ov, nv) => x.SubmitCommand = nv, null, null, BindingMode.TwoWay);
		/// <summary>
		/// Assigned in OnBeforeCtor; read it through SubmitIconImageSourceConnector rather than
		/// directly.
		/// </summary>
		DXImageSourceConnector submitIconImageSourceConnector;
		internal static void Init() { }
		public AutoCompleteEdit() {
			// Makes the keyboard's return key show Search by default; the value is set the same
			// way the control sets SelectedItem, not through a plain SetValue.
			MauiReflection.Element.SetValueFromRenderer(this, ReturnTypeProperty, ReturnType.Search);
		}
		public object SelectedItem {
			get { return GetValue(SelectedItemProperty); }
			set { SetValue(SelectedItemProperty, value); }
		}
		public int CursorPosition {
			get { return (int)GetValue(CursorPositionProperty); }
			set { SetValue(CursorPositionProperty, value); }
		}
		public int SelectionStart {
			get { return (int)GetValue(SelectionStartProperty); }
			set { SetValue(SelectionStartProperty, value); }
		}
		public int SelectionLength {
			get { return (int)GetValue(SelectionLengthProperty); }
			set { SetValue(SelectionLengthProperty, value); }
		}
		public ImageSource SubmitIcon {
			get { return (ImageSource)GetValue(SubmitIconProperty); }
			set { SetValue(SubmitIconProperty, value); }
		}
		public IconVisibility SubmitIconVisibility {
			get { return (IconVisibility)GetValue(SubmitIconVisibilityProperty); }
			set { SetValue(SubmitIconVisibilityProperty, value); }
		}
		public Color SubmitIconColor {
			get => (Color)GetValue(SubmitIconColorProperty);
			set => SetValue(SubmitIconColorProperty, value);
		}
		public string Prefix {
			get { return (string)GetValue(PrefixProperty); }
			set { SetValue(PrefixProperty, value); }
		}
		public string Suffix {
			get { return (string)GetValue(SuffixProperty); }
			set { SetValue(SuffixProperty, value); }
		}
		[System.ComponentModel.TypeConverter(typeof(FontSizeConverter))]
		public double AffixFontSize {
			get { return (double)GetValue(AffixFontSizeProperty); }
			set { SetValue(AffixFontSizeProperty, value); }
		}
		public string AffixFontFamily {
			get { return (string)GetValue(AffixFontFamilyProperty); }
			set { SetValue(AffixFontFamilyProperty, value); }
		}
		public Color AffixColor {
			get => (Color)GetValue(AffixColorProperty);
			set { SetValue(AffixColorProperty, value); }
		}
		public Color DisabledAffixColor {
			get => (Color)GetValue(DisabledAffixColorProperty);
			set { SetValue(DisabledAffixColorProperty, value); }
		}
		public double AffixIndent {
			get { return (double)GetValue(AffixIndentProperty); }
			set { SetValue(AffixIndentProperty, value); }
		}
		public FontAttributes AffixFontAttributes {
			get { return (FontAttributes)GetValue(AffixFontAttributesProperty); }
			set { SetValue(AffixFontAttributesProperty, value); }
		}
		/// <summary>
		/// Calls EnsureCtor before returning the field, because the field is only assigned in
		/// OnBeforeCtor and the SubmitIcon property callback can reach this getter.
		/// </summary>
		DXImageSourceConnector SubmitIconImageSourceConnector {
			get {
				EnsureCtor();
				return submitIconImageSourceConnector;
			}
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Obsolete("Use NoResultsFoundText instead. This member is obsolete since v22.2 and may stop working in upcoming releases.", false)]
		public string NoSuggestionsText {
			get { return (string)GetValue(NoSuggestionsTextProperty); }
			set { SetValue(NoSuggestionsTextProperty, value); }
		}
		public new AutoCompleteEditActualAppearance ActualAppearance {
			// The cast holds because CreateActualAppearance always returns an
			// AutoCompleteEditActualAppearance.
			get => (AutoCompleteEditActualAppearance)base.ActualAppearance; 
		}
		/// <summary>
		/// Passes the new binding context on to the items source provider and the submit icon
		/// image, so bindings declared on them resolve against the editor's context.
		/// </summary>
		protected override void OnBindingContextChanged() {
			base.OnBindingContextChanged();
			SetInheritedContext(ItemsSourceProvider);
			SetInheritedContext(SubmitIcon);
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Obsolete("Use SelectedItem instead. This member is obsolete since v22.2 and may stop working in upcoming releases.", false)]
		public object ChosenSuggestion => SelectedItem;
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Obsolete("Use SelectionChangedCommand instead. This member is obsolete since v22.2 and may stop working in upcoming releases.", false)]
		public ICommand SuggestionChosenCommand {
			get => (ICommand)GetValue(SuggestionChosenCommandProperty);
			set => SetValue(SuggestionChosenCommandProperty, value);
		}
		[Obsolete("SelectionChangedCommand now accepts SelectedItem property value as the parameter. This member is obsolete since v22.2 and may stop working in upcoming releases.", true)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public new object SuggestionChosenCommandParameter {
			get => throw new NotSupportedException();
			set => throw new NotSupportedException();
		}
		[Obsolete("SubmitCommand now accepts Text property value as the parameter. This member is obsolete since v22.2 and may stop working in upcoming releases.", true)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public new object QuerySubmittedCommandParameter {
			get => throw new NotSupportedException();
			set => throw new NotSupportedException();
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Obsolete("Use SubmitCommand instead. This member is obsolete since v22.2 and may stop working in upcoming releases.", false)]
		public ICommand QuerySubmittedCommand {
			get => (ICommand)GetValue(QuerySubmittedCommandProperty);
			set => SetValue(QuerySubmittedCommandProperty, value);
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Obsolete("Use SelectionChanged instead. This member is obsolete since v22.2 and may stop working in upcoming releases.", false)]
		public event EventHandler SuggestionChosen {
			add { SelectionChanged += value; }
			remove { SelectionChanged -= value; }
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Obsolete("Use Submitted instead. This member is obsolete since v22.2 and may stop working in upcoming releases.", false)]
		public event EventHandler QuerySubmitted {
			add { Submitted += value; }
			remove { Submitted -= value; }
		}
		/// <summary>
		/// Raised after SelectedItem is updated and before RaiseSelectionChanged, so internal
		/// listeners see the new value first.
		/// </summary>
		internal event EventHandler<EventArgs> SelectedItemChanged;
		/// <summary>
		/// Clearing CollectionView.SelectedItem below raises this handler again with only removed
		/// items; the early return on an empty AddedItems list ignores that second call.
		/// </summary>
		protected override void OnCollectionViewSelectionChanged(object sender, CollectionViewSelectionChangedEventArgs e) {
			if(e.AddedItems.Count <= 0) return;
			// Only the first added item is used, which matches SelectionMode.Single.
			MauiReflection.Element.SetValueFromRenderer(this, SelectedItemProperty, e.AddedItems[0]);
			// Clears the list's own selection so the selected value lives only in SelectedItem.
			// The user can then tap the same item again and still raise a selection change.
			CollectionView.SelectedItem = null;
			SelectedItemChanged?.Invoke(this, EventArgs.Empty);
			// Runs last, after SelectedItem is set, so handlers and the command read the new item.
			RaiseSelectionChanged();
		}
		protected override AutoCompleteEditBaseActualAppearance CreateActualAppearance() {
			return new AutoCompleteEditActualAppearance(this);
		}
		/// <summary>
		/// Only one suggestion can be selected at a time; OnCollectionViewSelectionChanged relies
		/// on this when it reads AddedItems[0].
		/// </summary>
		protected override SelectionMode SelectionMode => SelectionMode.Single;
		protected override void OnBeforeCtor() {
			base.OnBeforeCtor();
			// Created before the rest of construction so that SubmitIcon changes made at that
			// stage have a connector to receive them.
			submitIconImageSourceConnector = new DXImageSourceConnector(this);
			// Whenever the resolved image changes, the editor raises an icon change for
			// IconType.Submit under the SubmitIcon name.
			submitIconImageSourceConnector.ActualSourceChanged += (s, e) => OnSubmitIconPropertyChanged(s);
		}
		protected override void CreateAndAssignDataProvider() {
			// The data provider receives the editor itself, so it can read the editor's current
			// settings.
			DataProvider = new AutocompleteEditDataProvider(this);
		}
		internal ImageSource GetSubmitIcon() {
			// Returns the resolved image from the connector, not the raw SubmitIcon value, so icon
			// consumers get the source the connector settled on.
			return SubmitIconImageSourceConnector.ActualSource.Source;
		}
		void IBindingContextParent.ChildChanged(BindableObject oldObj, BindableObject newObj) {			
		}
		void OnSubmitIconPropertyChanged(object sender) {
			RaiseIconPropertyChanged(IconType.Submit, nameof(SubmitIcon));
		}
		internal override void EnsureSelectionVisible() {
			// Does nothing when there is no list yet or when nothing is selected in it.
			if(CollectionView == null || CollectionView.SelectedItem == null) return;
			// Looks up the item's handle first, because ScrollTo works with handles rather than
			// with data items.
			var handle = CollectionView.FindItemHandle(CollectionView.SelectedItem);
			CollectionView.ScrollTo(handle);
		}
		internal override void SetCollectionViewSelection() {
			// Copies SelectedItem back into the list; OnCollectionViewSelectionChanged clears this
			// selection again after any user pick.
			CollectionView.SelectedItem = SelectedItem;
		}
		protected override object GetSelectionChangedCommandParameter() {
			// SelectionChangedCommand receives the chosen item as its parameter.
			return SelectedItem;
		}
	}
}
