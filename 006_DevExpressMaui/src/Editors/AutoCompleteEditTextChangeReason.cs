/*
 * Reasons autocomplete text changed; obsolete SuggestionChosen shares ItemSelected's value, so
 * both compare equal.
 */
using System;
using System.ComponentModel;

namespace DevExpress.Maui.Editors {
	public enum AutoCompleteEditTextChangeReason {
		UserInput,
		ProgrammaticChange,
		ItemSelected,
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Obsolete("Use ItemSelected instead. This member is obsolete since v23.1 and may stop working in upcoming releases.")]
		SuggestionChosen = ItemSelected
	}
}
