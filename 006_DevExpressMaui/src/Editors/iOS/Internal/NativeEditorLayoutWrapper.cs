/*
 * Adapts the native DXTextEditBase layout to the shared IEditorLayout interface. Each property
 * reads the matching size or rectangle from EditBase.Layout at the moment it is called and
 * converts it with ToMaui. Nothing is cached, so every read reflects the native layout as it
 * stands then.
 */
using DevExpress.iOS.Editors;
using DevExpress.Maui.Editors.Internal;
using Microsoft.Maui.Graphics;

namespace DevExpress.Maui.Editors.iOS.Internal;

class NativeEditorLayoutWrapper : IEditorLayout {
    /// <summary>
    /// The property is init-only and is assigned once, in the constructor.
    /// </summary>
    DXTextEditBase EditBase { get; init; }
    public NativeEditorLayoutWrapper(DXTextEditBase editBase) {
        this.EditBase = editBase;
    }
    public Size FullBounds => EditBase.Layout.FullBounds.ToMaui();
    public Size LabelTextSize => EditBase.Layout.LabelTextSize.ToMaui();
    public Rect BoxFrame => EditBase.Layout.BoxFrame.ToMaui();
    public Rect ContentFrame => EditBase.Layout.ContentFrame.ToMaui();
    public Rect LabelFrame => EditBase.Layout.LabelFrame.ToMaui();
    public Rect LabelAsPlaceholderFrame => EditBase.Layout.LabelAsPlaceholderFrame.ToMaui();
    public Rect InternalEditorFrame => EditBase.Layout.InternalEditorFrame.ToMaui();
    public Rect BottomTextAreaFrame => EditBase.Layout.BottomTextAreaFrame.ToMaui();
    public Rect CharCounterAreaFrame => EditBase.Layout.CharCounterAreaFrame.ToMaui();
    public Rect LeadingIconFrame => EditBase.Layout.LeadingIconFrame.ToMaui();
    public Rect TrailingIconFrame => EditBase.Layout.TrailingIconFrame.ToMaui();
}
