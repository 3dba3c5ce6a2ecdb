/*
 * Drives a ComboBoxEdit's drop-down picker through a PickerContainerTracker and acts as the
 * tracker's owner: the tracker asks it for the title, show mode, appearance, search panel and
 * content, and this class answers from the edit. Show focuses the edit and opens the picker on a
 * later dispatcher pass. Close decides whether a close request is honored, and OnContainerClose
 * keeps the edit's IsDropDownOpen in step when the container shuts. The edit's collection view and
 * filter editor are detached from any earlier parent before each hand-over, so the same instances
 * can be placed in a new container.
 */
using System;
using System.Collections.Generic;
using DevExpress.Maui.Core;
using DevExpress.Maui.Editors.Internal;
using DevExpress.iOS.Editors;
using DevExpress.Maui.Controls;
using Foundation;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using UIKit;

namespace DevExpress.Maui.Editors.Internal
{
    using static PickerContainerTracker;

    class ComboBoxContentContainerController : NSObject, IPickerContainerTrackerOwner, IDXContentContainerController {
        /// <summary>
        /// A weak reference keeps the controller from holding the edit alive; Owner becomes null
        /// once the edit has been collected.
        /// </summary>
        WeakReference ownerRef;
        public ComboBoxContentContainerController(ComboBoxEdit edit) {
            ownerRef = new WeakReference(edit);
            PickerTracker = new PickerContainerTracker(this, edit);
        }
        public PickerContainerTracker PickerTracker { get; set; }
        public bool IsOpened { get => PickerTracker?.IsOpened ?? false; }
        ComboBoxEdit Owner { get => ownerRef?.Target as ComboBoxEdit; }
        #region IPickerContainerTrackerOwner
        string IPickerContainerTrackerOwner.PickerTitle => Owner.LabelText;
        /// <summary>
        /// When the helper maps the edit's mode to null, GetValueOrDefault yields the enum's
        /// default value.
        /// </summary>
        PickerShowMode IPickerContainerTrackerOwner.DisplayContainer { get => DropDownShowModeHelper.ToPickerShowMode(Owner.PickerShowMode).GetValueOrDefault(); }
        /// <summary>
        /// The bottom sheet always opens half expanded at a 0.5 ratio, and both setters discard
        /// whatever the tracker writes.
        /// </summary>
        BottomSheetState IPickerContainerTrackerOwner.PickerBottomSheetState { get => BottomSheetState.HalfExpanded; set { } }
        double IPickerContainerTrackerOwner.PickerBottomSheetHalfExpandedRatio { get => 0.5; set { } }
        INavigation IPickerContainerTrackerOwner.Navigation { get => Owner.Navigation; }
        string IPickerContainerTrackerOwner.ClearButtonText => null;
        PickerPageButtonPosition IPickerContainerTrackerOwner.PickerPageButtonPosition => PickerPageButtonPosition.Bottom;
        ImageSource IPickerContainerTrackerOwner.ClearButtonIcon => Owner.ClearIcon;

        View IPickerContainerTrackerOwner.GetPickerTitleView(out bool isSet) {
            isSet = false;
            return null;
        }
        Core.Internal.IPickerContainerActualAppearance IPickerContainerTrackerOwner.ActualAppearance => Owner.ActualAppearance;
        #endregion
        public VisibilityState ClearButtonVisibility => VisibilityState.Container;
        public DataTemplate PickerContentTemplate => null;
        /// <summary>
        /// Focus is applied at once, while showing the tracker and setting IsDropDownOpen are
        /// deferred to the dispatcher. Owner is checked again inside the callback because the edit
        /// may have been collected by then.
        /// </summary>
        public void Show() {
            Owner?.Focus();
            Owner?.Dispatcher?.Dispatch(() => {
                PickerTracker?.Show();
                if(Owner != null)
                    Owner.IsDropDownOpen = true;
            });
        }
        /// <summary>
        /// Returns false without closing when there is no tracker, or when the picker is open and
        /// the request comes from focus loss, so losing focus alone never closes an open picker.
        /// Otherwise it closes the tracker and returns true.
        /// </summary>
        public bool Close(bool onLostFocus) {
            if(PickerTracker == null) return false;
            if(PickerTracker.IsOpened && onLostFocus)
                return false;
            PickerTracker.Close();
            return true;
        }
        public void Update() {
            PickerTracker?.Update();
        }
        IList<ButtonInfo> IPickerContainerTrackerOwner.GetButtonInfos() {
            return null;
        }
        void IPickerContainerTrackerOwner.OnContainerClose() {
            if(Owner != null)
                Owner.IsDropDownOpen = false;
        }
        /// <summary>
        /// EnsureCollectionView runs before use. ReuseElement then detaches the view from any
        /// previous container before it is styled and returned as the picker content.
        /// </summary>
        View IPickerContainerTrackerOwner.CreateContentLayout() {
            Owner.EnsureCollectionView();
            ReuseElement(Owner.CollectionView);
            ApplyCollectionViewAppearance(Owner.CollectionView);
            return Owner.CollectionView;
        }
        /// <summary>
        /// Items get no separators, a transparent background, and the appearance's picker padding,
        /// text color and font size. Selected items share that padding but take the selected
        /// background and text colors.
        /// </summary>
        void ApplyCollectionViewAppearance(CollectionView.ZenbeDor collectionView) {
            var actualAppearance = Owner.ActualAppearance;
            collectionView.ItemSeparatorThickness = 0;
            collectionView.ItemAppearance.ContentPadding = actualAppearance.PickerItemPadding;
            collectionView.ItemAppearance.BackgroundColor = Colors.Transparent;
            collectionView.SelectedItemAppearance.ContentPadding = actualAppearance.PickerItemPadding;
            collectionView.ItemAppearance.TextColor = actualAppearance.PickerItemTextColor;
            collectionView.ItemAppearance.FontSize = actualAppearance.PickerItemFontSize;
            collectionView.SelectedItemAppearance.BackgroundColor = actualAppearance.PickerSelectedItemBackgroundColor;
            collectionView.SelectedItemAppearance.TextColor = actualAppearance.PickerSelectedItemTextColor;
        }
        View IPickerContainerTrackerOwner.CreateSearchPanel() {
            // No search panel is built when filtering is off on the edit.
            if(!Owner.IsFilterEnabled) return null;
            Owner.EnsureFilterTextEditor();
            ReuseElement(Owner.FilterTextEditor);
            return Owner.FilterTextEditor;
        }
        /// <summary>
        /// Removes the view from its logical parent and clears Parent, so it can be attached to a
        /// new container without still belonging to the old one.
        /// </summary>
        static void ReuseElement(View element) { 
            element.Parent?.RemoveLogicalChild(element);
            element.Parent = null;
        }
        bool IPickerContainerTrackerOwner.OnContainerShowing(PickerShowMode displayContainer, object container) {
            return Owner.RaisePickerShowing(displayContainer, container);
        }
        Core.Internal.IPickerContentViewModel IPickerContainerTrackerOwner.CreatePickerViewModel() {
            return null;
        }
    }
}
