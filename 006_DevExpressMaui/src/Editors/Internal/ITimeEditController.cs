/*
 * Time editor controller that adds a time icon click, returning a bool, and reports whether a
 * click handler is attached.
 */
using DevExpress.Maui.Core.Internal;
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.Editors.Internal {
    internal interface ITimeEditController : IEditController, IDXViewController, IElementController {
        bool SendTimeIconClicked();
        bool HasTimeIconClickedHandler { get; }
    }
}
