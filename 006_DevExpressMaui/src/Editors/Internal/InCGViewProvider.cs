/*
 * Extends the chip group view provider to append one extra item after the chips: the platform view
 * of the group's inner editor. ItemCount is the base count plus one. The last index reports view
 * type 1, returns the editor's view, and is updated only by hiding or showing it according to
 * InnerEditor.IsVisible. InitView registers the editor as a logical child and creates its handler,
 * which is held weakly; Dispose disconnects that handler.
 */
using System;
using DevExpress.Maui.Core.Internal;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using UIKit;

namespace DevExpress.Maui.Editors.Internal {
    class InCGViewProvider : CGViewProvider<InputChipGroup> {
        /// <summary>
        /// EditorHandler returns null if the handler has been collected or is not an
        /// IPlatformViewHandler.
        /// </summary>
        WeakReference editorHandlerRef;
        IPlatformViewHandler EditorHandler { get => editorHandlerRef.Target as IPlatformViewHandler; }
        public InCGViewProvider(InputChipGroupHandler handler) : base(handler) { }
        public override void UpdateView(UIView view, int index) {
            // The last index belongs to the editor. For example, 3 chips give an ItemCount of 4:
            // indexes 0 to 2 go to the base provider and index 3 goes to the editor.
            if(index < ItemCount - 1)
                base.UpdateView(view, index);
            else {
                IPlatformViewHandler editorHandler = EditorHandler;
                if(!editorHandler.PlatformView.IsDisposed())
                    editorHandler.PlatformView.Hidden = !(ChipGroup?.InnerEditor?.IsVisible ?? false);
            }
        }
        public override int GetViewTypeByIndex(int index) {
            if(index >= ItemCount - 1)
                return 1;
            return base.GetViewTypeByIndex(index);
        }
        public override int ItemCount => base.ItemCount + 1;
        public override UIView GetViewByIndex(int index) {
            if(index >= ItemCount - 1)
                return EditorHandler?.PlatformView;
            return base.GetViewByIndex(index);
        }
        internal override void InitView(InputChipGroup _chipGroup) {
            base.InitView(_chipGroup);
            AssignEditorHandler();
        }
        protected override void Dispose(bool disposing) {
            if(disposing)
                EditorHandler?.DisconnectHandler();
            base.Dispose(disposing);
        }
        void AssignEditorHandler() {
            ChipGroup.AddLogicalChild(ChipGroup.InnerEditor);
            editorHandlerRef = new WeakReference(ChipGroup.InnerEditor.ToHandler());
        }
    }
}
