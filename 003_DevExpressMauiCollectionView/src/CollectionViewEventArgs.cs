/*
 * Event arguments raised by the collection view, all built through internal constructors. Some are
 * immutable once built: the selection change, the detail form showing and the view model request.
 * The filtering form, swipe item, group text and scroll arguments are filled by Set instead, which
 * lets a single instance serve repeated raises. Set on the cancelable ones resets Cancel, so a
 * handler's earlier cancel does not carry over to the next raise. Clear drops the object
 * references but keeps the numbers, so a retained instance shows nulls after it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Maui.Core;
using DevExpress.Maui.Core.Internal;
using DevExpress.Maui.CollectionView.Internal;

namespace DevExpress.Maui.CollectionView {
    /// <summary>
    /// Stores the given lists as they are; an item can be in only one list or in neither.
    /// </summary>
    public class CollectionViewSelectionChangedEventArgs : EventArgs {
        public IReadOnlyList<object> AddedItems { get; }
        public IReadOnlyList<object> RemovedItems { get; }
        internal CollectionViewSelectionChangedEventArgs(IReadOnlyList<object> addedItems, IReadOnlyList<object> removedItems) {
            AddedItems = addedItems;
            RemovedItems = removedItems;
        }
    }
    /// <summary>
    /// Raised before the filtering form is shown; setting Cancel keeps it from being shown.
    /// </summary>
    public class FilteringUIFormShowingEventArgs : CancelEventArgs {
        public object Form { get; private set; }
        public FilteringUIFormViewModel ViewModel { get; private set; }
        internal FilteringUIFormShowingEventArgs() {
        }
        /// <summary>
        /// Cancel goes back to false here, so every raise starts uncancelled.
        /// </summary>
        internal void Set(object form, FilteringUIFormViewModel viewModel) {
            Form = form;
            ViewModel = viewModel;
            Cancel = false;
        }
        /// <summary>
        /// Releases the form and view model; Cancel keeps the value of the last raise.
        /// </summary>
        internal void Clear() {
            Form = null;
            ViewModel = null;
        }
    }
    /// <summary>
    /// Cancelable per swipe item; Set refills all four values and resets Cancel.
    /// </summary>
    public class SwipeItemShowingEventArgs : CancelEventArgs {
        public SwipeItemBase SwipeItem { get; private set; }
        public int ItemHandle { get; private set; }
        public object Item { get; private set; }
        public bool IsStartSwipeItem { get; private set; }
        internal SwipeItemShowingEventArgs() {
        }
        internal void Set(SwipeItemBase swipeItem, int itemHandle, object item, bool isStartSwipeItem) {
            SwipeItem = swipeItem;
            ItemHandle = itemHandle;
            Item = item;
            IsStartSwipeItem = isStartSwipeItem;
            Cancel = false;
        }
        /// <summary>
        /// Only the references are dropped; ItemHandle and IsStartSwipeItem keep their last values.
        /// </summary>
        internal void Clear() {
            SwipeItem = null;
            Item = null;
        }
    }
    /// <summary>
    /// DisplayText is the only member a handler can write; Set seeds it with the text the view
    /// would show, so leaving it untouched keeps that text.
    /// </summary>
    public class CustomGroupDisplayTextEventArgs : EventArgs {
        public int ItemHandle { get; private set; }
        public object Value { get; private set; }
        public string DisplayText { get; set; }
        internal CustomGroupDisplayTextEventArgs() {
        }
        /// <summary>
        /// Overwrites any text a handler set during the previous raise.
        /// </summary>
        internal void Set(int itemHandle, object value, string displayText) {
            ItemHandle = itemHandle;
            Value = value;
            DisplayText = displayText;
        }
        internal void Clear() {
            Value = null;
            DisplayText = null;
        }
    }
    /// <summary>
    /// Holds only numbers, so it has a Set to refill it but no Clear.
    /// </summary>
    public class ZenbeDorScrolledEventArgs : EventArgs {
        public double Delta { get; private set; }
        public double Offset { get; private set; }
        public int FirstVisibleItemHandle { get; private set; }
        public int LastVisibleItemHandle { get; private set; }
        public int FirstVisibleItemIndex { get; private set; }
        public int LastVisibleItemIndex { get; private set; }
        public double ViewportSize { get; private set; }
        public double ExtentSize { get; private set; }
        internal ZenbeDorScrolledEventArgs() {
        }
        internal void Set(double delta, double offset, int firstVisibleItemHandle, int lastVisibleItemHandle, int firstVisibleItemIndex, int lastVisibleItemIndex, double viewportSize, double extentSize) {
            Delta = delta;
            Offset = offset;
            FirstVisibleItemHandle = firstVisibleItemHandle;
            LastVisibleItemHandle = lastVisibleItemHandle;
            FirstVisibleItemIndex = firstVisibleItemIndex;
            LastVisibleItemIndex = lastVisibleItemIndex;
            ViewportSize = viewportSize;
            ExtentSize = extentSize;
        }
    }
    /// <summary>
    /// Cancel starts false for each instance, since a new one is built per raise.
    /// </summary>
    public class DetailFormShowingEventArgs : CancelEventArgs {
        public object Content { get; }
        public DetailFormViewModelBase ViewModel { get; }
        public DetailFormType DetailFormType { get; }
        internal DetailFormShowingEventArgs(object content, DetailFormViewModelBase viewModel, DetailFormType detailFormType) {
            Content = content;
            ViewModel = viewModel;
            DetailFormType = detailFormType;
        }
    }
    /// <summary>
    /// Result starts null and is the only writable member; a handler fills it with the view model
    /// to use.
    /// </summary>
    public class CreateDetailFormViewModelEventArgs : EventArgs {
        public object Item { get; }
        public DetailFormType DetailFormType { get; }
        public DetailFormViewModelBase Result { get; set; }
        internal CreateDetailFormViewModelEventArgs(object item, DetailFormType detailFormType) {
            Item = item;
            DetailFormType = detailFormType;
        }
    }
}
