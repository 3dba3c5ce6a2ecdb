/*
 * Forwards each items-editor callback from the native iOS editor to a managed implementation
 * object, adding to the text-edit forwarding done by the base delegate. When no implementation is
 * present, the void calls do nothing, the view and text requests return null, and the two checks
 * return false.
 */
using System;using DevExpress.iOS.Editors;using UIKit;namespace DevExpress.Maui.Editors.Internal {
    class ItemsEditBaseDelegate<T>:TextEditBaseDelegate<T>,IDXItemsEditDelegate where T:DXItemsEditBase {
        public ItemsEditBaseDelegate(IDXItemsEditDelegateImpl impl):base(impl) {}
        /// <summary>
        /// Hides the base property and casts the stored implementation back to the items interface
        /// given to the constructor; a null implementation stays null.
        /// </summary>
        protected new IDXItemsEditDelegateImpl Impl { get { return (IDXItemsEditDelegateImpl)base.Impl; } }
        void IDXItemsEditDelegate.ApplyFilterText(string text) {
            Impl?.ApplyFilterText(text);
        }
        void IDXItemsEditDelegate.ClearValue() {
            Impl?.ClearValue();
        }
        void IDXItemsEditDelegate.DidCloseDropDown() {
            Impl?.DidCloseDropDown();
        }
        void IDXItemsEditDelegate.DidOpenDropDown() {
            Impl?.DidOpenDropDown();
        }
        void IDXItemsEditDelegate.EnsureSelectionVisible() {
            Impl?.EnsureSelectionVisible();
        }
        UIView IDXItemsEditDelegate.GetContentView() {
            return Impl?.GetContentView();
        }
        string IDXItemsEditDelegate.GetSelectedItemText() {
            return Impl?.GetSelectedItemText();
        }
        bool IDXItemsEditDelegate.HasValue() {
            // The null-coalescing makes a missing implementation report false rather than null.
            return Impl?.HasValue() ?? false;
        }
        bool IDXItemsEditDelegate.IsDataEmpty() {
            return Impl?.IsDataEmpty() ?? false;
        }
    }
}
