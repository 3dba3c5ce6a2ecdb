/*
 * Token editor controller that extends the item controller with a filter event, which passes the
 * items and the constraint text and returns a bool.
 */
using System.Collections.Generic;
using DevExpress.Maui.Core.Internal;
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.Editors.Internal {
    internal interface ITokenEditController : IItemsController, IEditController, IDXViewController, IElementController {
        bool SendFilterItemEvent(IEnumerable<object> item, string constraint);
    }
}
