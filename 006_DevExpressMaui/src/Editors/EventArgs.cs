/*
 * Event argument types for the editors: chip events, the completion of input, text and filter-text
 * changes, item requests for auto-complete, custom display text for filter elements, and the
 * showing of pickers. Most expose read-only data set by their constructors. The settable members
 * (ClearEditorText, FilterText, Request, RequestAsync, DisplayText) are how a handler hands a
 * decision or a result back to the editor that raised the event.
 */
namespace DevExpress.Maui.Editors {
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Threading;
    using System.Threading.Tasks;
    using Microsoft.Maui.Controls;

    public class ChipEventArgs : EventArgs {
        public object Item { get; }
        public Chip Chip { get; }
        public ChipEventArgs(object item, Chip chip) {
            Item = item;
            Chip = chip;
        }
    }
    /// <summary>
    /// Adds nothing to ChipEventArgs; it exists as a separate type for the chip generation event.
    /// </summary>
    public class ChipGenerationEventArgs : ChipEventArgs {
        public ChipGenerationEventArgs(object item, Chip chip) : base(item, chip) {
        }
    }
    public class CompletedEventArgs : EventArgs {
        /// <summary>
        /// Initialised from the constructor argument; a handler can overwrite it before the editor
        /// reads it back.
        /// </summary>
        public bool ClearEditorText { get; set; }

        public CompletedEventArgs(bool clearText) {
            ClearEditorText = clearText;
        }
    }
    public class AutoCompleteEditTextChangedEventArgs {
        public AutoCompleteEditTextChangeReason Reason { get; }
        internal AutoCompleteEditTextChangedEventArgs(AutoCompleteEditTextChangeReason reason) {
            Reason = reason;
        }
    }
    public class FilterTextChangedEventArgs : EventArgs {
        public FilterTextChangedEventArgs(string filterText) {
            FilterText = filterText;
        }
        public string FilterText { get; set; }
    }
    /// <summary>
    /// A handler answers the request by assigning either Request or RequestAsync; Text is the input
    /// that triggered it, and CancellationToken lets long lookups stop when the request is
    /// cancelled.
    /// </summary>
    public class ItemsRequestEventArgs : EventArgs {
        public string Text { get; }
        public CancellationToken CancellationToken { get; }
        public Func<IEnumerable> Request { get; set; }
        public Func<Task<IEnumerable>> RequestAsync { get; set; }
        internal ItemsRequestEventArgs(string text, CancellationToken cancellationToken) {
            Text = text;
            CancellationToken = cancellationToken;
        }
    }
    /// <summary>
    /// Built with an internal constructor and filled through Set, so one instance can be reused for
    /// many elements.
    /// </summary>
    public class FilterElementCustomDisplayTextEventArgs : EventArgs {
        public string FieldName { get; private set; }
        public object Value { get; private set; }
        public string DisplayText { get; set; }
        internal FilterElementCustomDisplayTextEventArgs() {
        }
        /// <summary>
        /// Overwrites all three values each time, so DisplayText from an earlier call never carries
        /// over.
        /// </summary>
        internal void Set(string fieldName, object value, string displayText) {
            FieldName = fieldName;
            Value = value;
            DisplayText = displayText;
        }
    }
    /// <summary>
    /// Derives from CancelEventArgs, so a handler can set Cancel to stop the picker from showing.
    /// </summary>
    public class PickerShowingEventArgs : CancelEventArgs {
        public PickerShowingEventArgs(DevExpress.Maui.Core.PickerShowMode pickerShowMode, object container) {
            PickerShowMode = pickerShowMode;
            Container = container;
        }
        public DevExpress.Maui.Core.PickerShowMode PickerShowMode { get; }
        public object Container { get; }
    }
    /// <summary>
    /// Adds nothing over ItemsRequestEventArgs and is hidden from editor browsing.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Obsolete("Use ItemsRequestEventArgs instead. This member is obsolete since v22.2 and may stop working in upcoming releases.", false)]
    public class SuggestionsRequestEventArgs : ItemsRequestEventArgs {
        internal SuggestionsRequestEventArgs(string text, CancellationToken cancellationToken) : base(text, cancellationToken) {
        }
    }
}
