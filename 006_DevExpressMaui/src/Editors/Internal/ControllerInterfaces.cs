/*
 * Controller contracts through which editors raise their events: autocomplete and combo box
 * controllers extend IItemsController, the date controller extends IEditController, and that
 * extends IDXViewController. Send methods forward actions; some return a bool result to the
 * caller, and Has properties accompany each icon click.
 */
using System;

using DevExpress.Maui.Core.Internal;
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.Editors.Internal {
    internal interface IAutoCompleteEditController : IItemsController {
        void SendTextChanged(AutoCompleteEditTextChangeReason reason);
        void SendQuerySubmited();
    }

    internal interface IComboBoxEditController : IItemsController {
        bool SendFilterItemEvent(object item, string constraint);
    }

    internal interface IDateEditController : IEditController {
        bool SendDateIconClicked();
        bool HasDateIconClickedHandler { get; }
    }

    /// <summary>
    /// Of the icon sends only SendClearIconClicked returns a bool; start, end and error sends
    /// return nothing, and two events report icon handler and property changes.
    /// </summary>
    internal interface IEditController : IDXViewController {
        void SendStartIconClicked();
        void SendEndIconClicked();
        void SendErrorIconClicked();
        bool SendClearIconClicked();
        void SendCompleted();
        bool HasStartIconClickedHandler { get; }
        bool HasEndIconClickedHandler { get; }
        bool HasErrorIconClickedHandler { get; }
        bool HasClearIconClickedHandler { get; }
        event EventHandler<IconClickedEventArgs> IconClickedHandlerChanged;
        event EventHandler<IconPropertyChangedArgs> IconPropertyChanged;
    }
}
