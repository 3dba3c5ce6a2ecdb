/*
 * Defines the argument types raised for item gestures, drag and drop, and swipe-item taps. Most
 * are created empty by internal constructors and filled by Set methods that read item objects from
 * the owner through GetItem, so one instance can be filled again for each event. The Clear methods
 * null only the item references. Drop arguments carry both the dragged item and the target item,
 * while SwipeItemTapEventArgs takes its values once, in its constructor.
 */
using System;
using UIKit;
using CoreGraphics;
using Foundation;
using DevExpress.Maui.Core.Internal;
using DevExpress.Maui.CollectionView.Internal;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Layouts;
using Microsoft.Maui.Graphics;
using DevExpress.Maui.Mvvm;
using Thickness = Microsoft.Maui.Thickness;
using DevExpress.Data;
using System.ComponentModel;

namespace DevExpress.Maui.CollectionView {
    public class ItemEventArgs : EventArgs {
        public int ItemHandle { get; private set; }
        internal ItemEventArgs() {
        }
        /// <summary>
        /// The handle can be set only internally, before the event is raised.
        /// </summary>
        internal void Set(int itemHandle) {
            ItemHandle = itemHandle;
        }
    }
    public class CancelItemEventArgs : CancelEventArgs {
        public int ItemHandle { get; private set; }
        internal CancelItemEventArgs() {
        }
        internal void Set(int itemHandle) {
            ItemHandle = itemHandle;
            // Resets Cancel so a refilled instance does not keep a cancellation from an earlier
            // handler.
            Cancel = false;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Use Cancel instead. This member is obsolete since v23.1 and may stop working in upcoming releases.")]
        public bool Allow {
            // Inverse of Cancel: setting Allow to true sets Cancel to false.
            get { return !Cancel; }
            set { Cancel = !value; }
        }
    }
    public class DragItemEventArgs : CancelItemEventArgs {
        public object DragItem { get; private set; }
        internal DragItemEventArgs() {
        }
        [Obsolete("This member is obsolete since v23.1 and may stop working in upcoming releases.")]
        internal new void Set(int itemHandle) {
        }
        /// <summary>
        /// The base call stores the handle and resets Cancel, then the item for that handle is read
        /// from the owner.
        /// </summary>
        internal void Set(ZenbeDor owner, int itemHandle) {
            base.Set(itemHandle);
            DragItem = owner.GetItem(itemHandle);
        }
        internal void Clear() {
            DragItem = null;
        }
    }
    public class DropItemEventArgs : DragItemEventArgs {
        public int DropItemHandle { get; private set; }
        public object DropItem { get; private set; }
        internal DropItemEventArgs() {
        }
        [Obsolete("This member is obsolete since v23.1 and may stop working in upcoming releases.")]
        internal new void Set(ZenbeDor owner, int itemHandle) {
        }
        /// <summary>
        /// The from handle fills ItemHandle and DragItem, and the to handle fills DropItemHandle
        /// and DropItem.
        /// </summary>
        internal void Set(ZenbeDor owner, int fromItemHandle, int toItemHandle) {
            base.Set(owner, fromItemHandle);
            DropItemHandle = toItemHandle;
            DropItem = owner.GetItem(toItemHandle);
        }
        /// <summary>
        /// Clears both item references; both handles keep their values.
        /// </summary>
        internal new void Clear() {
            base.Clear();
            DropItem = null;
        }
    }
    public class CompleteItemDragDropEventArgs : ItemEventArgs {
        public object Item { get; private set; }
        internal CompleteItemDragDropEventArgs() {
        }
        [Obsolete("This member is obsolete since v23.1 and may stop working in upcoming releases.")]
        internal new void Set(int itemHandle) {
        }
        internal void Set(ZenbeDor owner, int fromItemHandle, int toItemHandle) {
            base.Set(fromItemHandle);
            Item = owner.GetItem(fromItemHandle);
        }
        internal void Clear() {
            Item = null;
        }
    }
    public class CollectionViewGestureEventArgs : ItemEventArgs {
        public object Item { get; private set; }
        internal CollectionViewGestureEventArgs() {
        }
        internal void Set(ZenbeDor owner, int itemHandle) {
            // Calls the inherited Set(int) to store the handle before reading the item.
            Set(itemHandle);
            Item = owner.GetItem(itemHandle);
        }
        internal void Clear() {
            Item = null;
        }
    }
    /// <summary>
    /// Not an EventArgs subclass; both values are fixed when it is constructed.
    /// </summary>
    public class SwipeItemTapEventArgs {
        public int ItemHandle { get; }
        public object Item { get; }
        internal SwipeItemTapEventArgs(int itemHandle, object item) {
            ItemHandle = itemHandle;
            Item = item;
        }
    }
}
