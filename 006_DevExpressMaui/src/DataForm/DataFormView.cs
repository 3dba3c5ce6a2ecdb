/*
 * Holds a form's settings as bindable properties and routes work to its items. The constructor
 * makes the item collection (which receives the form), the group collection and a
 * DataFormDataSource over the form. GetItem goes through that source to find a shown group by
 * index and then its items by group name. Commit and ResetEditors walk Items and call each item's
 * own Commit or ResetValue, and a change of EditorBoxMode is copied onto every item through
 * SetBoxMode. ActualAppearance is made on first use and resolves the background colour from the
 * form's current values.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using DevExpress.Maui.DataForm.Internal;
using DevExpress.Maui.Editors;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace DevExpress.Maui.DataForm {
	/// <summary>
	/// A form over DataObject: an item per field (generated from the object's properties while
	/// IsAutoGenerationEnabled, merged with the items given in Items), grouped by group name. Edited
	/// values stay in the items until Commit writes them to the object (at once when CommitMode is Input);
	/// ResetEditors drops them. On plain net10.0 nothing draws the editors; the layout and look
	/// properties below hold their values for a platform form.
	/// </summary>
	public class DataFormView : View {
		/// <summary>
		/// Registers a property owned by DataFormView. BindableProperty.Create rejects a default
		/// whose type does not match the declared type, which is why the double defaults below are
		/// written as 0d, 12d or 14d rather than as int literals.
		/// </summary>
		static BindableProperty Create(string name, Type type, object defaultValue) => BindableProperty.Create(name, type, typeof(DataFormView), defaultValue);
		/// <summary>
		/// Null by default, so the form starts with no object to read or write.
		/// </summary>
		public static readonly BindableProperty DataObjectProperty = Create(nameof(DataObject), typeof(object), null);
		/// <summary>
		/// Generation is on by default.
		/// </summary>
		public static readonly BindableProperty IsAutoGenerationEnabledProperty = Create(nameof(IsAutoGenerationEnabled), typeof(bool), true);
		public static readonly BindableProperty FontAutoScalingEnabledProperty = Create(nameof(FontAutoScalingEnabled), typeof(bool), true);
		public static readonly BindableProperty IsReadOnlyProperty = Create(nameof(IsReadOnly), typeof(bool), false);
		/// <summary>
		/// LostFocus by default; only Input makes DataFormItem.SetValue commit an edit at once, and
		/// any other value leaves the edit pending in the item.
		/// </summary>
		public static readonly BindableProperty CommitModeProperty = Create(nameof(CommitMode), typeof(CommitMode), CommitMode.LostFocus);
		/// <summary>
		/// Uses the CommitMode enum too, with the same LostFocus default as CommitMode.
		/// </summary>
		public static readonly BindableProperty ValidationModeProperty = Create(nameof(ValidationMode), typeof(CommitMode), CommitMode.LostFocus);
		public static readonly BindableProperty AllowCollapseGroupsProperty = Create(nameof(AllowCollapseGroups), typeof(bool), false);
		/// <summary>
		/// default(Thickness) is zero on every side.
		/// </summary>
		public static readonly BindableProperty ContentPaddingProperty = Create(nameof(ContentPadding), typeof(Thickness), default(Thickness));
		public static readonly BindableProperty EditorHorizontalSpacingProperty = Create(nameof(EditorHorizontalSpacing), typeof(double), 0d);
		/// <summary>
		/// Colour properties default to null, meaning no colour is set on the form.
		/// </summary>
		public static readonly BindableProperty GroupHeaderBackgroundColorProperty = Create(nameof(GroupHeaderBackgroundColor), typeof(Color), null);
		public static readonly BindableProperty GroupContentBackgroundColorProperty = Create(nameof(GroupContentBackgroundColor), typeof(Color), null);
		public static readonly BindableProperty GroupHeaderFontAttributesProperty = Create(nameof(GroupHeaderFontAttributes), typeof(FontAttributes), FontAttributes.None);
		public static readonly BindableProperty GroupHeaderTextColorProperty = Create(nameof(GroupHeaderTextColor), typeof(Color), null);
		public static readonly BindableProperty GroupHeaderFontFamilyProperty = Create(nameof(GroupHeaderFontFamily), typeof(string), null);
		/// <summary>
		/// Group headers and editor labels default to size 14, bottom texts to 12.
		/// </summary>
		public static readonly BindableProperty GroupHeaderFontSizeProperty = Create(nameof(GroupHeaderFontSize), typeof(double), 14d);
		public static readonly BindableProperty GroupHeaderPaddingProperty = Create(nameof(GroupHeaderPadding), typeof(Thickness), default(Thickness));
		public static readonly BindableProperty IsGroupHeaderVisibleProperty = Create(nameof(IsGroupHeaderVisible), typeof(bool), true);
		public static readonly BindableProperty RowSeparatorColorProperty = Create(nameof(RowSeparatorColor), typeof(Color), null);
		/// <summary>
		/// Separators start with zero thickness and no colour, and the last row's separator is
		/// hidden by default.
		/// </summary>
		public static readonly BindableProperty RowSeparatorThicknessProperty = Create(nameof(RowSeparatorThickness), typeof(double), 0d);
		public static readonly BindableProperty IsLastRowSeparatorVisibleProperty = Create(nameof(IsLastRowSeparatorVisible), typeof(bool), false);
		/// <summary>
		/// -1 is the same default as DataFormItem.LabelWidth, so form and item start out alike.
		/// </summary>
		public static readonly BindableProperty EditorLabelWidthProperty = Create(nameof(EditorLabelWidth), typeof(double), -1d);
		public static readonly BindableProperty EditorLabelMinWidthProperty = Create(nameof(EditorLabelMinWidth), typeof(double), 0d);
		/// <summary>
		/// Maxima default to positive infinity and minima to 0, as on DataFormItem.
		/// </summary>
		public static readonly BindableProperty EditorLabelMaxWidthProperty = Create(nameof(EditorLabelMaxWidth), typeof(double), double.PositiveInfinity);
		/// <summary>
		/// Null by default; DataFormItemLength is a class, so null means no width is given here.
		/// </summary>
		public static readonly BindableProperty EditorWidthProperty = Create(nameof(EditorWidth), typeof(DataFormItemLength), null);
		public static readonly BindableProperty EditorMinWidthProperty = Create(nameof(EditorMinWidth), typeof(double), 0d);
		public static readonly BindableProperty EditorMaxWidthProperty = Create(nameof(EditorMaxWidth), typeof(double), double.PositiveInfinity);
		public static readonly BindableProperty EditorPaddingProperty = Create(nameof(EditorPadding), typeof(Thickness), default(Thickness));
		public static readonly BindableProperty EditorLabelIndentProperty = Create(nameof(EditorLabelIndent), typeof(double), 0d);
		public static readonly BindableProperty EditorLabelColorProperty = Create(nameof(EditorLabelColor), typeof(Color), null);
		public static readonly BindableProperty EditorLabelFontAttributesProperty = Create(nameof(EditorLabelFontAttributes), typeof(FontAttributes), FontAttributes.None);
		public static readonly BindableProperty EditorLabelFontFamilyProperty = Create(nameof(EditorLabelFontFamily), typeof(string), null);
		public static readonly BindableProperty EditorLabelFontSizeProperty = Create(nameof(EditorLabelFontSize), typeof(double), 14d);
		public static readonly BindableProperty EditorBottomTextFontAttributesProperty = Create(nameof(EditorBottomTextFontAttributes), typeof(FontAttributes), FontAttributes.None);
		public static readonly BindableProperty EditorBottomTextFontFamilyProperty = Create(nameof(EditorBottomTextFontFamily), typeof(string), null);
		public static readonly BindableProperty EditorBottomTextFontSizeProperty = Create(nameof(EditorBottomTextFontSize), typeof(double), 12d);
		public static readonly BindableProperty EditorHelpTextColorProperty = Create(nameof(EditorHelpTextColor), typeof(Color), null);
		public static readonly BindableProperty EditorErrorColorProperty = Create(nameof(EditorErrorColor), typeof(Color), null);
		/// <summary>
		/// Left, Start and true match the defaults of the item's LabelPosition,
		/// LabelHorizontalAlignment and IsLabelVisible.
		/// </summary>
		public static readonly BindableProperty EditorLabelPositionProperty = Create(nameof(EditorLabelPosition), typeof(DataFormLabelPosition), DataFormLabelPosition.Left);
		public static readonly BindableProperty IsEditorLabelVisibleProperty = Create(nameof(IsEditorLabelVisible), typeof(bool), true);
		public static readonly BindableProperty ReserveBottomTextLineProperty = Create(nameof(ReserveBottomTextLine), typeof(bool), false);
		public static readonly BindableProperty EditorLabelHorizontalAlignmentProperty = Create(nameof(EditorLabelHorizontalAlignment), typeof(TextAlignment), TextAlignment.Start);
		/// <summary>
		/// Outlined by default; unlike the other look properties, changes to this one are copied
		/// onto the items (see OnPropertyChanged).
		/// </summary>
		public static readonly BindableProperty EditorBoxModeProperty = Create(nameof(EditorBoxMode), typeof(BoxMode), BoxMode.Outlined);

		/// <summary>
		/// Each wrapper casts what GetValue returns back to the declared type; the cast holds
		/// because the defaults match the declared types and the typed setters pass only that type.
		/// </summary>
		public object DataObject { get => GetValue(DataObjectProperty); set => SetValue(DataObjectProperty, value); }
		public bool IsAutoGenerationEnabled { get => (bool)GetValue(IsAutoGenerationEnabledProperty); set => SetValue(IsAutoGenerationEnabledProperty, value); }
		public bool FontAutoScalingEnabled { get => (bool)GetValue(FontAutoScalingEnabledProperty); set => SetValue(FontAutoScalingEnabledProperty, value); }
		public bool IsReadOnly { get => (bool)GetValue(IsReadOnlyProperty); set => SetValue(IsReadOnlyProperty, value); }
		public CommitMode CommitMode { get => (CommitMode)GetValue(CommitModeProperty); set => SetValue(CommitModeProperty, value); }
		public CommitMode ValidationMode { get => (CommitMode)GetValue(ValidationModeProperty); set => SetValue(ValidationModeProperty, value); }
		public bool AllowCollapseGroups { get => (bool)GetValue(AllowCollapseGroupsProperty); set => SetValue(AllowCollapseGroupsProperty, value); }
		public Thickness ContentPadding { get => (Thickness)GetValue(ContentPaddingProperty); set => SetValue(ContentPaddingProperty, value); }
		public double EditorHorizontalSpacing { get => (double)GetValue(EditorHorizontalSpacingProperty); set => SetValue(EditorHorizontalSpacingProperty, value); }
		public Color GroupHeaderBackgroundColor { get => (Color)GetValue(GroupHeaderBackgroundColorProperty); set => SetValue(GroupHeaderBackgroundColorProperty, value); }
		public Color GroupContentBackgroundColor { get => (Color)GetValue(GroupContentBackgroundColorProperty); set => SetValue(GroupContentBackgroundColorProperty, value); }
		public FontAttributes GroupHeaderFontAttributes { get => (FontAttributes)GetValue(GroupHeaderFontAttributesProperty); set => SetValue(GroupHeaderFontAttributesProperty, value); }
		public Color GroupHeaderTextColor { get => (Color)GetValue(GroupHeaderTextColorProperty); set => SetValue(GroupHeaderTextColorProperty, value); }
		public string GroupHeaderFontFamily { get => (string)GetValue(GroupHeaderFontFamilyProperty); set => SetValue(GroupHeaderFontFamilyProperty, value); }
		public double GroupHeaderFontSize { get => (double)GetValue(GroupHeaderFontSizeProperty); set => SetValue(GroupHeaderFontSizeProperty, value); }
		public Thickness GroupHeaderPadding { get => (Thickness)GetValue(GroupHeaderPaddingProperty); set => SetValue(GroupHeaderPaddingProperty, value); }
		public bool IsGroupHeaderVisible { get => (bool)GetValue(IsGroupHeaderVisibleProperty); set => SetValue(IsGroupHeaderVisibleProperty, value); }
		public Color RowSeparatorColor { get => (Color)GetValue(RowSeparatorColorProperty); set => SetValue(RowSeparatorColorProperty, value); }
		public double RowSeparatorThickness { get => (double)GetValue(RowSeparatorThicknessProperty); set => SetValue(RowSeparatorThicknessProperty, value); }
		public bool IsLastRowSeparatorVisible { get => (bool)GetValue(IsLastRowSeparatorVisibleProperty); set => SetValue(IsLastRowSeparatorVisibleProperty, value); }
		public double EditorLabelWidth { get => (double)GetValue(EditorLabelWidthProperty); set => SetValue(EditorLabelWidthProperty, value); }
		public double EditorLabelMinWidth { get => (double)GetValue(EditorLabelMinWidthProperty); set => SetValue(EditorLabelMinWidthProperty, value); }
		public double EditorLabelMaxWidth { get => (double)GetValue(EditorLabelMaxWidthProperty); set => SetValue(EditorLabelMaxWidthProperty, value); }
		public DataFormItemLength EditorWidth { get => (DataFormItemLength)GetValue(EditorWidthProperty); set => SetValue(EditorWidthProperty, value); }
		public double EditorMinWidth { get => (double)GetValue(EditorMinWidthProperty); set => SetValue(EditorMinWidthProperty, value); }
		public double EditorMaxWidth { get => (double)GetValue(EditorMaxWidthProperty); set => SetValue(EditorMaxWidthProperty, value); }
		public Thickness EditorPadding { get => (Thickness)GetValue(EditorPaddingProperty); set => SetValue(EditorPaddingProperty, value); }
		public double EditorLabelIndent { get => (double)GetValue(EditorLabelIndentProperty); set => SetValue(EditorLabelIndentProperty, value); }
		public Color EditorLabelColor { get => (Color)GetValue(EditorLabelColorProperty); set => SetValue(EditorLabelColorProperty, value); }
		public FontAttributes EditorLabelFontAttributes { get => (FontAttributes)GetValue(EditorLabelFontAttributesProperty); set => SetValue(EditorLabelFontAttributesProperty, value); }
		public string EditorLabelFontFamily { get => (string)GetValue(EditorLabelFontFamilyProperty); set => SetValue(EditorLabelFontFamilyProperty, value); }
		public double EditorLabelFontSize { get => (double)GetValue(EditorLabelFontSizeProperty); set => SetValue(EditorLabelFontSizeProperty, value); }
		public FontAttributes EditorBottomTextFontAttributes { get => (FontAttributes)GetValue(EditorBottomTextFontAttributesProperty); set => SetValue(EditorBottomTextFontAttributesProperty, value); }
		public string EditorBottomTextFontFamily { get => (string)GetValue(EditorBottomTextFontFamilyProperty); set => SetValue(EditorBottomTextFontFamilyProperty, value); }
		public double EditorBottomTextFontSize { get => (double)GetValue(EditorBottomTextFontSizeProperty); set => SetValue(EditorBottomTextFontSizeProperty, value); }
		public Color EditorHelpTextColor { get => (Color)GetValue(EditorHelpTextColorProperty); set => SetValue(EditorHelpTextColorProperty, value); }
		public Color EditorErrorColor { get => (Color)GetValue(EditorErrorColorProperty); set => SetValue(EditorErrorColorProperty, value); }
		public DataFormLabelPosition EditorLabelPosition { get => (DataFormLabelPosition)GetValue(EditorLabelPositionProperty); set => SetValue(EditorLabelPositionProperty, value); }
		public bool IsEditorLabelVisible { get => (bool)GetValue(IsEditorLabelVisibleProperty); set => SetValue(IsEditorLabelVisibleProperty, value); }
		public bool ReserveBottomTextLine { get => (bool)GetValue(ReserveBottomTextLineProperty); set => SetValue(ReserveBottomTextLineProperty, value); }
		public TextAlignment EditorLabelHorizontalAlignment { get => (TextAlignment)GetValue(EditorLabelHorizontalAlignmentProperty); set => SetValue(EditorLabelHorizontalAlignmentProperty, value); }
		public BoxMode EditorBoxMode { get => (BoxMode)GetValue(EditorBoxModeProperty); set => SetValue(EditorBoxModeProperty, value); }

		/// <summary>
		/// Built in the constructor from this form and kept for the form's life; GetItem asks it
		/// for shown groups and their items.
		/// </summary>
		readonly DataFormDataSource dataSource;
		public DataFormView() {
			// The items collection is handed this form; the groups collection is made without one.
			ItemsInternal = new DataFormItemsCollection(this);
			GroupsInternal = new DataFormGroupsCollection();
			dataSource = new DataFormDataSource(this);
		}
		/// <summary>
		/// Commit and ResetEditors walk Items, while a box mode change walks ItemsInternal.
		/// </summary>
		public ObservableCollection<DataFormItem> Items => ItemsInternal;
		public ObservableCollection<DataFormGroup> Groups => GroupsInternal;
		internal DataFormItemsCollection ItemsInternal { get; }
		internal DataFormGroupsCollection GroupsInternal { get; }
		/// <summary>
		/// The shown-groups list and the group-to-items map start empty; they are created once and
		/// never replaced, only filled.
		/// </summary>
		internal List<DataFormGroup> VisibleGroups { get; } = new List<DataFormGroup>();
		internal Dictionary<string, SortedList<DataFormItem>> GroupToItems { get; } = new Dictionary<string, SortedList<DataFormItem>>();
		DataFormViewActualAppearance actualAppearance;
		/// <summary>
		/// Made on the first read and then reused; it keeps no copy of any colour but reads the
		/// form each time, so it follows later changes.
		/// </summary>
		public DataFormViewActualAppearance ActualAppearance => actualAppearance ??= new DataFormViewActualAppearance(this);

		public event DataFormPropertyGenerationEventHandler GeneratePropertyItem;
		/// <summary>
		/// The form is the sender and the item is wrapped in the event arguments; with no handler
		/// attached nothing happens.
		/// </summary>
		internal void RaiseGeneratePropertyItem(DataFormItem item) => GeneratePropertyItem?.Invoke(this, new DataFormPropertyGenerationEventArgs(item));

		/// <summary>
		/// The item at itemIndex (in row order) of the shown group at groupIndex; null outside them.
		/// </summary>
		internal DataFormItem GetItem(int groupIndex, int itemIndex) {
			// Indexes into the shown groups through the data source; a null group ends the lookup
			// with null instead of throwing.
			var group = dataSource.GetGroup(groupIndex);
			// The group's items are found by its GroupName, so two groups with the same name would
			// show the same items.
			var items = group == null ? null : dataSource.GetGroupItems(group.GroupName);
			// Both bounds are checked: with 3 items, indexes 0 to 2 return an item, while -1 or 3
			// return null, as does a group with no item list.
			return items != null && itemIndex >= 0 && itemIndex < items.Count ? items[itemIndex] : null;
		}
		/// <summary>
		/// New items take the form's editor box mode.
		/// </summary>
		internal void SetBoxMode(IList items) {
			// A null list changes nothing.
			if(items == null)
				return;
			// The loop casts every element to DataFormItem, so the list must hold only items; each
			// one gets the form's current box mode, replacing its own.
			foreach(DataFormItem item in items)
				item.BoxMode = EditorBoxMode;
		}
		/// <summary>
		/// Writes the edited values to DataObject.
		/// </summary>
		public void Commit() {
			// Each item writes only if it holds an edit and its field can be written; either way
			// the edit is then dropped, so after this call no item holds a pending value, even one
			// whose field was read-only.
			foreach(var item in Items)
				item.Commit();
		}
		/// <summary>
		/// Drops the edited values, so the editors show DataObject's values again.
		/// </summary>
		public void ResetEditors() {
			// Only the items' pending values are cleared; DataObject is not written.
			foreach(var item in Items)
				item.ResetValue();
		}
		protected override void OnPropertyChanged(string propertyName = null) {
			// The base call raises PropertyChanged first, so its handlers still see the items with
			// the old box mode.
			base.OnPropertyChanged(propertyName);
			// Only EditorBoxMode is copied to the items here: switching it away from Outlined sets
			// the new mode on every item now in Items.
			if(propertyName == nameof(EditorBoxMode))
				SetBoxMode(ItemsInternal);
		}
	}
	/// <summary>
	/// The colors the form is drawn with: its background is BackgroundColor, else a solid Background's.
	/// </summary>
	public class DataFormViewActualAppearance {
		/// <summary>
		/// The form this object reads; it is fixed at creation, and ActualAppearance makes one per
		/// form.
		/// </summary>
		readonly DataFormView owner;
		internal DataFormViewActualAppearance(DataFormView owner) { this.owner = owner; }
		/// <summary>
		/// BackgroundColor wins when it is set; otherwise only a SolidColorBrush background gives a
		/// colour, and any other brush, or none, gives null.
		/// </summary>
		public Color BackgroundColor => owner.BackgroundColor ?? (owner.Background as SolidColorBrush)?.Color;
	}
}
