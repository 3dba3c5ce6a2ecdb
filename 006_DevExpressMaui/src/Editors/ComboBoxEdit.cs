/*
 * A single-selection combo box editor that keeps three bindable selection properties
 * (SelectedIndex, SelectedItem and SelectedValue) in step with each other and with the drop-down
 * collection view. A change to any of the three runs its change handler. The handler derives the
 * other two inside the property locker, refreshes the collection view's selection where needed,
 * and raises the selection-changed notification only if synchronization succeeded. A request that
 * cannot yet be resolved against the current items is kept in a pending field and replayed when
 * ItemsSource or ValueMember changes. PickerShowMode decides whether the list appears as a
 * drop-down, which in turn drives filtering, logical parenting, item template and appearance.
 * Legacy members forward their values to newer properties.
 */
using System;
using System.ComponentModel;
using System.Windows.Input;
using DevExpress.Maui.Core;
using DevExpress.Maui.Core.Internal;
using DevExpress.Maui.CollectionView;
using DevExpress.Maui.Editors.Internal;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
// Hide obsolete member warnings
#pragma warning disable CS0612 // Type or member is obsolete

namespace DevExpress.Maui.Editors {
    public class ComboBoxEdit : ComboBoxEditBase, IComboBoxEditController {
        /// <summary>
        /// One args object is reused for every filter query. SendFilterItemEvent overwrites all
        /// three of its fields before each raise, so a handler that keeps a reference will see it
        /// change on the next item.
        /// </summary>
        readonly FilterItemsEventArgs filterItemsEventArgs = new FilterItemsEventArgs();
        /// <summary>
        /// These fields hold selection requests that could not be resolved against the current
        /// items; -1 and null mean nothing is pending. The Synchronize methods fill or clear them,
        /// and OnItemsSourceChanged and OnValueMemberChanged replay them.
        /// </summary>
        int pendingSelectedIndex = -1;
        object pendingSelectedValue;
        object pendingSelectedItem;

        static readonly BPRegistrar<ComboBoxEdit> builder = new BPRegistrar<ComboBoxEdit>();
        /// <summary>
        /// The three selection properties bind two-way so that bindings receive the values the
        /// control derives. Each change callback only dispatches to its On...Changed handler, which
        /// does the synchronization.
        /// </summary>
        public static readonly BindableProperty SelectedItemProperty = BindingUtils.Instance.CreateBindableProperty<ComboBoxEdit, object>("SelectedItem", null, BindingMode.TwoWay, null,
           (b, _, __) => ((ComboBoxEdit)b).OnSelectedItemChanged(), null, null, null);
        public static readonly BindableProperty SelectedValueProperty = BindingUtils.Instance.CreateBindableProperty<ComboBoxEdit, object>("SelectedValue", null, BindingMode.TwoWay, null,
            (b, _, __) => ((ComboBoxEdit)b).OnSelectedValueChanged(), null, null, null);
        /// <summary>
        /// The default of -1 means no selection, which matches a null SelectedItem and a null
        /// SelectedValue.
        /// </summary>
        public static readonly BindableProperty SelectedIndexProperty = BindingUtils.Instance.CreateBindableProperty<ComboBoxEdit, int>("SelectedIndex", -1, BindingMode.TwoWay, null,
            (b, _, __) => ((ComboBoxEdit)b).OnSelectedIndexChanged(), null, null, null);
        public static readonly BindableProperty DisplayItemTemplateProperty
            = builder.Create<DataTemplate>(nameof(DisplayItemTemplate), null);
        public static readonly BindableProperty UseItemTemplateAsDisplayItemTemplateProperty
            = builder.Create<bool>(nameof(UseItemTemplateAsDisplayItemTemplate), false);
        /// <summary>
        /// Changing the mode re-parents the collection view and rebuilds its item template in
        /// OnPickerShowModeChanged.
        /// </summary>
        public static readonly BindableProperty PickerShowModeProperty = BindingUtils.Instance.CreateBindableProperty<ComboBoxEdit, DropDownShowMode>(nameof(PickerShowMode), DropDownShowMode.DropDown, BindingMode.OneWay, null,
           (b, _, __) => ((ComboBoxEdit)b).OnPickerShowModeChanged(), null, null, null);
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Use NoResultsFoundTextProperty instead. This member is obsolete since v22.2 and may stop working in upcoming releases.", false)]
        public static readonly BindableProperty EmptyFilterResultTextProperty = builder.Create<string>(nameof(EmptyFilterResultText), null, (x, ov, nv) => x.NoResultsFoundText = nv);
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Use FilterConditionProperty instead. This member is obsolete since v22.2 and may stop working in upcoming releases.", false)]
        public static readonly BindableProperty FilterModeProperty
            = builder.Create<FilterMode>(nameof(FilterMode), FilterMode.StartsWith, (x, ov, nv) => x.FilterCondition = nv.ToFilterCondition());
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Use DisplayItemTemplateProperty instead. This member is obsolete since v22.2 and may stop working in upcoming releases.", false)]
        public static readonly BindableProperty SelectedItemTemplateProperty
            = builder.Create<DataTemplate>(nameof(SelectedItemTemplate), null, (x, ov, nv) => x.DisplayItemTemplate = nv);
        /// <summary>
        /// This member is registered as null, and its CLR wrapper throws NotSupportedException on
        /// any get or set; the other null-registered legacy members work the same way.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Use DropDownIconProperty instead. This member is obsolete since v22.2 and may stop working in upcoming releases.", true)]
        public static readonly BindableProperty DropUpIconProperty = null;
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Use UseItemTemplateAsDisplayItemTemplateProperty instead. This member is obsolete since v22.2 and may stop working in upcoming releases.", false)]
        public static readonly BindableProperty ApplyItemTemplateToSelectedItemProperty
            = builder.Create<bool>(nameof(ApplyItemTemplateToSelectedItem), false, (x, ov, nv) => x.UseItemTemplateAsDisplayItemTemplate = nv);
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("SearchTextChangedCommand now accepts FilterText property value as the parameter. This member is obsolete since v22.2 and may stop working in upcoming releases.", true)]
        public static readonly BindableProperty SearchTextChangedCommandParameterProperty = null;
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Use FilterTextChangedCommandProperty instead. This member is obsolete since v22.2 and may stop working in upcoming releases.", false)]
        public static readonly BindableProperty SearchTextChangedCommandProperty
            = builder.Create<ICommand>(nameof(SearchTextChangedCommand), null, (x, ov, nv) => x.FilterTextChangedCommand = nv);
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("SelectionChangedCommand now accepts SelectedItem property value as the parameter. This member is obsolete since v22.2 and may stop working in upcoming releases.", true)]
        public static readonly BindableProperty SelectionChangedCommandParameterProperty = null;
        /// <summary>
        /// This flag ensures the bridge from FilterTextChanged is attached once, however many
        /// handlers subscribe.
        /// </summary>
        [Obsolete("This member is obsolete since v22.2 and may stop working in upcoming releases.", false)]
        bool useSearchTextChanged;
        [Obsolete("This member is obsolete since v22.2 and may stop working in upcoming releases.", false)]
        EventHandler searchTextChanged;

        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Use FilterText instead. This member is obsolete since v22.2 and may stop working in upcoming releases.", false)]
        public string SearchText => FilterText;
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Use NoResultsFoundText instead. This member is obsolete since v22.2 and may stop working in upcoming releases.", false)]
        public string EmptyFilterResultText {
            get => (string)GetValue(EmptyFilterResultTextProperty);
            set => SetValue(EmptyFilterResultTextProperty, value);
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Use FilterCondition instead. This member is obsolete since v22.2 and may stop working in upcoming releases.", false)]
        public FilterMode FilterMode {
            get => (FilterMode)GetValue(FilterModeProperty);
            set => SetValue(FilterModeProperty, value);
        }
        public object SelectedItem {
            get => GetValue(SelectedItemProperty);
            set => SetValue(SelectedItemProperty, value);
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Use DisplayItemTemplate instead. This member is obsolete since v22.2 and may stop working in upcoming releases.", false)]
        public DataTemplate SelectedItemTemplate {
            get => (DataTemplate)GetValue(SelectedItemTemplateProperty);
            set => SetValue(SelectedItemTemplateProperty, value);
        }
        public object SelectedValue {
            get => GetValue(SelectedValueProperty);
            set => SetValue(SelectedValueProperty, value);
        }
        public int SelectedIndex {
            get => (int)GetValue(SelectedIndexProperty);
            set => SetValue(SelectedIndexProperty, value);
        }
        public DataTemplate DisplayItemTemplate {
            get => (DataTemplate)GetValue(DisplayItemTemplateProperty);
            set => SetValue(DisplayItemTemplateProperty, value);
        }
        public bool UseItemTemplateAsDisplayItemTemplate {
            get => (bool)GetValue(UseItemTemplateAsDisplayItemTemplateProperty);
            set => SetValue(UseItemTemplateAsDisplayItemTemplateProperty, value);
        }
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [Obsolete("Use UseItemTemplateAsDisplayItemTemplate instead. This member is obsolete since v22.2 and may stop working in upcoming releases.", false)]
        public bool ApplyItemTemplateToSelectedItem {
            get => (bool)GetValue(ApplyItemTemplateToSelectedItemProperty);
            set => SetValue(ApplyItemTemplateToSelectedItemProperty, value);
        }
        public DropDownShowMode PickerShowMode {
            get => (DropDownShowMode)GetValue(PickerShowModeProperty);
            set => SetValue(PickerShowModeProperty, value);
        }
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [Obsolete("SearchTextChangedCommand now accepts FilterText property value as the parameter. This member is obsolete since v22.2 and may stop working in upcoming releases.", true)]
        public object SearchTextChangedCommandParameter { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [Obsolete("Use FilterTextChangedCommand instead. This member is obsolete since v22.2 and may stop working in upcoming releases.", false)]
        public ICommand SearchTextChangedCommand {
            get => (ICommand)GetValue(SearchTextChangedCommandProperty);
            set => SetValue(SearchTextChangedCommandProperty, value);
        }
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [Obsolete("Use DropDownIcon instead. This member is obsolete since v22.2 and may stop working in upcoming releases.", true)]
        public ImageSource DropUpIcon { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [Obsolete("SelectionChangedCommand now accepts SelectedItem property value as the parameter. This member is obsolete since v22.2 and may stop working in upcoming releases.", true)]
        public object SelectionChangedCommandParameter { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [Obsolete("Use FilterTextChanged instead. This member is obsolete since v22.2 and may stop working in upcoming releases.", false)]
        public event EventHandler SearchTextChanged {
            // The first subscription hooks one lambda to FilterTextChanged that re-raises it as
            // SearchTextChanged with empty args; later subscriptions only add to the delegate. The
            // bridge is never unhooked, so after every handler is removed it invokes a null
            // delegate, which the ?. turns into a no-op.
            add {
                if(!useSearchTextChanged) {
                    useSearchTextChanged = true;
                    FilterTextChanged += (s, e) => searchTextChanged?.Invoke(s, EventArgs.Empty);
                }
                searchTextChanged += value;
            }
            remove {
                searchTextChanged -= value;
            }
        }
        internal static void Init() { }

        /// <summary>
        /// Filtering is active only when the base allows it and ActualContentDisplayMode is null.
        /// Any other mode returned by ToPickerShowMode turns filtering off, whatever the base
        /// setting is.
        /// </summary>
        internal override bool ActualIsFilterEnabled {
            get {
                if(!base.ActualIsFilterEnabled) {
                    return false;
                }
                return ActualContentDisplayMode == null;
            }
        }

        public new ComboBoxEditActualAppearance ActualAppearance => (ComboBoxEditActualAppearance)base.ActualAppearance;
        /// <summary>
        /// Selection is fixed to Single, and the selection handler below reads only the first added
        /// item.
        /// </summary>
        protected override SelectionMode SelectionMode => SelectionMode.Single;
        internal override PickerShowMode? ActualContentDisplayMode => PickerShowMode.ToPickerShowMode();
        
        internal event EventHandler<PickerShowingEventArgs> PickerShowing;
        internal event EventHandler<FilterItemsEventArgs> FilterItems;
        /// <summary>
        /// Returns false if any handler set Cancel. All handlers share one args object, so the last
        /// value written to Cancel decides the result.
        /// </summary>
        internal bool RaisePickerShowing(PickerShowMode displayMode, object container) {
            var eventArgs = new PickerShowingEventArgs(displayMode, container);
            PickerShowing?.Invoke(this, eventArgs);
            return !eventArgs.Cancel;
        }
        /// <summary>
        /// A deselect that adds nothing and removes one item is undone by reselecting the removed
        /// item, so the list alone cannot clear the selection. Otherwise the first added item
        /// becomes SelectedItem, and index and value are derived from it, all inside the locker.
        /// </summary>
        protected override void OnCollectionViewSelectionChanged(object sender, CollectionViewSelectionChangedEventArgs e) {
            bool shouldRaiseSelectionChanged = false;
            PropertyLocker.DoLockedActionIfNotLocked(() => {
                if(e.AddedItems.Count == 0 && e.RemovedItems.Count == 1) {
                    this.CollectionView.SelectedItem = e.RemovedItems[0];
                    return;
                }
                MauiReflection.Element.SetValueFromRenderer(this, SelectedItemProperty, e.AddedItems[0]);
                shouldRaiseSelectionChanged = SynchronizeSelectionFromItem();
            });
            // The event is raised after the locked block has finished, so the lock it held does
            // not suppress it.
            if(shouldRaiseSelectionChanged) {
                PropertyLocker.DoIfNotLocked(RaiseSelectionChanged);
            }
            // The drop-down is closed after every selection change from the list, including the
            // reselect case.
            MauiReflection.Element.SetValueFromRenderer(this, IsDropDownOpenProperty, false);
        }
        /// <summary>
        /// Only the value lookup depends on ValueMember, so only a pending SelectedValue is
        /// retried, this time matched through the new member.
        /// </summary>
        protected override void OnValueMemberChanged() {
            if(pendingSelectedValue == null)
                return;
            ApplyPendingSelectedValue();
        }
        /// <summary>
        /// Precedence is an explicit DisplayItemTemplate first, then ItemTemplate when the flag is
        /// set; null means no custom template.
        /// </summary>
        internal DataTemplate GetActualCustomInternalEditorTemplate() {
            if(DisplayItemTemplate != null)
                return DisplayItemTemplate;
            if(UseItemTemplateAsDisplayItemTemplate)
                return ItemTemplate;
            return null;
        }
        /// <summary>
        /// The collection view is refreshed even when synchronization was skipped or deferred. The
        /// event fires only if the index resolved to an item or was -1.
        /// </summary>
        protected virtual void OnSelectedIndexChanged() {
            bool shouldRaiseSelectionChanged = false;
            PropertyLocker.DoLockedActionIfNotLocked(() => shouldRaiseSelectionChanged = SynchronizeSelectionFromIndex());
            UpdateCollectionViewSelection();
            if(shouldRaiseSelectionChanged)
                PropertyLocker.DoIfNotLocked(RaiseSelectionChanged);
        }
        /// <summary>
        /// The item handler follows the same order as the index handler: synchronize, refresh the
        /// view, then raise if resolved.
        /// </summary>
        protected virtual void OnSelectedItemChanged() {
            bool shouldRaiseSelectionChanged = false;
            PropertyLocker.DoLockedActionIfNotLocked(() => shouldRaiseSelectionChanged = SynchronizeSelectionFromItem());
            UpdateCollectionViewSelection();
            if(shouldRaiseSelectionChanged)
                PropertyLocker.DoIfNotLocked(RaiseSelectionChanged);
        }
        /// <summary>
        /// Unlike the index and item handlers, this one does not call UpdateCollectionViewSelection
        /// directly.
        /// </summary>
        protected virtual void OnSelectedValueChanged() {
            bool shouldRaiseSelectionChanged = false;
            PropertyLocker.DoLockedActionIfNotLocked(() => shouldRaiseSelectionChanged = SynchronizeSelectionFromValue());
            if(shouldRaiseSelectionChanged)
                PropertyLocker.DoIfNotLocked(RaiseSelectionChanged);
        }
        /// <summary>
        /// After a new ItemsSource, a null source leaves the selection untouched. Otherwise the
        /// filter is reapplied, the current selection is snapshotted, and pending requests are
        /// replayed in index, item, value order. If the replay changed nothing, the current index
        /// is revalidated: an index still in range reruns the index handler so item and value
        /// follow the new items. An index out of range clears all three. Example: SelectedIndex 3
        /// with a new two-item source gives 3 &gt;= 2, so the selection is cleared and the event is
        /// raised because the old index was not -1.
        /// </summary>
        protected override void OnItemsSourceChanged() {
            base.OnItemsSourceChanged();
            if(ItemsSource == null) return;
            if(IsFilterEnabled)
                DataProvider.ApplyFilterText(FilterText);
            int selectedIndex = SelectedIndex;
            object selectedItem = SelectedItem;
            object selectedValue = SelectedValue;
            if(pendingSelectedIndex != -1 || pendingSelectedItem != null || pendingSelectedValue != null) {
                if(pendingSelectedIndex != -1)
                    ApplyPendingSelectedIndex();
                if(pendingSelectedItem != null)
                    ApplyPendingSelectedItem();
                if(pendingSelectedValue != null)
                    ApplyPendingSelectedValue();
                // Any difference means the replay's setters already ran their handlers, including
                // synchronization and the event, so nothing more is needed here.
                if(SelectedItem != selectedItem || SelectedIndex != selectedIndex || SelectedValue != selectedValue)
                    return;
            }
            if(!IsSelectedIndexOutOfBounds(SelectedIndex, CollectionWrapper)) {
                OnSelectedIndexChanged();
            } else {
                // The three setters run under the lock so their change callbacks do not
                // synchronize each other; the single event below stands in for all three changes.
                PropertyLocker.DoLockedAction(() => {
                    SelectedIndex = -1;
                    SelectedItem = null;
                    SelectedValue = null;
                });
                if(selectedItem != null || selectedValue != null || selectedIndex != -1) {
                    RaiseSelectionChanged();
                }
            }
        }
        /// <summary>
        /// Passes the editor's binding context on to the icon so that bindings inside it resolve
        /// against the same context.
        /// </summary>
        protected override void OnBindingContextChanged() {
            base.OnBindingContextChanged();
            SetInheritedContext(DropDownIcon);
        }
        protected override EditBaseActualAppearance CreateActualAppearance() {
            return new ComboBoxEditActualAppearance(this);
        }
        protected override void CreateAndAssignDataProvider() {
            DataProvider = new ComboBoxEditDataProvider(this);
        }

        /// <summary>
        /// True only when the effective template is a DataTemplateSelector, whose choice depends on
        /// the data item.
        /// </summary>
        internal bool IsCustomEditorTemplateDependentOnData() => (GetActualCustomInternalEditorTemplate()) is DataTemplateSelector;

        /// <summary>
        /// Scrolls the list to the handle of the selected item. Nothing happens when there is no
        /// list or no selection.
        /// </summary>
        internal override void EnsureSelectionVisible() {
            if(this.CollectionView == null || this.CollectionView.SelectedItem == null)
                return;
            int itemIndex = this.CollectionView.FindItemHandle(this.CollectionView.SelectedItem);
            this.CollectionView.ScrollTo(itemIndex);
        }
        internal override void SetCollectionViewSelection() => this.CollectionView.SelectedItem = SelectedItem;
        protected override object GetSelectionChangedCommandParameter() => SelectedItem;
        /// <summary>
        /// Modes other than DropDown reset the item template instead of applying the default.
        /// </summary>
        protected override void SetDefaultCollectionViewItemTemplate() {
            if(PickerShowMode != DropDownShowMode.DropDown) {
                ResetCollectionViewItemTemplate();
                return;
            }
            base.SetDefaultCollectionViewItemTemplate();
        }
        /// <summary>
        /// Outside DropDown mode the list only gets a transparent background and skips the base
        /// appearance update.
        /// </summary>
        internal override void UpdateCollectionViewAppearance() {
            if(PickerShowMode != DropDownShowMode.DropDown) {
                this.CollectionView.BackgroundColor = Colors.Transparent;
                return;
            }
            base.UpdateCollectionViewAppearance();
        }
        /// <summary>
        /// The margin is 16 on the left, top and right and 0 below in drop-down mode; in other
        /// modes it is 16 horizontally and 0 vertically.
        /// </summary>
        internal override void EnsureFilterTextEditor() {
            base.EnsureFilterTextEditor();
            FilterTextEditor.StartIcon = "dxe_search2";
            if(PickerShowMode == DropDownShowMode.DropDown) {
                FilterTextEditor.Margin = new Thickness(16, 16, 16, 0);
                return;
            }
            FilterTextEditor.Margin = new Thickness(16, 0);
        }

        /// <summary>
        /// ItemsSource is reassigned from the wrapper before selecting, so the view selects within
        /// the current collection. This is skipped when the locker is held or no view exists.
        /// </summary>
        void UpdateCollectionViewSelection() {
            if (this.CollectionView != null) {
                PropertyLocker.DoLockedActionIfNotLocked(() => {
                    this.CollectionView.ItemsSource = CollectionWrapper.Collection;
                    this.CollectionView.SelectedItem = SelectedItem;
                });
            }
        }

        /// <summary>
        /// When there is no content display mode, the collection view is made a logical child of
        /// this editor after detaching it from any other parent. In other modes it is removed as a
        /// logical child. The item template is rebuilt in both cases.
        /// </summary>
        void OnPickerShowModeChanged() {
            if (this.CollectionView != null) {
                if (ActualContentDisplayMode == null) {
                    if (this.CollectionView.Parent != this) {
                        this.CollectionView.Parent?.RemoveLogicalChild(this.CollectionView);
                        AddLogicalChild(this.CollectionView);
                    }
                } else
                    RemoveLogicalChild(this.CollectionView);
            }
            UpdateCollectionViewItemTemplate(false);
        }
        /// <summary>
        /// For a count of 3, only 0 to 2 are in bounds; -1 also counts as out of bounds, so callers
        /// check it first when it means "no selection".
        /// </summary>
        static bool IsSelectedIndexOutOfBounds(int selectedIndex, CollectionWrapper collection) => selectedIndex < 0 || selectedIndex >= collection.Count;
        /// <summary>
        /// Example: with items [A, B, C] and SelectedIndex 1, the item is B, and the value is B
        /// itself, or B's ValueMember property when one is set. An index beyond the items is kept
        /// pending and returns false, so no event is raised yet.
        /// </summary>
        bool SynchronizeSelectionFromIndex() {
            if(SelectedIndex == -1) {
                MauiReflection.Element.SetValueFromRenderer(this, SelectedItemProperty, null);
                MauiReflection.Element.SetValueFromRenderer(this, SelectedValueProperty, null);
                pendingSelectedItem = null;
                pendingSelectedValue = null;
                return true;
            }
            if(IsSelectedIndexOutOfBounds(SelectedIndex, CollectionWrapper)) {
                pendingSelectedIndex = SelectedIndex;
                return false;
            }
            // A resolved index clears the pending index and the pending item and value, because
            // the new selection replaces them.
            object selectedItem = CollectionWrapper[SelectedIndex];
            pendingSelectedIndex = -1;
            object selectedValue;
            if(string.IsNullOrEmpty(ValueMember))
                selectedValue = selectedItem;
            else
                ReflectionUtils.TryGetPropertyValue(selectedItem, ValueMember, out selectedValue);
            MauiReflection.Element.SetValueFromRenderer(this, SelectedItemProperty, selectedItem);
            MauiReflection.Element.SetValueFromRenderer(this, SelectedValueProperty, selectedValue);
            pendingSelectedItem = null;
            pendingSelectedValue = null;
            return true;
        }
        /// <summary>
        /// The item is located by IndexOf in the wrapper. An item not found there is kept pending
        /// and returns false, leaving index and value as they were.
        /// </summary>
        bool SynchronizeSelectionFromItem() {
            if(SelectedItem == null) {
                MauiReflection.Element.SetValueFromRenderer(this, SelectedIndexProperty, -1);
                MauiReflection.Element.SetValueFromRenderer(this, SelectedValueProperty, null);
                pendingSelectedIndex = -1;
                pendingSelectedValue = null;
                return true;
            }
            int index = CollectionWrapper.IndexOf(SelectedItem);
            if(index == -1) {
                pendingSelectedItem = SelectedItem;
                return false;
            }
            pendingSelectedItem = null;
            object selectedValue;
            if(string.IsNullOrEmpty(ValueMember))
                selectedValue = SelectedItem;
            else
                ReflectionUtils.TryGetPropertyValue(SelectedItem, ValueMember, out selectedValue);
            MauiReflection.Element.SetValueFromRenderer(this, SelectedIndexProperty, index);
            MauiReflection.Element.SetValueFromRenderer(this, SelectedValueProperty, selectedValue);
            pendingSelectedIndex = -1;
            pendingSelectedValue = null;
            return true;
        }
        /// <summary>
        /// Without ValueMember, the value must itself be an item: its type must be assignable to
        /// the wrapper's ItemType and it must be found in the collection. With ValueMember,
        /// ItemByValue looks up the item whose member matches. Either way, an unmatched value is
        /// kept pending and returns false.
        /// </summary>
        bool SynchronizeSelectionFromValue() {
            if(SelectedValue == null) {
                MauiReflection.Element.SetValueFromRenderer(this, SelectedItemProperty, null);
                MauiReflection.Element.SetValueFromRenderer(this, SelectedIndexProperty, -1);
                pendingSelectedValue = null;
                pendingSelectedItem = null;
                return true;
            }
            if(string.IsNullOrEmpty(ValueMember)) {
                if(CollectionWrapper.ItemType.IsAssignableFrom(SelectedValue.GetType())) {
                    if(CollectionWrapper.IndexOf(SelectedValue) == -1) {
                        pendingSelectedValue = SelectedValue;
                        return false;
                    }
                    MauiReflection.Element.SetValueFromRenderer(this, SelectedItemProperty, SelectedValue);
                    pendingSelectedValue = null;
                    pendingSelectedItem = null;
                } else {
                    pendingSelectedValue = SelectedValue;
                    return false;
                }
            } else {
                object selectedItem = CollectionWrapper.ItemByValue(ValueMember, SelectedValue);
                if(selectedItem == null) {
                    pendingSelectedValue = SelectedValue;
                    return false;
                }
                MauiReflection.Element.SetValueFromRenderer(this, SelectedItemProperty, selectedItem);
                pendingSelectedValue = null;
                pendingSelectedItem = null;
            }
            // SelectedItem here is the item just written in one of the branches above, so the
            // index is computed from it.
            MauiReflection.Element.SetValueFromRenderer(this, SelectedIndexProperty, CollectionWrapper.IndexOf(SelectedItem));
            pendingSelectedIndex = -1;
            return true;
        }
        /// <summary>
        /// IsItemMatch starts as true, so with no handler every item passes; a handler excludes an
        /// item by setting it to false.
        /// </summary>
        bool IComboBoxEditController.SendFilterItemEvent(object item, string constraint) {
            filterItemsEventArgs.Item = item;
            filterItemsEventArgs.Constraint = constraint;
            filterItemsEventArgs.IsItemMatch = true;
            FilterItems?.Invoke(this, filterItemsEventArgs);
            return filterItemsEventArgs.IsItemMatch;
        }
        /// <summary>
        /// A bindable property does not fire its change callback when set to an equal value, so an
        /// already-equal property runs the handler directly to retry resolution.
        /// </summary>
        void ApplyPendingSelectedIndex() {
            if(SelectedIndex == pendingSelectedIndex)
                OnSelectedIndexChanged();
            else
                SelectedIndex = pendingSelectedIndex;
        }
        void ApplyPendingSelectedItem() {
            if(SelectedItem == pendingSelectedItem)
                OnSelectedItemChanged();
            else
                SelectedItem = pendingSelectedItem;
        }
        void ApplyPendingSelectedValue() {
            if(SelectedValue == pendingSelectedValue)
                OnSelectedValueChanged();
            else
                SelectedValue = pendingSelectedValue;
        }
        /// <summary>
        /// Reports a change of the named property as a change of the DropUp icon type.
        /// </summary>
        [Obsolete("This member is obsolete since v22.2 and may stop working in upcoming releases.", false)]
        void OnDropUpIconPropertyChanged(object sender, PropertyChangedEventArgs e) => RaiseIconPropertyChanged(IconType.DropUp, e.PropertyName);
    }
}
