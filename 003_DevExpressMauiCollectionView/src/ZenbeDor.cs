/*
 * A bindable list and grid control that shows the items of ItemsSource through a data provider
 * (DataController), which groups, sorts and filters them and hands out integer item handles.
 * Property changes reach the provider through callbacks registered in the static constructor, and
 * the native view is then refreshed through NativeViewUpdateItems or NativeViewRebuild. The native
 * side calls back through the IZenbeDor members with view positions, which are converted to
 * controller visible indexes and item handles before commands and events are raised. When
 * ItemSpanCount is above 1, items share rows called nodes, and a group of node methods maps
 * indexes to rows and rows back to indexes. Selection, detail forms and filtering UI are handed to
 * helper objects, created either in the constructor or on first use.
 */
using DevExpress.Data.Filtering;
using DevExpress.Maui.Core;
using DevExpress.Maui.Core.Internal;
using DevExpress.Maui.CollectionView.Internal;
using DevExpress.Maui.Mvvm;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Dynamic;
using System.Linq;
using System.Windows.Input;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using ICommand = System.Windows.Input.ICommand;

namespace DevExpress.Maui.CollectionView {
    public partial class ZenbeDor : ZenbeDorBase, IAppearanceOwner, IDataGrid, IFilteringUIFormOwner, DevExpress.Maui.CollectionView.Internal.IZenbeDor {
        /// <summary>
        /// Returned when no item matches. It is negative, but IsGroupHeader excludes it explicitly,
        /// and ExpandAllGroups and CollapseAllGroups pass it to the group events to mean every
        /// group rather than one header.
        /// </summary>
        public const int InvalidItemHandle = int.MinValue;

        /// <summary>
        /// Static, so a single instance is shared by every control and reused on each raise.
        /// RaiseCustomGroupDisplayText fills it before the handler runs and clears it in a finally
        /// block.
        /// </summary>
        static CustomGroupDisplayTextEventArgs CustomGroupDisplayTextArgs;

        /// <summary>
        /// The fields below that have no initializer are assigned in the static constructor through
        /// BPRegistrar. The ones declared with new and an initializer re-expose the base class's
        /// BindableProperty objects, so both names refer to the same stored value.
        /// </summary>
        public static readonly BindableProperty OrientationProperty;
        public static readonly BindableProperty AllowCascadeUpdateProperty;
        public static readonly BindableProperty ReduceSizeToContentProperty;
        public static readonly BindableProperty ItemsSourceProperty;
        public static readonly BindableProperty DisplayMemberProperty;
        public static readonly BindableProperty DisplayFormatProperty;
        public static readonly BindableProperty AllowLiveDataShapingProperty;

        public static readonly BindableProperty ItemSizeProperty;
        public static readonly BindableProperty ItemSpacingProperty;
        public static readonly BindableProperty ItemSpanSpacingProperty;
        public static readonly BindableProperty ItemSpanCountProperty;

        public static readonly BindableProperty ItemSeparatorColorProperty;
        public static readonly BindableProperty ItemSeparatorThicknessProperty;
        public static readonly BindableProperty ItemSeparatorCapMarginProperty;
        public static readonly BindableProperty ItemSeparatorShowBeforeGroupProperty;
        public static readonly BindableProperty GroupItemSeparatorColorProperty;
        public static readonly BindableProperty GroupItemSeparatorThicknessProperty;
        public static readonly BindableProperty GroupItemSeparatorCapMarginProperty;
        public static readonly BindableProperty MinItemSizeProperty;
        public static readonly BindableProperty ItemTemplateProperty;
        public static readonly BindableProperty ItemAppearanceProperty;

        public static readonly BindableProperty AutoExpandAllGroupsProperty;
        public static readonly BindableProperty MinGroupHeaderSizeProperty;
        public static readonly BindableProperty GroupHeaderSizeProperty;
        public static readonly BindableProperty GroupHeaderTemplateProperty;
        public static readonly BindableProperty GroupDescriptionProperty;
        public static readonly BindableProperty AllowGroupCollapseProperty;
        public static readonly BindableProperty GroupItemAppearanceProperty;

        public static readonly BindableProperty AllowFixedGroupHeadersProperty;

        public static readonly new BindableProperty HeaderProperty = ZenbeDorBase.HeaderProperty;
        public static readonly new BindableProperty HeaderTemplateProperty = ZenbeDorBase.HeaderTemplateProperty;
        public static readonly new BindableProperty ShowHeaderProperty = ZenbeDorBase.ShowHeaderProperty;

        public static readonly new BindableProperty FooterProperty = ZenbeDorBase.FooterProperty;
        public static readonly new BindableProperty FooterTemplateProperty = ZenbeDorBase.FooterTemplateProperty;
        public static readonly new BindableProperty ShowFooterProperty = ZenbeDorBase.ShowFooterProperty;

        public static readonly new BindableProperty RaiseSwipeItemTapImmediatelyProperty = ZenbeDorBase.RaiseSwipeItemTapImmediatelyProperty;

        public static readonly BindableProperty FilterStringProperty;
        public static readonly BindableProperty FilterExpressionProperty;
        internal static readonly BindableProperty FilteringUIShowModeProperty;

        public static readonly BindableProperty FilteringUITemplateProperty;

        public static readonly BindableProperty IsLoadMoreEnabledProperty;
        public static readonly BindableProperty LoadMoreCommandProperty;
        public static readonly BindableProperty IsPullToRefreshEnabledProperty;
        public static readonly BindableProperty PullToRefreshCommandProperty;
        public static readonly new BindableProperty IsRefreshingProperty = ZenbeDorBase.IsRefreshingProperty;
        public static readonly BindableProperty IndicatorColorProperty;

        public static readonly BindableProperty AllowDragDropItemsProperty;
        public static readonly BindableProperty AllowDragDropSortedItemsProperty;
        public static readonly BindableProperty AllowDeselectSingleItemProperty;

        public static readonly BindableProperty SelectedItemProperty;
        public static readonly BindableProperty SelectedItemsProperty;
        public static readonly BindableProperty SelectionModeProperty;
        public static readonly BindableProperty SelectedItemTemplateProperty;
        public static readonly BindableProperty SelectedItemAppearanceProperty;

        public static readonly BindableProperty IsScrollBarVisibleProperty;
        internal static readonly BindableProperty AllowScrollsToTopProperty;

        public static readonly BindableProperty UseRippleEffectProperty;
        public static readonly BindableProperty RippleColorProperty;
        public static readonly BindableProperty RippleEffectPositionProperty;

        public static readonly BindableProperty TapCommandProperty;
        public static readonly BindableProperty TapConfirmedCommandProperty;
        public static readonly BindableProperty DoubleTapCommandProperty;
        public static readonly BindableProperty LongPressCommandProperty;

        public static readonly BindableProperty DetailFormTemplateProperty;
        public static readonly BindableProperty DetailEditFormTemplateProperty;
        public static readonly BindableProperty DetailNewItemFormTemplateProperty;

        public static readonly BindableProperty VisibleItemCountProperty;

        /// <summary>
        /// Only holders of the key can write VisibleItemCount. The key is internal, so outside code
        /// sees a read-only property that UpdateVisibleItemCount sets from the provider's row
        /// count.
        /// </summary>
        internal static readonly BindablePropertyKey VisibleItemCountPropertyKey;
        public static readonly new BindableProperty ScrollItemCountProperty = ZenbeDorBase.ScrollItemCountProperty;
        internal static readonly new BindablePropertyKey ScrollItemCountPropertyKey = ZenbeDorBase.ScrollItemCountPropertyKey;
        /// <summary>
        /// Created on first read of Commands and then kept for the life of the control.
        /// </summary>
        ZenbeDorCommands commands;
        /// <summary>
        /// These event-args objects start out null. The private properties below create each one on
        /// first use, and every later raise of the same event reuses it, so a handler must not keep
        /// an args object after it returns.
        /// </summary>
        CancelItemEventArgs groupExpandingEventArgs;
        ItemEventArgs groupExpandedEventArgs;
        CancelItemEventArgs groupCollapsingEventArgs;
        ItemEventArgs groupCollapsedEventArgs;
        CollectionViewGestureEventArgs collectionViewGestureEventArgs;
        DragItemEventArgs dragItemEventArgs;
        DropItemEventArgs dropItemEventArgs;
        CompleteItemDragDropEventArgs completeItemDragDropEventArgs;
        FilteringUIFormShowingEventArgs filteringUIFormShowingEventArgs;
        ZenbeDorScrolledEventArgs scrolledEventArgs;
        SwipeItemShowingEventArgs swipeItemShowingEventArgs;
        DataTemplate defaultItemTemplate;
        DataTemplate defaultGroupItemTemplate;
        /// <summary>
        /// Owns the selected indexes. It is readonly and is assigned first in the constructor
        /// because the SelectedItem, SelectedItems and SelectionMode callbacks call into it as soon
        /// as those properties change.
        /// </summary>
        readonly ZenbeDorSelectionController selectionController;
        /// <summary>
        /// Shows the detail, edit and new-item forms. It reads ItemsSource, templates and
        /// navigation through delegates, so it always sees their current values.
        /// </summary>
        readonly CrudHelper crudHelper;
        /// <summary>
        /// Created on first read of FilteringContext, which many data-update paths call.
        /// </summary>
        FilteringUIContext filteringContext;

        internal static void Init() {
        }

        public event EventHandler LoadMore;
        public event EventHandler PullToRefresh;
        public event EventHandler<CancelItemEventArgs> GroupCollapsing;
        public event EventHandler<ItemEventArgs> GroupCollapsed;
        public event EventHandler<CancelItemEventArgs> GroupExpanding;
        public event EventHandler<ItemEventArgs> GroupExpanded;
        public event EventHandler<CollectionViewSelectionChangedEventArgs> SelectionChanged;
        public event EventHandler<CollectionViewGestureEventArgs> Tap;
        public event EventHandler<CollectionViewGestureEventArgs> TapConfirmed;
        public event EventHandler<CollectionViewGestureEventArgs> DoubleTap;
        public event EventHandler<CollectionViewGestureEventArgs> LongPress;
        public event EventHandler<DragItemEventArgs> DragItem;
        public event EventHandler<DropItemEventArgs> DragItemOver;
        public event EventHandler<DropItemEventArgs> DropItem;
        public event EventHandler<CompleteItemDragDropEventArgs> CompleteItemDragDrop;
        public event EventHandler<FilteringUIFormShowingEventArgs> FilteringUIFormShowing;
        public event EventHandler<SwipeItemShowingEventArgs> SwipeItemShowing;
        public event EventHandler<CreateDetailFormViewModelEventArgs> CreateDetailFormViewModel;
        public event EventHandler<ValidateItemEventArgs> ValidateAndSave;
        public event EventHandler<DetailFormShowingEventArgs> DetailFormShowing;
        public event EventHandler<ZenbeDorScrolledEventArgs> Scrolled;
        internal event EventHandler<CustomGroupDisplayTextEventArgs> CustomGroupDisplayText;
        CancelItemEventArgs GroupExpandingEventArgs {
            get { return groupExpandingEventArgs ?? (groupExpandingEventArgs = new CancelItemEventArgs()); }
        }
        ItemEventArgs GroupExpandedEventArgs {
            get { return groupExpandedEventArgs ?? (groupExpandedEventArgs = new ItemEventArgs()); }
        }
        CancelItemEventArgs GroupCollapsingEventArgs {
            get { return groupCollapsingEventArgs ?? (groupCollapsingEventArgs = new CancelItemEventArgs()); }
        }
        ItemEventArgs GroupCollapsedEventArgs {
            get { return groupCollapsedEventArgs ?? (groupCollapsedEventArgs = new ItemEventArgs()); }
        }
        CollectionViewGestureEventArgs CollectionViewGestureEventArgs {
            get { return collectionViewGestureEventArgs ?? (collectionViewGestureEventArgs = new CollectionViewGestureEventArgs()); }
        }
        DragItemEventArgs DragItemEventArgs {
            get { return dragItemEventArgs ?? (dragItemEventArgs = new DragItemEventArgs()); }
        }
        DropItemEventArgs DropItemEventArgs {
            get { return dropItemEventArgs ?? (dropItemEventArgs = new DropItemEventArgs()); }
        }
        CompleteItemDragDropEventArgs CompleteItemDragDropEventArgs {
            get { return completeItemDragDropEventArgs ?? (completeItemDragDropEventArgs = new CompleteItemDragDropEventArgs()); }
        }
        FilteringUIFormShowingEventArgs FilteringUIFormShowingEventArgs {
            get { return filteringUIFormShowingEventArgs ?? (filteringUIFormShowingEventArgs = new FilteringUIFormShowingEventArgs()); }
        }
        ZenbeDorScrolledEventArgs ScrolledEventArgs {
            get { return scrolledEventArgs ?? (scrolledEventArgs = new ZenbeDorScrolledEventArgs()); }
        }
        SwipeItemShowingEventArgs SwipeItemShowingEventArgs {
            get { return swipeItemShowingEventArgs ?? (swipeItemShowingEventArgs = new SwipeItemShowingEventArgs()); }
        }
        /// <summary>
        /// Returns true when there is no handler, so the expansion goes ahead. Otherwise the
        /// handler's Cancel flag decides. Unlike the gesture args, these group args are never
        /// cleared, so they keep the last handle between raises.
        /// </summary>
        bool RaiseGroupExpanding(int itemHandle) {
            if(GroupExpanding == null)
                return true;
            GroupExpandingEventArgs.Set(itemHandle);
            GroupExpanding(this, GroupExpandingEventArgs);
            return !GroupExpandingEventArgs.Cancel;
        }
        void RaiseGroupExpanded(int itemHandle) {
            if(GroupExpanded == null)
                return;
            GroupExpandedEventArgs.Set(itemHandle);
            GroupExpanded(this, GroupExpandedEventArgs);
        }
        /// <summary>
        /// Mirrors RaiseGroupExpanding: with no subscriber the collapse is allowed, and otherwise
        /// Cancel set by any handler stops it.
        /// </summary>
        bool RaiseGroupCollapsing(int itemHandle) {
            if(GroupCollapsing == null)
                return true;
            GroupCollapsingEventArgs.Set(itemHandle);
            GroupCollapsing(this, GroupCollapsingEventArgs);
            return !GroupCollapsingEventArgs.Cancel;
        }
        void RaiseGroupCollapsed(int itemHandle) {
            if(GroupCollapsed == null)
                return;
            GroupCollapsedEventArgs.Set(itemHandle);
            GroupCollapsed(this, GroupCollapsedEventArgs);
        }
        void RaiseLoadMore() {
            LoadMore?.Invoke(this, EventArgs.Empty);
        }
        void RaisePullToRefresh() {
            PullToRefresh?.Invoke(this, EventArgs.Empty);
        }
        void RaisePropertyChanged(string propertyName) {
            OnPropertyChanged(propertyName);
        }
        void RaiseSelectionChanged(CollectionViewSelectionChangedEventArgs e) {
            SelectionChanged?.Invoke(this, e);
        }
        /// <summary>
        /// The shared gesture args are filled just before the handler runs and cleared in finally,
        /// so they end up empty even if a handler throws. Tap, TapConfirmed, DoubleTap and
        /// LongPress all reuse this one instance.
        /// </summary>
        void RaiseTap(int itemHandle) {
            if(Tap == null)
                return;
            try {
                CollectionViewGestureEventArgs.Set(this, itemHandle);
                Tap(this, CollectionViewGestureEventArgs);
            } finally {
                CollectionViewGestureEventArgs.Clear();
            }
        }
        void RaiseTapConfirmed(int itemHandle) {
            if(TapConfirmed == null)
                return;
            try {
                CollectionViewGestureEventArgs.Set(this, itemHandle);
                TapConfirmed(this, CollectionViewGestureEventArgs);
            } finally {
                CollectionViewGestureEventArgs.Clear();
            }
        }
        void RaiseDoubleTap(int itemHandle) {
            if(DoubleTap == null)
                return;
            try {
                CollectionViewGestureEventArgs.Set(this, itemHandle);
                DoubleTap(this, CollectionViewGestureEventArgs);
            } finally {
                CollectionViewGestureEventArgs.Clear();
            }
        }
        void RaiseLongPress(int itemHandle) {
            if(LongPress == null)
                return;
            try {
                CollectionViewGestureEventArgs.Set(this, itemHandle);
                LongPress(this, CollectionViewGestureEventArgs);
            } finally {
                CollectionViewGestureEventArgs.Clear();
            }
        }
        /// <summary>
        /// The return value is read inside try, before finally clears the args, so the handler's
        /// Cancel decision is captured. With no subscriber, dragging is allowed.
        /// </summary>
        bool RaiseDragItem(int rowHandle) {
            if(DragItem == null)
                return true;
            try {
                DragItemEventArgs.Set(this, rowHandle);
                DragItem(this, DragItemEventArgs);
                return !DragItemEventArgs.Cancel;
            } finally {
                DragItemEventArgs.Clear();
            }
        }
        /// <summary>
        /// DragItemOver and DropItem share one DropItemEventArgs instance. The two raises happen at
        /// different moments of a drag, and each clears the instance afterwards.
        /// </summary>
        bool RaiseDragItemOver(int fromRowHandle, int rowHandle) {
            if(DragItemOver == null)
                return true;
            try {
                DropItemEventArgs.Set(this, fromRowHandle, rowHandle);
                DragItemOver(this, DropItemEventArgs);
                return !DropItemEventArgs.Cancel;
            } finally {
                DropItemEventArgs.Clear();
            }
        }
        bool RaiseDropItem(int fromRowHandle, int targetRowHandle) {
            if(DropItem == null)
                return true;
            try {
                DropItemEventArgs.Set(this, fromRowHandle, targetRowHandle);
                DropItem(this, DropItemEventArgs);
                return !DropItemEventArgs.Cancel;
            } finally {
                DropItemEventArgs.Clear();
            }
        }
        void RaiseCompleteItemDragDrop(int fromRowHandle, int rowHandle) {
            if(CompleteItemDragDrop == null)
                return;
            try {
                CompleteItemDragDropEventArgs.Set(this, fromRowHandle, rowHandle);
                CompleteItemDragDrop(this, CompleteItemDragDropEventArgs);
            } finally {
                CompleteItemDragDropEventArgs.Clear();
            }
        }
        /// <summary>
        /// The form passed to handlers is the view model's Form. Returning false stops the form
        /// from being shown.
        /// </summary>
        bool RaiseFilteringUIFormShowing(FilteringUIFormViewModel viewModel) {
            if(FilteringUIFormShowing == null)
                return true;
            try {
                FilteringUIFormShowingEventArgs.Set(viewModel.Form, viewModel);
                FilteringUIFormShowing(this, FilteringUIFormShowingEventArgs);
                return !FilteringUIFormShowingEventArgs.Cancel;
            } finally {
                FilteringUIFormShowingEventArgs.Clear();
            }
        }
        /// <summary>
        /// A new args object is made on every call and returned even when nobody subscribes, so the
        /// caller always reads the validation outcome from the object the handlers saw.
        /// </summary>
        ValidateItemEventArgs RaiseValidateAndSave(object item, int sourceIndex, object context, DataChangeType dataChangeType, Action onForceUpdate) {
            var args = new ValidateItemEventArgs(item, sourceIndex, context, dataChangeType, onForceUpdate);
            ValidateAndSave?.Invoke(this, args);
            return args;
        }
        /// <summary>
        /// Returns null when there is no subscriber, and also when the handlers leave Result unset.
        /// </summary>
        DetailFormViewModelBase RaiseCreateDetailFormViewModel(object item, DetailFormType detailFormType) {
            if(CreateDetailFormViewModel == null)
                return null;
            var args = new CreateDetailFormViewModelEventArgs(item, detailFormType);
            CreateDetailFormViewModel(this, args);
            return args.Result;
        }
        bool RaiseDetailFormShowing(object detailForm, DetailFormViewModelBase viewModel, DetailFormType detailFormType) {
            if(DetailFormShowing == null)
                return true;
            var args = new DetailFormShowingEventArgs(detailForm, viewModel, detailFormType);
            DetailFormShowing(this, args);
            return !args.Cancel;
        }
        /// <summary>
        /// Receives controller-level visible indexes from the native view and converts each one to
        /// an item handle. It passes both forms to the shared args, which are not cleared
        /// afterward.
        /// </summary>
        internal void RaiseScrolled(double delta, double offset, int firstVisibleItemIndex, int lastVisibleItemIndex,
            double viewportSize, double extentSize) {
            if(Scrolled == null)
                return;
            ScrolledEventArgs.Set(delta, offset, GetItemHandleByVisibleIndex(firstVisibleItemIndex), GetItemHandleByVisibleIndex(lastVisibleItemIndex),
                firstVisibleItemIndex, lastVisibleItemIndex, viewportSize, extentSize);
            Scrolled(this, ScrolledEventArgs);
        }

        /// <summary>
        /// Marked obsolete with the error flag, so any compiled use fails. The getter throws in any
        /// case.
        /// </summary>
        [Obsolete("Use VisibleItemCount instead. This member is obsolete since v22.2 and may stop working in upcoming releases.", true), EditorBrowsable(EditorBrowsableState.Never)]
        public int ItemCount { get { throw new NotSupportedException(); } }
        /// <summary>
        /// Plain auto-property: nothing in this class reads or writes it.
        /// </summary>
        [Obsolete("This property is not used anymore. The view is now updated asynchronously through Dispatcher. So, you can safely remove this property from your code. This member is obsolete since v22.2 and may stop working in upcoming releases.", false),
            EditorBrowsable(EditorBrowsableState.Never)]
        public bool IsUpdateLocked { get; set; }
        [Obsolete("Use GetItemSourceIndex instead. This member is obsolete since v22.2 and may stop working in upcoming releases.", false), EditorBrowsable(EditorBrowsableState.Never)]
        public int GetSourceItemIndex(int itemHandle) { return GetItemSourceIndex(itemHandle); }
        [Obsolete("Use GetItemVisibleIndex instead. This member is obsolete since v22.2 and may stop working in upcoming releases.", false), EditorBrowsable(EditorBrowsableState.Never)]
        public int GetVisibleIndexByItemHandle(int itemHandle) { return GetItemVisibleIndex(itemHandle); }

        [Obsolete("Use GetGroupDisplayText instead. This member is obsolete since v22.2 and may stop working in upcoming releases.", false), EditorBrowsable(EditorBrowsableState.Never)]
        public string GetGroupDisplayValue(int groupRowHandle) { return GetGroupDisplayText(groupRowHandle); }
        /// <summary>
        /// Each Create call names the property, gives its default value, and may give a change
        /// callback that receives the control, the old value and the new value. Later optional
        /// arguments supply a value clamp and a binding mode.
        /// </summary>
        static ZenbeDor() {
            var reg = new BPRegistrar<ZenbeDor>();
            OrientationProperty = reg.Create(nameof(Orientation), LayoutOrientation.Vertical, (x, ov, nv) => x.OnOrientationChanged());
            AllowCascadeUpdateProperty = reg.Create(nameof(AllowCascadeUpdate), ZenbeDorInitializer.AllowCascadeUpdateDefaultValue);
            AllowLiveDataShapingProperty = reg.Create(nameof(AllowLiveDataShaping), false, (x, ov, nv) => x.OnAllowLiveDataShapingChanged());
            ReduceSizeToContentProperty = reg.Create(nameof(ReduceSizeToContent), false);
            ItemsSourceProperty = reg.Create(nameof(ItemsSource), null, (x, ov, nv) => x.OnItemsSourceChanged());
            DisplayMemberProperty = reg.Create(nameof(DisplayMember), null, (x, ov, nv) => x.OnDisplayMemberChanged(ov, nv));
            DisplayFormatProperty = reg.Create(nameof(DisplayFormat), null, (x, ov, nv) => x.OnDisplayFormatChanged(ov, nv));
            ItemSizeProperty = reg.Create(nameof(ItemSize), -1d);
            ItemSpanSpacingProperty = reg.Create(nameof(ItemSpanSpacing), 0d);
            // The final delegate clamps the value to at least 1. For example, 0 or -3 becomes 1,
            // so the division by ItemSpanCount in the node arithmetic never sees zero.
            ItemSpanCountProperty = reg.Create(nameof(ItemSpanCount), 1, null,
                (x, v) => Math.Max(1, v));
            ItemSpacingProperty = reg.Create(nameof(ItemSpacing), 0d);
            ItemSeparatorColorProperty = reg.Create(nameof(ItemSeparatorColor), null);
            ItemSeparatorThicknessProperty = reg.Create(nameof(ItemSeparatorThickness), 0d);
            ItemSeparatorCapMarginProperty = reg.Create(nameof(ItemSeparatorCapMargin), Size.Zero);
            ItemSeparatorShowBeforeGroupProperty = reg.Create(nameof(ItemSeparatorShowBeforeGroup), false);
            GroupItemSeparatorColorProperty = reg.Create(nameof(GroupItemSeparatorColor), null);
            GroupItemSeparatorThicknessProperty = reg.Create(nameof(GroupItemSeparatorThickness), 0d);
            GroupItemSeparatorCapMarginProperty = reg.Create(nameof(GroupItemSeparatorCapMargin), Size.Zero);
            MinItemSizeProperty = reg.Create(nameof(MinItemSize), 20d);
            ItemTemplateProperty = reg.Create(nameof(ItemTemplate), null, (x, ov, nv) => x.OnTemplateChanged(ov, nv));
            ItemAppearanceProperty = reg.Create(nameof(ItemAppearance), null, (x, ov, nv) => x.OnCollectionViewAppearanceChanged(ov, nv));
            // The default is true. The change callback only runs on an actual change, so the
            // constructor copies this initial value into the data provider itself.
            AutoExpandAllGroupsProperty = reg.Create(nameof(AutoExpandAllGroups), true, (x, ov, nv) => x.OnAutoExpandAllGroupsChanged());
            MinGroupHeaderSizeProperty = reg.Create(nameof(MinGroupHeaderSize), 20d);
            GroupHeaderSizeProperty = reg.Create(nameof(GroupHeaderSize), -1d);
            GroupHeaderTemplateProperty = reg.Create(nameof(GroupHeaderTemplate), null, (x, ov, nv) => x.OnTemplateChanged(ov, nv));
            GroupDescriptionProperty = reg.Create(nameof(GroupDescription), null, (x, ov, nv) => x.OnGroupDescriptionChanged(ov, nv));
            AllowGroupCollapseProperty = reg.Create(nameof(AllowGroupCollapse), true);
            GroupItemAppearanceProperty = reg.Create(nameof(GroupItemAppearance), null, (x, ov, nv) => x.OnCollectionViewAppearanceChanged(ov, nv));
            AllowFixedGroupHeadersProperty = reg.Create(nameof(AllowFixedGroupHeaders), false, (x, ov, nv) => x.OnAllowFixedGroupHeadersChanged());
            // Both filter properties bind two-way and push new values into FilterStringConnector.
            // The connector reports back through OnFilterChanged, which writes both properties and
            // reapplies the filter.
            FilterStringProperty = reg.Create(nameof(FilterString), string.Empty, (x, ov, nv) => x.FilterStringConnector.FilterString = nv, null, null, Microsoft.Maui.Controls.BindingMode.TwoWay);
            FilterExpressionProperty = reg.Create<CriteriaOperator>(nameof(FilterExpression), null, (x, ov, nv) => x.FilterStringConnector.FilterExpression = nv, null, null, Microsoft.Maui.Controls.BindingMode.TwoWay);
            FilteringUIShowModeProperty = reg.Create(nameof(FilteringUIShowMode), PickerShowMode.Default);
            FilteringUITemplateProperty = reg.Create(nameof(FilteringUITemplate), null);
            IsLoadMoreEnabledProperty = reg.Create(nameof(IsLoadMoreEnabled), false);
            LoadMoreCommandProperty = reg.Create(nameof(LoadMoreCommand), null);
            IsPullToRefreshEnabledProperty = reg.Create(nameof(IsPullToRefreshEnabled), false);
            PullToRefreshCommandProperty = reg.Create(nameof(PullToRefreshCommand), null);
            IndicatorColorProperty = reg.Create(nameof(IndicatorColor), DXColor.Default, (x, ov, nv) => x.OnIndicatorColorChanged(ov, nv));
            AllowDragDropItemsProperty = reg.Create(nameof(AllowDragDropItems), false);
            AllowDragDropSortedItemsProperty = reg.Create(nameof(AllowDragDropSortedItems), false);
            AllowDeselectSingleItemProperty = reg.Create(nameof(AllowDeselectSingleItem), false);
            // Selection properties bind two-way, and every change is routed to the selection
            // controller, which keeps SelectedIndexes in step.
            SelectedItemProperty = reg.Create(nameof(SelectedItem), null, (x, ov, nv) => x.selectionController.OnSelectedItemChanged(), null, null, Microsoft.Maui.Controls.BindingMode.TwoWay);
            SelectedItemsProperty = reg.Create(nameof(SelectedItems), null, (x, ov, nv) => x.selectionController.OnSelectedItemsChanged(ov, nv), null, null, Microsoft.Maui.Controls.BindingMode.TwoWay);
            SelectionModeProperty = reg.Create(nameof(SelectionMode), Microsoft.Maui.Controls.SelectionMode.None, (x, ov, nv) => x.selectionController.OnSelectionModeChanged());
            SelectedItemTemplateProperty = reg.Create(nameof(SelectedItemTemplate), null);
            SelectedItemAppearanceProperty = reg.Create(nameof(SelectedItemAppearance), null, (x, ov, nv) => x.OnCollectionViewAppearanceChanged(ov, nv));
            IsScrollBarVisibleProperty = reg.Create(nameof(IsScrollBarVisible), true);
            AllowScrollsToTopProperty = reg.Create(nameof(AllowScrollsToTop), true);
            UseRippleEffectProperty = reg.Create(nameof(UseRippleEffect), false);
            RippleColorProperty = reg.Create(nameof(RippleColor), null);
            RippleEffectPositionProperty = reg.Create(nameof(RippleEffectPosition), RippleEffectPosition.TouchPoint);
            TapCommandProperty = reg.Create(nameof(TapCommand), null);
            TapConfirmedCommandProperty = reg.Create(nameof(TapConfirmedCommand), null);
            DoubleTapCommandProperty = reg.Create(nameof(DoubleTapCommand), null);
            LongPressCommandProperty = reg.Create(nameof(LongPressCommand), null);
            DetailFormTemplateProperty = reg.Create(nameof(DetailFormTemplate), null);
            DetailEditFormTemplateProperty = reg.Create(nameof(DetailEditFormTemplate), null);
            DetailNewItemFormTemplateProperty = reg.Create(nameof(DetailNewItemFormTemplate), null);
            VisibleItemCountPropertyKey = reg.CreateReadOnly(nameof(VisibleItemCount), 0);
            VisibleItemCountProperty = VisibleItemCountPropertyKey.BindableProperty;
        }
        public LayoutOrientation Orientation { get { return (LayoutOrientation)GetValue(OrientationProperty); } set { SetValue(OrientationProperty, value); } }
        public bool AllowCascadeUpdate { get { return (bool)GetValue(AllowCascadeUpdateProperty); } set { SetValue(AllowCascadeUpdateProperty, value); } }
        public bool AllowLiveDataShaping { get { return (bool)GetValue(AllowLiveDataShapingProperty); } set { SetValue(AllowLiveDataShapingProperty, value); } }
        public bool ReduceSizeToContent { get { return (bool)GetValue(ReduceSizeToContentProperty); } set { SetValue(ReduceSizeToContentProperty, value); } }
        public object ItemsSource { get { return GetValue(ItemsSourceProperty); } set { SetValue(ItemsSourceProperty, value); } }
        public string DisplayMember { get { return (string)GetValue(DisplayMemberProperty); } set { SetValue(DisplayMemberProperty, value); } }
        public string DisplayFormat { get { return (string)GetValue(DisplayFormatProperty); } set { SetValue(DisplayFormatProperty, value); } }
        public double ItemSize { get { return (double)GetValue(ItemSizeProperty); } set { SetValue(ItemSizeProperty, value); } }
        public double ItemSpacing { get { return (double)GetValue(ItemSpacingProperty); } set { SetValue(ItemSpacingProperty, value); } }
        public double ItemSpanSpacing { get { return (double)GetValue(ItemSpanSpacingProperty); } set { SetValue(ItemSpanSpacingProperty, value); } }
        public int ItemSpanCount { get { return (int)GetValue(ItemSpanCountProperty); } set { SetValue(ItemSpanCountProperty, value); } }
        public Color ItemSeparatorColor { get { return (Color)GetValue(ItemSeparatorColorProperty); } set { SetValue(ItemSeparatorColorProperty, value); } }
        public double ItemSeparatorThickness { get { return (double)GetValue(ItemSeparatorThicknessProperty); } set { SetValue(ItemSeparatorThicknessProperty, value); } }
        [TypeConverter(typeof(SizeWithSingleValueTypeConverter))]
        public Size ItemSeparatorCapMargin { get { return (Size)GetValue(ItemSeparatorCapMarginProperty); } set { SetValue(ItemSeparatorCapMarginProperty, value); } }
        public bool ItemSeparatorShowBeforeGroup { get { return (bool)GetValue(ItemSeparatorShowBeforeGroupProperty); } set { SetValue(ItemSeparatorShowBeforeGroupProperty, value); } }
        public Color GroupItemSeparatorColor { get { return (Color)GetValue(GroupItemSeparatorColorProperty); } set { SetValue(GroupItemSeparatorColorProperty, value); } }
        public double GroupItemSeparatorThickness { get { return (double)GetValue(GroupItemSeparatorThicknessProperty); } set { SetValue(GroupItemSeparatorThicknessProperty, value); } }
        [TypeConverter(typeof(SizeWithSingleValueTypeConverter))]
        public Size GroupItemSeparatorCapMargin { get { return (Size)GetValue(GroupItemSeparatorCapMarginProperty); } set { SetValue(GroupItemSeparatorCapMarginProperty, value); } }
        public double MinItemSize { get { return (double)GetValue(MinItemSizeProperty); } set { SetValue(MinItemSizeProperty, value); } }
        public DataTemplate ItemTemplate { get { return (DataTemplate)GetValue(ItemTemplateProperty); } set { SetValue(ItemTemplateProperty, value); } }
        public CollectionViewItemAppearance ItemAppearance { get { return (CollectionViewItemAppearance)GetValue(ItemAppearanceProperty); } set { SetValue(ItemAppearanceProperty, value); } }
        public bool AutoExpandAllGroups { get { return (bool)GetValue(AutoExpandAllGroupsProperty); } set { SetValue(AutoExpandAllGroupsProperty, value); } }
        public double MinGroupHeaderSize { get { return (double)GetValue(MinGroupHeaderSizeProperty); } set { SetValue(MinGroupHeaderSizeProperty, value); } }
        public double GroupHeaderSize { get { return (double)GetValue(GroupHeaderSizeProperty); } set { SetValue(GroupHeaderSizeProperty, value); } }
        public DataTemplate GroupHeaderTemplate { get { return (DataTemplate)GetValue(GroupHeaderTemplateProperty); } set { SetValue(GroupHeaderTemplateProperty, value); } }
        public GroupDescription GroupDescription { get { return (GroupDescription)GetValue(GroupDescriptionProperty); } set { SetValue(GroupDescriptionProperty, value); } }
        public bool AllowGroupCollapse { get { return (bool)GetValue(AllowGroupCollapseProperty); } set { SetValue(AllowGroupCollapseProperty, value); } }
        public CollectionViewGroupItemAppearance GroupItemAppearance { get { return (CollectionViewGroupItemAppearance)GetValue(GroupItemAppearanceProperty); } set { SetValue(GroupItemAppearanceProperty, value); } }
        public bool AllowFixedGroupHeaders { get { return (bool)GetValue(AllowFixedGroupHeadersProperty); } set { SetValue(AllowFixedGroupHeadersProperty, value); } }

        public new object Header { get { return base.Header; } set { base.Header = value; } }
        public new DataTemplate HeaderTemplate { get { return base.HeaderTemplate; } set { base.HeaderTemplate = value; } }
        public new bool ShowHeader { get { return base.ShowHeader; } set { base.ShowHeader = value; } }

        public new object Footer { get { return base.Footer; } set { base.Footer = value; } }
        public new DataTemplate FooterTemplate { get { return base.FooterTemplate; } set { base.FooterTemplate = value; } }
        public new bool ShowFooter { get { return base.ShowFooter; } set { base.ShowFooter = value; } }

        public new bool RaiseSwipeItemTapImmediately { get { return base.RaiseSwipeItemTapImmediately; } set { base.RaiseSwipeItemTapImmediately = value; } }

        public string FilterString { get { return (string)GetValue(FilterStringProperty); } set { SetValue(FilterStringProperty, value); } }
        public CriteriaOperator FilterExpression { get { return (CriteriaOperator)GetValue(FilterExpressionProperty); } set { SetValue(FilterExpressionProperty, value); } }
        internal PickerShowMode FilteringUIShowMode { get { return (PickerShowMode)GetValue(FilteringUIShowModeProperty); } set { SetValue(FilteringUIShowModeProperty, value); } }
        public DataTemplate FilteringUITemplate { get { return (DataTemplate)GetValue(FilteringUITemplateProperty); } set { SetValue(FilteringUITemplateProperty, value); } }
        public bool IsLoadMoreEnabled { get { return (bool)GetValue(IsLoadMoreEnabledProperty); } set { SetValue(IsLoadMoreEnabledProperty, value); } }
        public ICommand LoadMoreCommand { get { return (ICommand)GetValue(LoadMoreCommandProperty); } set { SetValue(LoadMoreCommandProperty, value); } }
        public bool IsPullToRefreshEnabled { get { return (bool)GetValue(IsPullToRefreshEnabledProperty); } set { SetValue(IsPullToRefreshEnabledProperty, value); } }
        public ICommand PullToRefreshCommand { get { return (ICommand)GetValue(PullToRefreshCommandProperty); } set { SetValue(PullToRefreshCommandProperty, value); } }
        public new bool IsRefreshing { get { return base.IsRefreshing; } set { base.IsRefreshing = value; } }
        public Color IndicatorColor { get { return (Color)GetValue(IndicatorColorProperty); } set { SetValue(IndicatorColorProperty, value); } }
        public bool AllowDragDropItems { get { return (bool)GetValue(AllowDragDropItemsProperty); } set { SetValue(AllowDragDropItemsProperty, value); } }
        public bool AllowDragDropSortedItems { get { return (bool)GetValue(AllowDragDropSortedItemsProperty); } set { SetValue(AllowDragDropSortedItemsProperty, value); } }
        public bool AllowDeselectSingleItem { get { return (bool)GetValue(AllowDeselectSingleItemProperty); } set { SetValue(AllowDeselectSingleItemProperty, value); } }
        public object SelectedItem { get { return GetValue(SelectedItemProperty); } set { SetValue(SelectedItemProperty, value); } }
        public IEnumerable SelectedItems { get { return (IEnumerable)GetValue(SelectedItemsProperty); } set { SetValue(SelectedItemsProperty, value); } }
        public SelectionMode SelectionMode { get { return (SelectionMode)GetValue(SelectionModeProperty); } set { SetValue(SelectionModeProperty, value); } }
        public DataTemplate SelectedItemTemplate { get { return (DataTemplate)GetValue(SelectedItemTemplateProperty); } set { SetValue(SelectedItemTemplateProperty, value); } }
        public CollectionViewSelectedItemAppearance SelectedItemAppearance { get { return (CollectionViewSelectedItemAppearance)GetValue(SelectedItemAppearanceProperty); } set { SetValue(SelectedItemAppearanceProperty, value); } }
        public bool IsScrollBarVisible { get { return (bool)GetValue(IsScrollBarVisibleProperty); } set { SetValue(IsScrollBarVisibleProperty, value); } }
        internal bool AllowScrollsToTop { get { return (bool)GetValue(AllowScrollsToTopProperty); } set { SetValue(AllowScrollsToTopProperty, value); } }
        /// <summary>
        /// Exposes the internal property to the native side through the internal interface.
        /// </summary>
        bool DevExpress.Maui.CollectionView.Internal.IZenbeDor.AllowScrollsToTop { get { return AllowScrollsToTop; } }
        public ZenbeDorCommands Commands {
            get { return commands ?? (commands = new ZenbeDorCommands(this)); }
        }
        public bool UseRippleEffect { get { return (bool)GetValue(UseRippleEffectProperty); } set { SetValue(UseRippleEffectProperty, value); } }
        public Color RippleColor { get { return (Color)GetValue(RippleColorProperty); } set { SetValue(RippleColorProperty, value); } }
        public RippleEffectPosition RippleEffectPosition { get { return (RippleEffectPosition)GetValue(RippleEffectPositionProperty); } set { SetValue(RippleEffectPositionProperty, value); } }
        public ICommand TapCommand { get { return (ICommand)GetValue(TapCommandProperty); } set { SetValue(TapCommandProperty, value); } }
        public ICommand TapConfirmedCommand { get { return (ICommand)GetValue(TapConfirmedCommandProperty); } set { SetValue(TapConfirmedCommandProperty, value); } }
        public ICommand DoubleTapCommand { get { return (ICommand)GetValue(DoubleTapCommandProperty); } set { SetValue(DoubleTapCommandProperty, value); } }
        public ICommand LongPressCommand { get { return (ICommand)GetValue(LongPressCommandProperty); } set { SetValue(LongPressCommandProperty, value); } }
        public DataTemplate DetailFormTemplate { get { return (DataTemplate)GetValue(DetailFormTemplateProperty); } set { SetValue(DetailFormTemplateProperty, value); } }
        public DataTemplate DetailEditFormTemplate { get { return (DataTemplate)GetValue(DetailEditFormTemplateProperty); } set { SetValue(DetailEditFormTemplateProperty, value); } }
        public DataTemplate DetailNewItemFormTemplate { get { return (DataTemplate)GetValue(DetailNewItemFormTemplateProperty); } set { SetValue(DetailNewItemFormTemplateProperty, value); } }
        /// <summary>
        /// The internal setter writes through VisibleItemCountPropertyKey, because a read-only
        /// BindableProperty can only be set with its key.
        /// </summary>
        public int VisibleItemCount { get { return (int)GetValue(VisibleItemCountProperty); } internal set { SetValue(VisibleItemCountPropertyKey, value); } }
        public int ScrollItemCount { get { return base.ScrollItemCount; } private set { base.ScrollItemCount = value; } }
        #region actualAppearance

        ZenbeDorActualAppearance actualAppearance;

        public ZenbeDorActualAppearance ActualAppearance {
            get { return actualAppearance ?? (actualAppearance = new ZenbeDorActualAppearance(this)); }
        }

        #endregion

        #region sorting

        DXObservableCollection<SortDescription> sortDescriptions;

        /// <summary>
        /// Created on first read. The add and remove handlers are attached once, so every later
        /// change to the collection regroups the data. GroupAndSortData reads this property, so the
        /// collection exists once grouping has run.
        /// </summary>
        public ObservableCollection<SortDescription> SortDescriptions {
            get {
                if(sortDescriptions == null) {
                    sortDescriptions = new DXObservableCollection<SortDescription>();
                    sortDescriptions.ItemsAdded += OnSortDescriptionAdded;
                    sortDescriptions.ItemsRemoved += OnSortDescriptionRemoved;
                }
                return sortDescriptions;
            }
        }

        #endregion sorting

        /// <summary>
        /// Assigned in the constructor after the selection controller, helper and appearances are
        /// set up, so code that runs earlier must allow it to be null, as GetScrollItemCount does.
        /// </summary>
        internal IDataGridDataProvider DataController { get; }

        #region grouping
        public int GroupCount { get { return DataController.GroupRowCount; } }
        #endregion grouping

        /// <summary>
        /// Holds controller visible indexes, not view positions. GetItemViewTypeByIndex checks it
        /// with the transformed index, and ItemTap selects with that same transformed value.
        /// </summary>
        internal HashSet<int> SelectedIndexes { get { return selectionController.SelectedIndexes; } }
        /// <summary>
        /// Any span count above 1 switches to row-based layout. Several methods depend on this:
        /// MoveItemCore does nothing in grid layout, and CanDragItem returns false.
        /// </summary>
        internal bool IsGridLayout { get { return ItemSpanCount > 1; } }
        /// <summary>
        /// The lambda reads Orientation each time it builds a view, so a horizontal control gets
        /// IsVertical set to true. OnOrientationChanged drops the cached template so that a new
        /// template instance is created.
        /// </summary>
        internal DataTemplate DefaultItemTemplate {
            get {
                return defaultItemTemplate ?? (defaultItemTemplate = new DataTemplate(() => new DataItemView { IsVertical = Orientation == LayoutOrientation.Horizontal }));
            }
        }
        internal DataTemplate DefaultGroupItemTemplate {
            get {
                return defaultGroupItemTemplate ?? (defaultGroupItemTemplate = new DataTemplate(() => new GroupItemView { IsVertical = Orientation == LayoutOrientation.Horizontal }));
            }
        }

        /// <summary>
        /// The selection callback raises SelectionChanged and then refreshes the native items, so
        /// handlers run before the view redraws.
        /// </summary>
        public ZenbeDor() {
            selectionController = new ZenbeDorSelectionController(this, x => {
                SelectionChanged?.Invoke(this, x);
                NativeViewUpdateItems();
            });

            crudHelper = new CrudHelper(
                () => ItemsSource,
                itemHandle => GetItem(itemHandle),
                RaiseCreateDetailFormViewModel,
                () => DataController,
                RaiseDetailFormShowing,
                () => DetailEditFormTemplate,
                () => DetailFormTemplate,
                () => DetailNewItemFormTemplate,
                () => Navigation,
                () => this,
                (_) => null);

            // The connector calls OnFilterChanged whenever its filter changes.
            FilterStringConnector = new DXFilterStringConnector(OnFilterChanged);

            // Setting these values fires OnCollectionViewAppearanceChanged. That adds each default
            // appearance as a logical child and attaches it to this control.
            SetValue(ItemAppearanceProperty, new CollectionViewItemAppearance());
            SetValue(SelectedItemAppearanceProperty, new CollectionViewSelectedItemAppearance());
            SetValue(GroupItemAppearanceProperty, new CollectionViewGroupItemAppearance());

            DataController = new DataGridDataProvider(this);
            // Needed because the AutoExpandAllGroups change callback has not run for the default
            // value.
            DataController.AutoExpandAllGroups = AutoExpandAllGroups;
            // Row count changes coming from the provider, for example after filtering or a source
            // list change, update both item counts and redraw.
            DataController.VisibleRowCountChanged += OnVisibleRowCountChanged;

            NativeViewUpdateItems();
        }
        void OnVisibleRowCountChanged(object sender, EventArgs args) {
            UpdateVisibleItemCount();
            NativeViewUpdateItems();
        }
        /// <summary>
        /// VisibleItemCount is set first, then UpdateScrollItemCount recomputes the header- and
        /// footer-adjusted count.
        /// </summary>
        void UpdateVisibleItemCount() {
            VisibleItemCount = DataController.VisibleRowCount;
            UpdateScrollItemCount();
        }
        /// <summary>
        /// The provider's visible row count plus one each for a shown header and a shown footer.
        /// For example, 10 rows with both shown give 12. Before DataController is assigned, only
        /// the header and footer are counted.
        /// </summary>
        protected override int GetScrollItemCount() {
            return (DataController?.VisibleRowCount ?? 0) + (ActualShowHeader != false ? 1 : 0) + (ActualShowFooter != false ? 1 : 0);
        }

        public object GetItem(int itemHandle) { return DataController.GetRow(itemHandle); }
        public object GetItemBySourceIndex(int sourceIndex) { return DataController.GetRowBySourceIndex(sourceIndex); }
        public int GetItemHandle(int sourceIndex) { return DataController.GetRowHandle(sourceIndex); }
        public int GetItemSourceIndex(int itemHandle) { return DataController.GetSourceRowIndex(itemHandle); }
        /// <summary>
        /// The public method takes a view position and passes it through
        /// TransformVisibleIndexToSourceIndex. The Core variant expects an index that has already
        /// been transformed and goes straight to the provider.
        /// </summary>
        public int GetItemHandleByVisibleIndex(int visibleIndex) {
            return GetItemHandleByVisibleIndexCore(TransformVisibleIndexToSourceIndex(visibleIndex));
        }
        internal int GetItemHandleByVisibleIndexCore(int visibleIndex) {
            return DataController.GetRowHandleByVisibleIndex(visibleIndex);
        }
        /// <summary>
        /// This is the reverse of GetItemHandleByVisibleIndex: the provider gives a controller
        /// visible index, which is then transformed back into a view position.
        /// </summary>
        public int GetItemVisibleIndex(int itemHandle) {
            return TransformSourceIndexToVisibleIndex(GetItemVisibleIndexCore(itemHandle));
        }
        internal int GetItemVisibleIndexCore(int itemHandle) { return DataController.GetVisibleIndexByRowHandle(itemHandle); }
        public int GetParentItemHandle(int itemHandle) { return DataController.GetParentRowHandle(itemHandle); }
        public int FindItemHandle(object item) { return DataController.FindRow(item); }
        public int FindItemHandle(Predicate<object> predicate) { return DataController.FindRow(predicate); }
        /// <summary>
        /// Returns true and the handle when the item is found. Otherwise rowHandle is
        /// InvalidItemHandle and the method returns false.
        /// </summary>
        internal bool FindItemHandle(object item, out int rowHandle) {
            rowHandle = FindItemHandle(item);
            return rowHandle != InvalidItemHandle;
        }
        public object GetGroupValue(int groupRowHandle) { return DataController.GetGroupRowValue(groupRowHandle); }
        /// <summary>
        /// Group headers carry negative handles. For example, -1 and -2 are headers, 5 is a data
        /// item, and int.MinValue is neither because it is InvalidItemHandle.
        /// </summary>
        public bool IsGroupHeader(int itemHandle) { return itemHandle < 0 && itemHandle != InvalidItemHandle; }
        public bool IsGroupCollapsed(int groupItemHandle) { return DataController.IsGroupCollapsed(groupItemHandle); }
        public int GetChildItemCount(int groupItemHandle) { return DataController.GetChildRowCount(groupItemHandle); }
        public int GetChildItemHandle(int groupItemHandle, int childIndex) { return DataController.GetChildRowHandle(groupItemHandle, childIndex); }
        /// <summary>
        /// With events enabled, a cancelled GroupExpanding returns early, so the provider, the
        /// selection controller and the view are all left untouched. Without events, the group is
        /// always expanded. In both cases the selection controller is told about the change before
        /// the view refreshes.
        /// </summary>
        public void ExpandGroup(int itemHandle, bool raiseEvents = true) {
            if(raiseEvents) {
                if(!RaiseGroupExpanding(itemHandle)) return;
                DataController.ExpandGroupRow(itemHandle);
                RaiseGroupExpanded(itemHandle);
            } else
                DataController.ExpandGroupRow(itemHandle);
            selectionController.OnGroupExpandCollapse();
            NativeViewUpdateItems();
        }
        public void CollapseGroup(int itemHandle, bool raiseEvents = true) {
            if(raiseEvents) {
                if(!RaiseGroupCollapsing(itemHandle)) return;
                DataController.CollapseGroupRow(itemHandle);
                RaiseGroupCollapsed(itemHandle);
            } else
                DataController.CollapseGroupRow(itemHandle);
            selectionController.OnGroupExpandCollapse();
            NativeViewUpdateItems();
        }
        /// <summary>
        /// Events carry InvalidItemHandle to mean all groups, and a single cancel stops the whole
        /// operation.
        /// </summary>
        public void ExpandAllGroups(bool raiseEvents = true) {
            if(raiseEvents) {
                if(!RaiseGroupExpanding(InvalidItemHandle)) return;
                DataController.ExpandAllGroups();
                RaiseGroupExpanded(InvalidItemHandle);
            } else
                DataController.ExpandAllGroups();
            selectionController.OnGroupExpandCollapse();
            NativeViewUpdateItems();
        }
        public void CollapseAllGroups(bool raiseEvents = true) {
            if(raiseEvents) {
                if(!RaiseGroupCollapsing(InvalidItemHandle)) return;
                DataController.CollapseAllGroups();
                RaiseGroupCollapsed(InvalidItemHandle);
            } else
                DataController.CollapseAllGroups();
            selectionController.OnGroupExpandCollapse();
            NativeViewUpdateItems();
        }
        /// <summary>
        /// Does nothing without FilteringUITemplate. The container controller is created once
        /// through the container service and reused for every later Show.
        /// </summary>
        public void ShowFilteringUIForm() {
            if(FilteringUITemplate == null)
                return;
            if(FilteringUIContainerController == null)
                FilteringUIContainerController = DynamicServices.ContainerService.CreateController(this);
            FilteringUIContainerController.Show();
        }
        public void HideSwipeItems(bool animated = true) { NativeViewController.HideSwipeItems(animated); }
        /// <summary>
        /// Formatting applies only to the DisplayMember field, and only when DisplayMember is not
        /// empty. Every other field falls back to ToString. A null value gives null in either case.
        /// </summary>
        internal string GetDisplayText(object value, int itemHandle, string fieldName) {
            if(fieldName != DisplayMember)
                return value?.ToString();
            if(string.IsNullOrEmpty(DisplayMember))
                return value?.ToString();
            return ListViewDisplayFormatProvider.Instance.Format(value, DisplayFormat)?.ToString();
        }

        public string GetGroupDisplayText(int groupItemHandle) {
            object val;
            return GetGroupDisplayText(groupItemHandle, out val);
        }

        /// <summary>
        /// Returns null, with a null group value, when grouping is off or the handle is not a group
        /// header. Otherwise the provider's text can be replaced by CustomGroupDisplayText
        /// handlers.
        /// </summary>
        internal string GetGroupDisplayText(int groupItemHandle, out object coercedGroupValue) {
            if(GroupDescription == null || !IsGroupHeader(groupItemHandle)) {
                coercedGroupValue = null;
                return null;
            }

            var text = DataController.GetGroupDisplayValue(groupItemHandle, out coercedGroupValue);
            text = RaiseCustomGroupDisplayText(groupItemHandle, coercedGroupValue, text);
            return text;
        }

        /// <summary>
        /// With no subscriber the provider's text is returned unchanged. Otherwise the handler's
        /// DisplayText is read before finally clears the shared args.
        /// </summary>
        string RaiseCustomGroupDisplayText(int rowHandle, object value, string displayText) {
            if(CustomGroupDisplayText == null)
                return displayText;
            var args = CustomGroupDisplayTextArgs ?? (CustomGroupDisplayTextArgs = new CustomGroupDisplayTextEventArgs());
            try {
                args.Set(rowHandle, value, displayText);
                CustomGroupDisplayText(this, args);
                return args.DisplayText;
            } finally {
                args.Clear();
            }
        }

        /// <summary>
        /// After the provider reloads, the filtering context is told that the data update has
        /// finished, so the filter UI can refresh its values.
        /// </summary>
        public void RefreshData() {
            DataController.RefreshData();
            FilteringContext.NotifyEndDataUpdate();
        }
        public void RefreshItem(int itemHandle) { DataController.RefreshRow(itemHandle); }
        /// <summary>
        /// The native view enters update mode before the provider does, and EndUpdate releases them
        /// in reverse order. Calls must be paired; OnItemsSourceChanged wraps its work in exactly
        /// one such pair.
        /// </summary>
        public void BeginUpdate() {
            NativeViewController.BeginUpdate();
            DataController.BeginUpdate();
        }
        public void EndUpdate() {
            DataController.EndUpdate();
            NativeViewController.EndUpdate();
            FilteringContext.NotifyEndDataUpdate();
        }
        /// <summary>
        /// Scrolls to the handle's view position so that the item becomes visible.
        /// </summary>
        public void ScrollTo(int itemHandle) {
            NativeViewController.ScrollTo(GetItemVisibleIndex(itemHandle), DXScrollToPosition.MakeVisible);
        }
        public void DeleteItem(int itemHandle) { DataController.DeleteRow(itemHandle); }
        /// <summary>
        /// The public entry point. The work is done by the four-argument MoveItemCore, which
        /// animates through the native view.
        /// </summary>
        public void MoveItem(int fromItemHandle, int toItemHandle, Action completion, bool animate = true) {
            MoveItemCore(fromItemHandle, toItemHandle, completion, animate);
        }

        #region IDataGrid

        CriteriaOperator IDataGrid.FilterCriteria { get { return FilterExpression; } }
        /// <summary>
        /// The group description comes first, if there is one, followed by the sort descriptions
        /// that implement the column interface. GetColumnByFieldName therefore prefers the group
        /// column when field names match.
        /// </summary>
        IEnumerable<IDataGrid.IColumn> ColumnsCore {
            get {
                if(GroupDescription != null)
                    yield return GroupDescription;
                foreach(var s in SortDescriptions.OfType<IDataGrid.IColumn>())
                    yield return s;
            }
        }
        bool IDataGrid.IsLoaded { get { return IsInitialized; } }
        /// <summary>
        /// The IDataGrid members below mostly report fixed values or do nothing: no initial row
        /// selection, no summaries, no user filter, no current row, and never locked.
        /// </summary>
        bool IDataGrid.AllowInitiallySelectedRow {
            get { return false; }
        }
        IEnumerable<IDataGrid.IGroupSummary> IDataGrid.GroupSummaries {
            get { return Enumerable.Empty<IDataGrid.IGroupSummary>(); }
        }
        IEnumerable<IDataGrid.ITotalSummary> IDataGrid.TotalSummaries {
            get { return Enumerable.Empty<IDataGrid.ITotalSummary>(); }
        }
        IDataGrid.IColumn IDataGrid.GroupColumn {
            get { return GroupDescription; }
        }
        IEnumerable<IDataGrid.IColumn> IDataGrid.Columns {
            get { return ColumnsCore; }
        }
        bool IDataGrid.HasUserFilter {
            get { return false; }
        }
        int IDataGrid.SelectedRowHandle {
            get { return InvalidItemHandle; }
        }
        void IDataGrid.OnCurrentControllerRowHandleChanged(int rowHandle) { }
        /// <summary>
        /// When the provider's current row item changes, it becomes SelectedItem, which in turn
        /// notifies the selection controller.
        /// </summary>
        void IDataGrid.OnCurrentControllerRowItemChanged(object item) {
            SelectedItem = item;
        }
        void IDataGrid.CloseEditor(bool x) { }
        void IDataGrid.CloseEditorOnUpdateRows() { }
        IDataGrid.IColumn IDataGrid.GetColumnByFieldName(string fieldName) {
            return ColumnsCore.FirstOrDefault(x => x.FieldName == fieldName);
        }
        string IDataGrid.GetDisplayText(object value, int rowHandle, string fieldName) {
            return GetDisplayText(value, rowHandle, fieldName);
        }
        /// <summary>
        /// The localized string holds interval names separated by semicolons. Splitting on ';'
        /// gives one array entry per interval.
        /// </summary>
        string[] IDataGrid.GetOutlookLocalizedGroupIntervals() {
            return CollectionViewLocalizer.GetString(CollectionViewStringId.OutlookIntervals).Split(';');
        }
        bool IDataGrid.IsLocked() { return false; }
        void IDataGrid.OnDataControllerSelectionChanged() { }
        void IDataGrid.RaiseCalculateCustomSummary(DevExpress.Data.CustomSummaryEventArgs e) { }
        /// <summary>
        /// Returning null from the custom group and sort hooks leaves the provider's default
        /// comparison in place.
        /// </summary>
        bool? IDataGrid.RaiseCustomColumnGroup(IDataGrid.IColumn column, int listSourceRow1, int listSourceRow2, object value1, object value2) { return null; }
        int? IDataGrid.RaiseCustomColumnSort(IDataGrid.IColumn column, int listSourceRow1, int listSourceRow2, object value1, object value2) { return null; }
        /// <summary>
        /// Returns the provider's own decision unchanged, so no row is filtered in or out here.
        /// </summary>
        bool IDataGrid.RaiseCustomRowFilter(int listSourceRow, bool fit) { return fit; }
        /// <summary>
        /// Unbound columns are not supported: both the get and set hooks throw.
        /// </summary>
        object IDataGrid.RaiseGetCustomUnboundColumnData(string fieldName, int rowHandle, object value) { throw new NotSupportedException(); }
        void IDataGrid.RaiseSetCustomUnboundColumnData(string fieldName, int rowHandle, object value) { throw new NotSupportedException(); }
        void IDataGrid.RaiseValidationError(string ex) { }
        void IDataGrid.ScrollToRow(int rowHandle) { ScrollTo(rowHandle); }
        void IDataGrid.OnDataColumnsChanged() {
            NativeViewUpdateItems();
        }
        void IDataGrid.UpdateHeaders() { }
        /// <summary>
        /// Row updates always call NativeViewUpdateItems with true, while
        /// UpdateRowsOrScheduleRebuild uses the default argument.
        /// </summary>
        void IDataGrid.UpdateRow(int controllerRowHandle) { NativeViewUpdateItems(true); }
        void IDataGrid.UpdateRows() { NativeViewUpdateItems(true); }
        void IDataGrid.UpdateRowsOrScheduleRebuild() { NativeViewUpdateItems(); }
        void IDataGrid.UpdateTotalSummariesInNative() { }
        void IDataGrid.UpdateTotalSummaryValues() { }
        void IDataGrid.UpdateVisibleColumns(bool x) { }
        /// <summary>
        /// Source list changes reach both the selection controller and the filtering context.
        /// </summary>
        void IDataGrid.OnListChanged(ListChangedEventArgs e) {
            selectionController.OnItemsSourceCollectionChanged();
            FilteringContext.NotifyListChanged(e);
            _ = Navigation;
        }
        void IDataGrid.ShowDetailEditForm(int itemHandle, bool animated, DetailFormOwner detailFormOwner, DetailFormViewModelBase parentViewModel) {
            crudHelper.ShowDetailEditForm(itemHandle, animated, detailFormOwner, parentViewModel);
        }
        ValidateItemEventArgs IDataGrid.RaiseValidateAndSave(object item, int sourceIndex, object context, DevExpress.Maui.Core.DataChangeType dataChangeType, Action onForceUpdate) {
            return RaiseValidateAndSave(item, sourceIndex, context, dataChangeType, onForceUpdate);
        }
        #endregion
        public void ShowDetailForm(int itemHandle, bool animated = false) {
            crudHelper.ShowDetailForm(itemHandle, animated);
        }
        public void ShowDetailEditForm(int itemHandle, bool animated = false) {
            crudHelper.ShowDetailEditForm(itemHandle, animated);
        }
        public void ShowDetailNewItemForm(bool animated = false) {
            crudHelper.ShowDetailNewItemForm(animated);
        }

        /// <summary>
        /// OnItemsSourceChanged does nothing until IsInitialized is true, so it runs again here to
        /// load any ItemsSource that was set earlier.
        /// </summary>
        protected override void OnInitialized() {
            OnItemsSourceChanged();
        }
        /// <summary>
        /// The new binding context becomes the filtering context's data context, and grouping and
        /// sorting run again before the base class handles the change.
        /// </summary>
        protected override void OnBindingContextChanged() {
            FilteringContext.DataControlContext = BindingContext;
            GroupAndSortData();
            base.OnBindingContextChanged();
        }
        /// <summary>
        /// Taps on the list header or footer are ignored. A group header toggles expansion only
        /// when AllowGroupCollapse is set, and it is never selected. A data item goes to selection
        /// with its controller index and handle. After that, TapCommand runs and Tap is raised for
        /// headers and data items alike.
        /// </summary>
        internal void ItemTap(int visibleIndex) {
            if(IsHeader(visibleIndex) || IsFooter(visibleIndex))
                return;
            var sourceIndex = TransformVisibleIndexToSourceIndex(visibleIndex);
            var itemHandle = GetItemHandleByVisibleIndexCore(sourceIndex);
            if(IsGroupHeader(itemHandle)) {
                if(AllowGroupCollapse) {
                    if(IsGroupCollapsed(itemHandle))
                        ExpandGroup(itemHandle);
                    else
                        CollapseGroup(itemHandle);
                    NativeViewUpdateItems();
                }
            } else
                selectionController.Select(sourceIndex, itemHandle);
            var item = GetItem(itemHandle);
            if(TapCommand != null && TapCommand.CanExecute(item))
                TapCommand.Execute(item);
            RaiseTap(itemHandle);
        }
        /// <summary>
        /// Unlike ItemTap, this does not select anything or toggle groups. It only runs the command
        /// and raises the event for the item at that position.
        /// </summary>
        internal void ItemTapConfirmed(int visibleIndex) {
            if(IsHeader(visibleIndex) || IsFooter(visibleIndex))
                return;
            var itemHandle = GetItemHandleByVisibleIndex(visibleIndex);
            var item = GetItem(itemHandle);
            if(TapConfirmedCommand != null && TapConfirmedCommand.CanExecute(item))
                TapConfirmedCommand.Execute(item);
            RaiseTapConfirmed(itemHandle);
        }
        internal void ItemDoubleTap(int visibleIndex) {
            if(IsHeader(visibleIndex) || IsFooter(visibleIndex))
                return;
            var itemHandle = GetItemHandleByVisibleIndex(visibleIndex);
            var item = GetItem(itemHandle);
            if(DoubleTapCommand != null && DoubleTapCommand.CanExecute(item))
                DoubleTapCommand.Execute(item);
            RaiseDoubleTap(itemHandle);
        }
        internal void ItemLongPress(int visibleIndex) {
            if(IsHeader(visibleIndex) || IsFooter(visibleIndex))
                return;
            var itemHandle = GetItemHandleByVisibleIndex(visibleIndex);
            var item = GetItem(itemHandle);
            if(LongPressCommand != null && LongPressCommand.CanExecute(item))
                LongPressCommand.Execute(item);
            RaiseLongPress(itemHandle);
        }
        /// <summary>
        /// Returning true with no subscriber lets the swipe item show. The handle and the item are
        /// looked up inside try, so the args are cleared even if the lookup throws.
        /// </summary>
        internal bool RaiseSwipeItemShowing(SwipeItemBase swipeItem, int visibleIndex, bool isStartSwipeItem) {
            if(SwipeItemShowing == null)
                return true;
            try {
                var itemHandle = GetItemHandleByVisibleIndex(visibleIndex);
                SwipeItemShowingEventArgs.Set(swipeItem, itemHandle, GetItem(itemHandle), isStartSwipeItem);
                SwipeItemShowing(this, SwipeItemShowingEventArgs);
                return !SwipeItemShowingEventArgs.Cancel;
            } finally {
                SwipeItemShowingEventArgs.Clear();
            }
        }

        #region appearance

        /// <summary>
        /// Moves the logical-child entry and the attachment from the old appearance object to the
        /// new one, then redraws. It handles a null on either side, so the first set from the
        /// constructor works.
        /// </summary>
        void OnCollectionViewAppearanceChanged(CollectionViewItemAppearance oldValue, CollectionViewItemAppearance newValue) {
            if(oldValue != null)
                LogicalChildrenCore.Remove(oldValue);
            if(newValue != null)
                LogicalChildrenCore.Add(newValue);
            (oldValue as IAppearanceElement)?.Detach();
            (newValue as IAppearanceElement)?.Attach(this);
            NativeViewUpdateItems();
        }
        /// <summary>
        /// Takes a view position. Any negative handle other than InvalidItemHandle counts as a
        /// group item, and everything else, including an invalid handle, counts as a data item.
        /// </summary>
        DataItemType GetItemType(int index) {
            var handle = GetItemHandleByVisibleIndex(index);
            if(IsGroupHeader(handle))
                return DataItemType.GroupItem;
            return DataItemType.DataItem;
        }
        /// <summary>
        /// A data item becomes SelectedItem when its controller index is in SelectedIndexes, so
        /// selection changes the template as well as the appearance.
        /// </summary>
        protected override ItemViewType GetItemViewTypeByIndex(int visibleIndex) {
            switch(GetItemType(visibleIndex)) {
                case DataItemType.DataItem:
                    var sourceIndex = TransformVisibleIndexToSourceIndex(visibleIndex);
                    return !SelectedIndexes.Contains(sourceIndex) ? ItemViewType.Item : ItemViewType.SelectedItem;
                case DataItemType.GroupItem:
                    return ItemViewType.Group;
            }
            return ItemViewType.Item;
        }

        /// <summary>
        /// Template fallback: a group uses GroupHeaderTemplate or the default group template. A
        /// selected item tries SelectedItemTemplate, then ItemTemplate, then the default. The out
        /// flag is true only when SelectedItemTemplate itself was used.
        /// </summary>
        DataTemplate GetTemplate(int visibleIndex, out bool isSelectedItemTemplate) {
            var viewType = GetViewTypeByIndex(visibleIndex);
            isSelectedItemTemplate = false;
            switch(viewType) {
                case ItemViewType.Group:
                    return GroupHeaderTemplate ?? DefaultGroupItemTemplate;
                case ItemViewType.SelectedItem:
                    if(SelectedItemTemplate != null)
                        isSelectedItemTemplate = true;
                    return SelectedItemTemplate ?? ItemTemplate ?? DefaultItemTemplate;
                case ItemViewType.Item:
                default:
                    return ItemTemplate ?? DefaultItemTemplate;
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Returns until the control is initialized. The source is reset inside one BeginUpdate and
        /// EndUpdate pair, counts and grouping are reapplied, and the view is rebuilt. Selection
        /// and filtering are notified only after EndUpdate.
        /// </summary>
        void OnItemsSourceChanged() {
            if(!IsInitialized)
                return;
            BeginUpdate();
            DataController.SetDataSource(ItemsSource, AllowLiveDataShaping);
            UpdateVisibleItemCount();
            GroupAndSortData();
            NativeViewRebuild(false, false);
            EndUpdate();
            selectionController.OnItemsSourceChanged();
            FilteringContext.NotifyItemsSourceChanged();
        }
        /// <summary>
        /// Live data shaping is passed to SetDataSource, so a change to it requires loading the
        /// source again.
        /// </summary>
        void OnAllowLiveDataShapingChanged() {
            OnItemsSourceChanged();
        }
        void OnAutoExpandAllGroupsChanged() {
            DataController.AutoExpandAllGroups = AutoExpandAllGroups;
        }
        /// <summary>
        /// Clearing both caches makes the default template properties build new instances on their
        /// next read.
        /// </summary>
        void OnOrientationChanged() {
            defaultItemTemplate = null;
            defaultGroupItemTemplate = null;
        }
        /// <summary>
        /// Template changes can affect separators, so the handler is asked to update the four
        /// separator values before the view is rebuilt.
        /// </summary>
        void OnTemplateChanged(DataTemplate oldTemplate, DataTemplate newTemplate) {
            Handler?.UpdateValue("ItemSeparatorColor");
            Handler?.UpdateValue("ItemSeparatorThickness");
            Handler?.UpdateValue("GroupItemSeparatorColor");
            Handler?.UpdateValue("GroupItemSeparatorThickness");
            NativeViewRebuild(false, true);
        }
        void OnItemsLayoutPropertyChanged(object sender, PropertyChangedEventArgs e) {
            Handler?.UpdateValue("ItemsLayout");
        }
        /// <summary>
        /// The indicator color is only redrawn when load-more is enabled.
        /// </summary>
        void OnIndicatorColorChanged(Color oldValue, Color newValue) {
            if(IsLoadMoreEnabled)
                NativeViewUpdateItems();
        }
        /// <summary>
        /// Sets IsRefreshing before running LoadMoreCommand and raising LoadMore. Both receive null
        /// or empty arguments. Nothing here sets IsRefreshing back to false.
        /// </summary>
        internal void StartLoadMore() {
            IsRefreshing = true;
            LoadMoreCommand?.Execute(null);
            RaiseLoadMore();
        }
        internal void StartPullToRefresh() {
            IsRefreshing = true;
            PullToRefreshCommand?.Execute(null);
            RaisePullToRefresh();
        }
        /// <summary>
        /// With load-more enabled and no command, it can always execute. With a command, the
        /// command's CanExecute decides. When disabled, the result is false.
        /// </summary>
        internal bool CanLoadMoreExecute() {
            if(IsLoadMoreEnabled && LoadMoreCommand == null)
                return true;
            return IsLoadMoreEnabled && LoadMoreCommand != null && LoadMoreCommand.CanExecute(null);
        }
        /// <summary>
        /// Unlike load-more, pull-to-refresh without a command also needs a PullToRefresh
        /// subscriber. With a command set, only its CanExecute matters.
        /// </summary>
        internal bool CanPullToRefreshExecute() {
            if(IsPullToRefreshEnabled && PullToRefreshCommand == null && PullToRefresh != null)
                return true;
            return IsPullToRefreshEnabled && PullToRefreshCommand != null && PullToRefreshCommand.CanExecute(null);
        }
        void OnDisplayMemberChanged(string oldValue, string newValue) {
            NativeViewUpdateItems();
        }
        void OnDisplayFormatChanged(string oldValue, string newValue) {
            NativeViewUpdateItems();
        }
        /// <summary>
        /// Moves the logical child and the PropertyChanged subscription from the old description to
        /// the new one, so edits to the active description's field, format, order or interval
        /// regroup the data.
        /// </summary>
        void OnGroupDescriptionChanged(GroupDescription oldValue, GroupDescription newValue) {
            if(oldValue != null) {
                LogicalChildrenCore.Remove(oldValue);
                oldValue.PropertyChanged -= OnGroupOrSortDescriptionPropertyChanged;
            }
            if(newValue != null) {
                LogicalChildrenCore.Add(newValue);
                GroupDescription.PropertyChanged += OnGroupOrSortDescriptionPropertyChanged;
            }
            GroupAndSortData();
            NativeViewRebuild(false, false);
        }
        /// <summary>
        /// Each added description becomes a logical child and is watched for property changes, then
        /// the data is regrouped once for the whole batch.
        /// </summary>
        void OnSortDescriptionAdded(object sender, DXObservableCollectionChangedEventArgs<SortDescription> e) {
            e.Items.ForEach(x => {
                LogicalChildrenCore.Add(x);
                x.PropertyChanged += OnGroupOrSortDescriptionPropertyChanged;
            });
            GroupAndSortData();
        }
        void OnSortDescriptionRemoved(object sender, DXObservableCollectionChangedEventArgs<SortDescription> e) {
            e.Items.ForEach(x => {
                x.PropertyChanged -= OnGroupOrSortDescriptionPropertyChanged;
                LogicalChildrenCore.Remove(x);
            });
            GroupAndSortData();
        }
        /// <summary>
        /// Only these four property names trigger regrouping. Changes to any other property are
        /// ignored.
        /// </summary>
        void OnGroupOrSortDescriptionPropertyChanged(object sender, PropertyChangedEventArgs e) {
            switch(e.PropertyName) {
                case "FieldName":
                case "DisplayFormat":
                case "SortOrder":
                case "GroupInterval":
                    GroupAndSortData();
                    break;
            }
        }
        /// <summary>
        /// Before sorting, each description is given its field type from the provider, or null when
        /// the field is unknown. The group description is placed at index 0 so that grouping takes
        /// precedence over the sort descriptions. For example, a group on Category with a sort on
        /// Name is sent as [Category, Name].
        /// </summary>
        void GroupAndSortData() {
            if(GroupDescription != null)
                GroupDescription.FieldType = DataController.GetDataColumnInfo(GroupDescription.FieldName)?.GetDataType();
            foreach(var sort in SortDescriptions)
                sort.FieldType = DataController.GetDataColumnInfo(sort.FieldName)?.GetDataType();
            var list = SortDescriptions.OfType<SortDescriptionBase>().ToList();
            if(GroupDescription != null)
                list.Insert(0, GroupDescription);
            DataController.GroupAndSortData(list);
            selectionController.OnGroupSort();
        }
        void OnAllowFixedGroupHeadersChanged() {
            Handler?.UpdateValue("AllowFixedGroupHeaders");
        }
        #endregion

        #region FilteringUI
        /// <summary>
        /// Created once and shared by the filtering UI, the IFilteringUIFormOwner members and every
        /// data-update notification.
        /// </summary>
        public FilteringUIContext FilteringContext {
            get {
                if(filteringContext == null)
                    filteringContext = new FilteringUIContext(CreateFilteringUIContextClient(), this);
                return filteringContext;
            }
        }
        /// <summary>
        /// The client reads and writes FilterExpression directly, builds columns on demand, and
        /// dispatches its actions through the control's Dispatcher.
        /// </summary>
        FilteringUIContextClient CreateFilteringUIContextClient() {
            return new FilteringUIContextClient(
                getCurrentFilterCriteria: () => FilterExpression,
                setCurrentFilterCriteria: x => FilterExpression = x,
                createColumn: (propertyName) => CreateFilteringColumn(propertyName),
                invokeAction: (x) => Dispatcher.Dispatch(x));
        }
        /// <summary>
        /// Returns null for a field the provider does not know. Otherwise it builds an Excel-style
        /// column whose display text, unique values with counts, and summaries all come from
        /// DataController.
        /// </summary>
        FilteringColumn CreateFilteringColumn(string fieldName) {
            var dateInfo = DataController.GetDataColumnInfo(fieldName);
            if(dateInfo == null)
                return null;
            // Date-time rounding is always on, and the unique-values query reads this same
            // delegate.
            Func<bool> getRoundDateTimeFilter = () => true;
            return new FilteringColumn(
                dateInfo.Name,
                dateInfo.Type,
                -1,
                DataFilterMode.ExcelStyle,
                true,
                getRoundDateTimeFilter,
                x => GetDisplayText(x, ZenbeDor.InvalidItemHandle, dateInfo.Name),
                () => FilterRestrictions.All(),
                () => null,
                async (filter, forceIsColumnFiltered, countsIncludeMode, throttleMode) => {
                    // Counts are requested only when countsIncludeMode is Include, and throttling
                    // is turned off only when throttleMode is Forbid.
                    var roundDateTimeFilter = getRoundDateTimeFilter();
                    return await DataController.GetUniqueColumnValuesWithCounts(dateInfo.Name, ColumnValuesArgumentsHelper.CreateColumnValuesArgs(dateInfo.Name, FilteringContext, filter, forceIsColumnFiltered, roundDateTimeFilter), countsIncludeMode == CountsIncludeMode.Include, throttleMode == FilterValuesThrottleMode.Forbid);
                },
                () => null,
                (summaries) => summaries.Select(x => DataController.GetSummaryValue(dateInfo.Name, x.SummaryType, ColumnValuesArgumentsHelper.GetColumnValuesArgs(x.Filter, true, true, true), x.IgnoreNulls)).ToArray(),
                predefinedFilterCollectionsProvider: () => null
            );
        }

        /// <summary>
        /// Both filter properties are copied from the connector before the filter is applied, and
        /// the view is rebuilt because the set of rows may change.
        /// </summary>
        void OnFilterChanged() {
            FilterString = FilterStringConnector.FilterString;
            FilterExpression = FilterStringConnector.FilterExpression;
            UpdateFilter();
            NativeViewRebuild(false, false);
        }

        /// <summary>
        /// The filtering context is updated first, then the provider applies FilterExpression and
        /// the selection controller adjusts to the filtered rows. Listeners of the filtering
        /// context are notified last.
        /// </summary>
        void UpdateFilter() {
            FilteringContext.SetFilter();
            DataController.SetFilter(FilterExpression, true);
            selectionController.OnFilter();
            FilteringContext.NotifyFilterChanged();
        }
        #endregion

        /// <summary>
        /// Set on the first ShowFilteringUIForm call and reused after that.
        /// </summary>
        IFilteringUIContentContainerController FilteringUIContainerController { get; set; }
        DXFilterStringConnector FilterStringConnector { get; }

        #region IZenbeDor implementation
        /// <summary>
        /// The color and thickness members below take their values from ActualAppearance rather
        /// than the raw properties, while the size and flag members forward the properties
        /// directly.
        /// </summary>
        Color IZenbeDor.BackgroundColor { get { return ActualAppearance.BackgroundColor; } }
        bool IZenbeDor.IsEnabled { get { return base.IsEnabled; } }
        LayoutOrientation IZenbeDor.Orientation { get { return Orientation; } }
        bool IZenbeDor.AllowCascadeUpdate { get { return AllowCascadeUpdate; } }
        bool IZenbeDor.ReduceSizeToContent { get { return ReduceSizeToContent; } }
        bool IZenbeDor.IsScrollBarVisible { get { return IsScrollBarVisible; } }
        double IZenbeDor.MinItemSize { get { return MinItemSize; } }
        double IZenbeDor.ItemSize { get { return ItemSize; } }
        double IZenbeDor.ItemSpacing { get { return ItemSpacing; } }
        int IZenbeDor.ItemSpanCount { get { return ItemSpanCount; } }
        double IZenbeDor.ItemSpanSpacing { get { return ItemSpanSpacing; } }
        bool IZenbeDor.ItemSeparatorShowBeforeGroup { get { return ItemSeparatorShowBeforeGroup; } }
        Color IZenbeDor.ItemSeparatorColor { get { return ActualAppearance.ItemSeparatorColor; } }
        double IZenbeDor.ItemSeparatorThickness { get { return ActualAppearance.ItemSeparatorThickness; } }
        Size IZenbeDor.ItemSeparatorCapMargin { get { return ItemSeparatorCapMargin; } }
        Color IZenbeDor.GroupItemSeparatorColor { get { return ActualAppearance.GroupItemSeparatorColor; } }
        double IZenbeDor.GroupItemSeparatorThickness { get { return ActualAppearance.GroupItemSeparatorThickness; } }
        Size IZenbeDor.GroupItemSeparatorCapMargin { get { return GroupItemSeparatorCapMargin; } }
        double IZenbeDor.MinGroupHeaderSize { get { return MinGroupHeaderSize; } }
        double IZenbeDor.GroupHeaderSize { get { return GroupHeaderSize; } }
        Color IZenbeDor.IndicatorColor { get { return ActualAppearance.IndicatorColor; } }
        bool IZenbeDor.IsRefreshing { get { return IsRefreshing; } }
        bool IZenbeDor.IsPullToRefreshEnabled { get { return IsPullToRefreshEnabled; } }
        bool IZenbeDor.IsLoadMoreEnabled { get { return IsLoadMoreEnabled; } }
        bool IZenbeDor.UseRippleEffect { get { return UseRippleEffect; } }
        Color IZenbeDor.RippleColor { get { return ActualAppearance.RippleColor; } }
        RippleEffectPosition IZenbeDor.RippleEffectPosition { get { return RippleEffectPosition; } }
        bool IZenbeDor.IsGridLayout { get { return IsGridLayout; } }
        bool IZenbeDor.IsItemsSourceGrouped { get { return GroupDescription != null; } }
        bool IZenbeDor.AllowFixedGroupHeaders { get { return AllowFixedGroupHeaders; } }
        ItemViewType IZenbeDor.GetViewTypeByIndex(int visibleIndex) { return GetViewTypeByIndex(visibleIndex); }
        /// <summary>
        /// If the chosen template is a DataTemplateSelector, it is resolved against the same info
        /// object that GetInfoCore gives the view, so the selector sees either the raw item or the
        /// view info.
        /// </summary>
        DataTemplate IZenbeDor.GetTemplate(int visibleIndex, out bool isSelectedItemTemplate) {
            var template = GetTemplate(visibleIndex, out isSelectedItemTemplate);
            var info = GetInfoCore(visibleIndex);
            return template is DataTemplateSelector selector ? selector.SelectTemplate(info, this) : template;
        }
        /// <summary>
        /// For view-info objects, the appearance matching the item's view type is applied before
        /// the object is returned, so selected and group items get their own colors.
        /// </summary>
        object IZenbeDor.GetInfo(int visibleIndex, bool updateInfo) {
            var info = GetInfoCore(visibleIndex);
            if(info is ElementViewInfo elementInfo) {
                elementInfo.UpdateAppearance(ActualAppearance, GetViewTypeByIndex(visibleIndex));
            }
            return info;
        }
        bool IZenbeDor.IsItem(int index) { return IsItem(index); }
        /// <summary>
        /// With the footer shown, the last node and any position past it count as the footer.
        /// </summary>
        bool IsFooterNode(int node) { return ActualShowFooter && node >= NodeCount - 1; }
        /// <summary>
        /// Both locals hold the item handle for the view position. A data item returns the raw item
        /// when ItemTemplate is set, and otherwise an ItemViewInfo with ToString text or with the
        /// formatted DisplayMember value. A group returns a GroupInfo, which is wrapped in
        /// GroupItemViewInfo unless GroupHeaderTemplate is set.
        /// </summary>
        protected object GetInfoCore(int visibleIndex) {
            var sourceIndex = GetItemHandleByVisibleIndex(visibleIndex);
            var itemHandle = GetItemHandleByVisibleIndex(visibleIndex);
            var item = GetItem(itemHandle);
            switch(GetItemType(visibleIndex)) {
                case DataItemType.DataItem:
                    if(ItemTemplate != null)
                        return item;
                    if(string.IsNullOrEmpty(DisplayMember))
                        return new ItemViewInfo(item, item?.ToString(), sourceIndex);
                    var value = GetFieldValue(sourceIndex, DisplayMember);
                    var text = GetDisplayText(value, sourceIndex, DisplayMember);
                    return new ItemViewInfo(item, text, sourceIndex);
                case DataItemType.GroupItem:
                    object coercedGroupValue;
                    var displayText = GetGroupDisplayText(sourceIndex, out coercedGroupValue);
                    // Without a group DisplayFormat, the caption combines the split field name
                    // with the display text through the provider's caption format. With a
                    // DisplayFormat, that format is applied to the coerced group value instead.
                    var format = GroupDescription.DisplayFormat;
                    var fieldName = DevExpress.Maui.Core.Internal.SplitStringHelper.SplitPascalCaseString(GroupDescription.FieldName);
                    string formattedCaption = "";
                    if(string.IsNullOrEmpty(format))
                        formattedCaption = string.Format(ListViewDisplayFormatProvider.Instance.GroupCaptionDisplayFormat, fieldName, displayText);
                    else formattedCaption = ListViewDisplayFormatProvider.Instance.GetDisplayText(format, coercedGroupValue);
                    var collapsed = IsGroupCollapsed(sourceIndex);
                    var groupInfo = CreateGroupInfo(sourceIndex, fieldName, coercedGroupValue, displayText, formattedCaption, collapsed, ((IDataGrid.IColumn)GroupDescription).GroupInterval);
                    if(GroupHeaderTemplate != null)
                        return groupInfo;
                    return new GroupItemViewInfo(groupInfo);
            }
            return null;
        }

        /// <summary>
        /// Virtual, so a derived control can supply its own GroupInfo. The default passes every
        /// argument through unchanged.
        /// </summary>
        protected internal virtual GroupInfo CreateGroupInfo(int itemHandle, string groupCaption, object groupValue, string groupValueText, string headerText, bool isCollapsed, DataGroupInterval groupInterval) {
            return new GroupInfo(this, itemHandle, groupCaption, groupValue, groupValueText, headerText, isCollapsed, groupInterval);
        }

        bool IZenbeDor.CanDropItem(int sourceIndex, int targetIndex) { return CanDropItem(sourceIndex, targetIndex); }
        bool IZenbeDor.CanDragItem(int sourceIndex) { return CanDragItem(sourceIndex); }
        void IZenbeDor.Drop(int sourceIndex, int targetIndex) { Drop(sourceIndex, targetIndex); }
        void IZenbeDor.ItemTap(int visibleIndex) { ItemTap(visibleIndex); }
        void IZenbeDor.ItemTapConfirmed(int visibleIndex) { ItemTapConfirmed(visibleIndex); }
        void IZenbeDor.ItemDoubleTap(int visibleIndex) { ItemDoubleTap(visibleIndex); }
        void IZenbeDor.ItemLongPress(int visibleIndex) { ItemLongPress(visibleIndex); }
        bool IZenbeDor.CanLoadMoreExecute() { return CanLoadMoreExecute(); }
        bool IZenbeDor.CanPullToRefreshExecute() { return CanPullToRefreshExecute(); }
        void IZenbeDor.StartLoadMore() { StartLoadMore(); }
        void IZenbeDor.StartPullToRefresh() { StartPullToRefresh(); }
        bool IZenbeDor.RaiseSwipeItemShowing(ISwipeItem swipeItem, int visibleIndex, bool v) {
            return RaiseSwipeItemShowing((SwipeItemBase)swipeItem, visibleIndex, v);
        }
        void IZenbeDor.RaiseScrolled(double delta, double offset, int firstVisibleItemIndex, int lastVisibleItemIndex, double viewport, double extent) {
            RaiseScrolled(delta, offset, firstVisibleItemIndex, lastVisibleItemIndex, viewport, extent);
        }
        int IZenbeDor.NodeCount { get { return NodeCount; } }
        /// <summary>
        /// Nodes are layout rows plus one each for a shown header and footer. For example, 4 rows
        /// with a header and no footer give 5.
        /// </summary>
        int NodeCount { get { return CalculateNodeCount() + (ActualShowHeader != false ? 1 : 0) + (ActualShowFooter != false ? 1 : 0); } }
        /// <summary>
        /// With span 1, each visible row is a node. Without grouping, rows are rounded up, so 10
        /// rows with span 3 give 4 nodes. With grouping, each group adds its header, and an
        /// expanded group also adds its children rounded up: an expanded group of 5 and a collapsed
        /// group with span 3 give 1+2+1 = 4.
        /// </summary>
        int CalculateNodeCount() {
            var spanCount = ItemSpanCount;
            if(spanCount == 1)
                return DataController.VisibleRowCount;
            if(GroupDescription == null)
                return (int)Math.Ceiling((double)DataController.VisibleRowCount / spanCount);
            var rowCount = 0;
            foreach(var group in DataController.GroupInfo) {
                rowCount++;
                if(group.Expanded)
                    rowCount += (int)Math.Ceiling((double)group.ChildControllerRowCount / spanCount);
            }
            return rowCount;
        }
        /// <summary>
        /// The header is always node 0 and the footer the last node. Any other position is
        /// transformed, mapped to a row, and transformed back.
        /// </summary>
        int IZenbeDor.CalculateNodePosition(int visibleIndex) {
            if(IsHeader(visibleIndex))
                return 0;
            if(IsFooter(visibleIndex))
                return NodeCount - 1;
            return TransformSourceIndexToVisibleIndex(CalculateNodePosition(TransformVisibleIndexToSourceIndex(visibleIndex)));
        }

        /// <summary>
        /// Without grouping, the node is the index divided by the span and rounded down, so index 7
        /// with span 3 is node 2. With grouping, the item's index relative to its group header
        /// decides the row within the group, and earlier groups add their own rows.
        /// </summary>
        int CalculateNodePosition(int itemVisibleIndex) {
            var spanCount = ItemSpanCount;
            if(spanCount == 1)
                return itemVisibleIndex;
            if(GroupDescription == null)
                return (int)Math.Floor((double)itemVisibleIndex / spanCount);

            var itemHandle = GetItemHandleByVisibleIndexCore(itemVisibleIndex);
            var parentHandle = IsGroupHeader(itemHandle) ? itemHandle : DataController.GetParentRowHandle(itemHandle);
            var parentVisibleIndex = GetItemVisibleIndexCore(parentHandle);
            // For a header this is 0, which maps to the header's own node. For children, indexes 1
            // to 3 with span 3 round up to row 1 and indexes 4 to 6 to row 2.
            var relativeVisibleIndex = itemVisibleIndex - parentVisibleIndex;

            var nodeIndex = 0;
            foreach(var group in DataController.GroupInfo) {
                // A collapsed group takes exactly one node, its header, whatever its child count;
                // the header asked for is found below like any other.
                if(!group.Expanded && group.Handle != parentHandle) {
                    nodeIndex++;
                    continue;
                }
                // For example, with span 3 an expanded first group of 5 children uses nodes 0 to
                // 2, so the second group's header is node 3. Its child at relative index 2 is node
                // 3 + 1 = 4.
                if(group.Handle == parentHandle)
                    return nodeIndex += (int)Math.Ceiling((double)relativeVisibleIndex / spanCount);
                // An expanded group that is not the target adds its child rows and then its
                // header.
                nodeIndex += (int)Math.Ceiling((double)group.ChildControllerRowCount / spanCount);
                nodeIndex++;
            }
            // Reached only when no group matches the parent handle, in which case the result is
            // one less than the total node count.
            return nodeIndex - 1;
        }

        /// <summary>
        /// The header and footer are nodes of their own, so they start at position 0 and at the
        /// last scroll position.
        /// </summary>
        int IZenbeDor.GetStartVisibleIndexInNodeByItem(int visibleIndex) {
            if(IsHeader(visibleIndex))
                return 0;
            if(IsFooter(visibleIndex))
                return GetScrollItemCount() - 1;
            return TransformSourceIndexToVisibleIndex(GetStartVisibleIndexInNodeByItem(TransformVisibleIndexToSourceIndex(visibleIndex)));
        }

        /// <summary>
        /// Returns the first index in the item's row. Without grouping, index 7 with span 3 starts
        /// at 6. With grouping, children are counted from the slot after the header: header at 0,
        /// child at 5, gives relative 4, which rounds down to 3, so the row starts at 4. A header
        /// starts its own row.
        /// </summary>
        int GetStartVisibleIndexInNodeByItem(int itemVisibleIndex) {
            var spanCount = ItemSpanCount;
            if(spanCount == 1)
                return itemVisibleIndex;
            if(GroupDescription == null)
                return (int)Math.Floor((double)itemVisibleIndex / spanCount) * spanCount;

            var itemHandle = GetItemHandleByVisibleIndexCore(itemVisibleIndex);
            if(IsGroupHeader(itemHandle))
                return itemVisibleIndex;
            var parentHandle = DataController.GetParentRowHandle(itemHandle);
            var parentVisibleIndex = GetItemVisibleIndexCore(parentHandle);
            var relativeVisibleIndex = itemVisibleIndex - parentVisibleIndex - 1;

            return parentVisibleIndex + 1 + (int)Math.Floor((double)relativeVisibleIndex / spanCount) * spanCount;
        }
        int IZenbeDor.GetEndVisibleIndexInNodeByItem(int visibleIndex) {
            if(IsHeader(visibleIndex))
                return 0;
            if(IsFooter(visibleIndex))
                return GetScrollItemCount() - 1;
            return TransformSourceIndexToVisibleIndex(GetEndVisibleIndexInNodeByItem(TransformVisibleIndexToSourceIndex(visibleIndex)));
        }

        /// <summary>
        /// Same row as the start method, but returns the last index. The result is capped at the
        /// final row or, when grouped, at the group's last child, so a short last row ends early.
        /// </summary>
        int GetEndVisibleIndexInNodeByItem(int itemVisibleIndex) {
            var spanCount = ItemSpanCount;
            if(spanCount == 1)
                return itemVisibleIndex;
            if(GroupDescription == null)
                return Math.Min((int)Math.Floor((double)itemVisibleIndex / spanCount) * spanCount + spanCount - 1, DataController.VisibleRowCount - 1);

            var itemHandle = GetItemHandleByVisibleIndexCore(itemVisibleIndex);
            if(IsGroupHeader(itemHandle))
                return itemVisibleIndex;
            var parentHandle = DataController.GetParentRowHandle(itemHandle);
            var parentVisibleIndex = GetItemVisibleIndexCore(parentHandle);
            var relativeVisibleIndex = itemVisibleIndex - parentVisibleIndex - 1;
            var childCount = DataController.GetChildRowCount(parentHandle);

            // Header at 0 with 5 children: child at 5 has relative 4, giving min(3 + 2, 4) = 4, so
            // the row ends at index 5.
            return parentVisibleIndex + 1 + Math.Min((int)Math.Floor((double)relativeVisibleIndex / spanCount) * spanCount + spanCount - 1, childCount - 1);
        }

        /// <summary>
        /// A header position is returned as is, and any footer node maps to the last scroll
        /// position. Other positions are transformed and resolved below.
        /// </summary>
        int IZenbeDor.GetStartVisibleIndexInNode(int nodePosition) {
            if(IsHeader(nodePosition))
                return nodePosition;
            if(IsFooterNode(nodePosition))
                return GetScrollItemCount() - 1;
            return TransformSourceIndexToVisibleIndex(GetStartVisibleIndexInNode(TransformVisibleIndexToSourceIndex(nodePosition)));
        }

        /// <summary>
        /// Converts a node number back to the first index on that row. Without grouping this is the
        /// node times the span. With grouping, the groups are walked, counting the header node and
        /// the child rows, until the node is passed. When nothing matches, the result is 0.
        /// </summary>
        int GetStartVisibleIndexInNode(int nodePosition) {
            var spanCount = ItemSpanCount;
            if(spanCount == 1)
                return nodePosition;
            if(GroupDescription == null)
                return nodePosition * spanCount;

            var nodeIndex = 0;
            foreach(var group in DataController.GroupInfo) {
                if(nodePosition == nodeIndex)
                    return GetItemVisibleIndexCore(group.Handle);
                if(!group.Expanded) {
                    nodeIndex++;
                    continue;
                }
                nodeIndex++;
                var rowCount = (int)Math.Ceiling((double)group.ChildControllerRowCount / spanCount);
                nodeIndex += rowCount;
                if(nodeIndex > nodePosition) {
                    // This is the node number of the current group's header. Child rows follow it,
                    // so with span 3 and the header at index 0, node 2 gives (2 - 0 - 1) * 3 = 3
                    // and index 0 + 3 + 1 = 4.
                    var previousNodeIndex = nodeIndex - rowCount - 1;
                    if(nodePosition == previousNodeIndex)
                        return GetItemVisibleIndexCore(group.Handle);
                    var relativeNodeIndex = (nodePosition - previousNodeIndex - 1) * spanCount;
                    return GetItemVisibleIndexCore(group.Handle) + relativeNodeIndex + 1;
                }
            }
            return 0;
        }
        /// <summary>
        /// A header maps to itself. A child maps to its parent header's position, converted back
        /// into view terms.
        /// </summary>
        int IZenbeDor.GetGroupItemIndexForItem(int itemVisibleIndex) {
            var itemHandle = GetItemHandleByVisibleIndexCore(TransformVisibleIndexToSourceIndex(itemVisibleIndex));
            if(IsGroupHeader(itemHandle))
                return itemVisibleIndex;
            var parentHandle = DataController.GetParentRowHandle(itemHandle);
            return TransformSourceIndexToVisibleIndex(GetItemVisibleIndexCore(parentHandle));
        }
        int IZenbeDor.GetItemHandleByVisibleIndex(int visibleIndex) { return GetItemHandleByVisibleIndex(visibleIndex); }
        object IZenbeDor.GetItem(int itemHandle) { return GetItem(itemHandle); }

        #endregion

        #region MoveItem
        /// <summary>
        /// True from the start of an animated move until its completion callback runs. While it is
        /// true, a second MoveItem call does nothing.
        /// </summary>
        bool areRowsMoving = false;
        /// <summary>
        /// Does nothing in grid layout, for the same handle, during another move, for group
        /// headers, or when the drop rule rejects the pair. The first native callback starts a
        /// native update and moves the data row. The second ends the update, clears the flag and
        /// runs the caller's completion.
        /// </summary>
        void MoveItemCore(int fromItemHandle, int toItemHandle, System.Action completion, bool animate) {
            if(IsGridLayout)
                return;
            var fromVisibleIndex = GetItemVisibleIndex(fromItemHandle);
            var toVisibleIndex = GetItemVisibleIndex(toItemHandle);
            if(fromItemHandle == toItemHandle || areRowsMoving || IsGroupHeader(fromItemHandle) || IsGroupHeader(toItemHandle) || !CanDropItemCore(fromVisibleIndex, toVisibleIndex))
                return;
            // GetItemVisibleIndex gives -1 for handles that are not visible, and nothing can be
            // moved in that case.
            if(fromVisibleIndex == -1 || toVisibleIndex == -1)
                return;
            areRowsMoving = true;
            NativeViewController.MoveItem(fromVisibleIndex, toVisibleIndex, () => {
                NativeViewController.BeginUpdate();
                MoveItemCore(fromVisibleIndex, toVisibleIndex);
            }, () => {
                areRowsMoving = false;
                NativeViewController.EndUpdate();
                if(completion != null)
                    completion();
            }, animate);
        }
        /// <summary>
        /// Dragging is refused when disabled, in grid layout, on the list header or footer, on an
        /// invalid handle, or on a group header. Otherwise the DragItem handlers decide.
        /// </summary>
        internal bool CanDragItem(int visibleIndex) {
            if(!AllowDragDropItems || IsGridLayout || IsFooter(visibleIndex) || IsHeader(visibleIndex))
                return false;
            var itemHandle = GetItemHandleByVisibleIndex(visibleIndex);
            if(itemHandle == InvalidItemHandle || IsGroupHeader(itemHandle))
                return false;
            return RaiseDragItem(itemHandle);
        }
        /// <summary>
        /// The drop target must be a data position that passes the sort and group rule. A
        /// group-header target is replaced by one of its children before DragItemOver handlers are
        /// asked.
        /// </summary>
        internal bool CanDropItem(int fromVisibleIndex, int visibleIndex) {
            if(IsHeader(visibleIndex) || IsFooter(visibleIndex))
                return false;
            if(CanDropItemCore(fromVisibleIndex, visibleIndex)) {
                var fromItemHandle = GetItemHandleByVisibleIndex(fromVisibleIndex);
                var itemHandle = GetItemHandleByVisibleIndex(visibleIndex);
                if(itemHandle == InvalidItemHandle) return false;
                itemHandle = CorrectDropRowHandle(fromVisibleIndex, visibleIndex, itemHandle);
                return RaiseDragItemOver(fromItemHandle, itemHandle);
            }
            return false;
        }
        /// <summary>
        /// When dragging within a sorted or grouped list is not allowed, a drop is accepted only if
        /// every sort and group field value matches between the two items, so the move cannot break
        /// the ordering. When grouped, position 0 is never a valid target.
        /// </summary>
        bool CanDropItemCore(int fromVisibleIndex, int visibleIndex) {
            if(!AllowDragDropSortedItems) {
                if(DataController.IsSorted || DataController.IsGrouped) {
                    if(!HasItemsSameSortValues(fromVisibleIndex, visibleIndex))
                        return false;
                }
            }
            if(DataController.IsGrouped && visibleIndex == 0)
                return false;
            return true;
        }
        /// <summary>
        /// DropItem is raised only when the two handles differ, and it can cancel the data move.
        /// CompleteItemDragDrop is raised in every case, including cancelled or same-item drops.
        /// </summary>
        internal void Drop(int fromVisibleIndex, int targetVisibleIndex) {
            var fromItemHandle = GetItemHandleByVisibleIndex(fromVisibleIndex);
            var itemHandle = GetItemHandleByVisibleIndex(targetVisibleIndex);
            var dropItemHandle = CorrectDropRowHandle(fromVisibleIndex, targetVisibleIndex, itemHandle);
            if(fromItemHandle != itemHandle && RaiseDropItem(fromItemHandle, dropItemHandle))
                MoveItemCore(fromVisibleIndex, targetVisibleIndex);
            RaiseCompleteItemDragDrop(fromItemHandle, dropItemHandle);
        }
        /// <summary>
        /// A data handle is kept as it is. Moving down onto a group header targets that group's
        /// first child. Moving up targets the last child of the group whose handle is one greater
        /// than the header's.
        /// </summary>
        int CorrectDropRowHandle(int fromVisibleIndex, int toVisibleIndex, int toRowHandle) {
            if(!IsGroupHeader(toRowHandle))
                return toRowHandle;
            if(fromVisibleIndex < toVisibleIndex)
                return GetChildItemHandle(toRowHandle, 0);
            else {
                var handle1 = toRowHandle + 1;
                return GetChildItemHandle(handle1, GetChildItemCount(handle1) - 1);
            }
        }
        /// <summary>
        /// Equal positions mean nothing moves. Otherwise both positions are converted to handles
        /// and the move is done by handle.
        /// </summary>
        internal void MoveItemCore(int sourceVisibleIndex, int targetVisibleIndex) {
            if(sourceVisibleIndex == targetVisibleIndex)
                return;
            int sourceItemHandle = GetItemHandleByVisibleIndex(sourceVisibleIndex);
            int targetItemHandle = GetItemHandleByVisibleIndex(targetVisibleIndex);
            MoveItemCoreByItemHandles(sourceItemHandle, targetItemHandle);
        }
        /// <summary>
        /// When sorted drops are allowed, the sort and group field values taken from the target
        /// side are passed to the provider's MoveRow together with the two handles. Otherwise null
        /// is passed.
        /// </summary>
        internal void MoveItemCoreByItemHandles(int sourceItemHandle, int targetItemHandle) {
            int toHandle = GetTargetValuesItemHandle(sourceItemHandle, targetItemHandle);
            Dictionary<string, object> dictionary = AllowDragDropSortedItems ? GetSortFieldValues(toHandle) : null;
            DataController.MoveRow(sourceItemHandle, targetItemHandle, dictionary);
        }
        /// <summary>
        /// For a group header, the first child's handle is used instead. It is lowered by one when
        /// the source handle is at or above it; for example, first child 4 and source 6 give 3.
        /// </summary>
        int GetTargetValuesItemHandle(int sourceRowHandle, int targetRowHandle) {
            if(!IsGroupHeader(targetRowHandle))
                return targetRowHandle;
            int result = GetChildItemHandle(targetRowHandle, 0);
            if(sourceRowHandle >= result)
                result--;
            return result;
        }
        /// <summary>
        /// Called only when the data is sorted or grouped, so both dictionaries are non-null and
        /// share the same keys. Values are compared with object.Equals, so two nulls match.
        /// </summary>
        bool HasItemsSameSortValues(int fromVisibleIndex, int visibleIndex) {
            var fromSortFieldValues = GetSortFieldValues(GetItemHandleByVisibleIndex(fromVisibleIndex));
            var toSortFieldValues = GetSortFieldValues(GetItemHandleByVisibleIndex(visibleIndex));
            foreach(var fieldName in fromSortFieldValues.Keys) {
                if(!object.Equals(fromSortFieldValues[fieldName], toSortFieldValues[fieldName]))
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Returns null when there is neither sorting nor grouping. The group field is written
        /// last, so if it shares a name with a sort field, its value replaces the one the sort
        /// field wrote.
        /// </summary>
        Dictionary<string, object> GetSortFieldValues(int rowHandle) {
            if(!DataController.IsSorted && !DataController.IsGrouped)
                return null;
            var sortFieldValues = new Dictionary<string, object>();
            foreach(var sort in SortDescriptions)
                sortFieldValues[sort.FieldName] = GetFieldValue(rowHandle, sort.FieldName);
            var groupDescription = GroupDescription;
            if(groupDescription != null)
                sortFieldValues[groupDescription.FieldName] = GetFieldValue(rowHandle, groupDescription.FieldName);
            return sortFieldValues;
        }
        #endregion

        #region internal
        /// <summary>
        /// Reads and writes go straight to the provider by item handle and field name.
        /// </summary>
        internal object GetFieldValue(int itemHandle, string fieldName) { return DataController.GetCellValue(itemHandle, fieldName); }
        internal void SetFieldValue(int itemHandle, string fieldName, object value) { DataController.SetCellValue(itemHandle, fieldName, value); }
        #endregion

        #region IFilteringUIFormOwner
        /// <summary>
        /// Hands this control, its filtering context, template, appearance, navigation and binding
        /// context to the filtering form, and forwards the showing event so handlers can cancel the
        /// form.
        /// </summary>
        BindableObject IFilteringUIFormOwner.DataControl { get { return this; } }
        DevExpress.Maui.Core.PickerShowMode IFilteringUIFormOwner.PickerShowMode { get { return FilteringUIShowMode; } }
        FilteringUIContext IFilteringUIFormOwner.FilteringContext { get { return FilteringContext; } }
        DataTemplate IFilteringUIFormOwner.FilteringUITemplate { get { return FilteringUITemplate; } }
        INavigation IFilteringUIFormOwner.Navigation { get { return base.Navigation; } }
        object IFilteringUIFormOwner.BindingContext { get { return base.BindingContext; } }
        IPickerContainerActualAppearance IFilteringUIFormOwner.ActualAppearance { get { return ActualAppearance; } }
        bool IFilteringUIFormOwner.RaiseFilteringUIFormShowing(FilteringUIFormViewModel viewModel) {
            return RaiseFilteringUIFormShowing(viewModel);
        }
        #endregion
    }
}
