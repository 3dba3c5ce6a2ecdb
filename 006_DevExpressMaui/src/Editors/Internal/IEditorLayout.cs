/*
 * Read-only editor geometry: overall and label text sizes, plus frames for box, content, label,
 * label as placeholder, internal editor, bottom text, counter and both icons.
 */
using Microsoft.Maui;
using Microsoft.Maui.Graphics;

namespace DevExpress.Maui.Editors.Internal {
    public interface IEditorLayout {
        Size FullBounds { get; }
        Size LabelTextSize { get; }

        Rect BoxFrame { get; }
        Rect ContentFrame { get; }

        Rect LabelFrame { get; }
        Rect LabelAsPlaceholderFrame { get; }
        Rect InternalEditorFrame { get; }
        Rect BottomTextAreaFrame { get; }
        Rect CharCounterAreaFrame { get; }
        Rect LeadingIconFrame { get; }
        Rect TrailingIconFrame { get; }
    }
}
