/*
 * Item-based editor controller that combines the edit, view and element controllers and reports
 * whether drop-down item padding was set.
 */
using DevExpress.Maui.Core.Internal;
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.Editors.Internal {
    internal interface IItemsController : IEditController, IDXViewController, IElementController {
        bool IsDropDownItemPaddingSet();
    }
}
