/*
 * Numeric editor controller that adds up and down icon clicks to the edit, view and element
 * controllers; each returns a bool result.
 */
using DevExpress.Maui.Core.Internal;
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.Editors.Internal {
    internal interface INumericEditController : IEditController, IDXViewController, IElementController {
        bool SendUpIconClicked();
        bool SendDownIconClicked();
    }
}
