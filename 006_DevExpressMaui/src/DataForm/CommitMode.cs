/*
 * Lists commit timings for a data form; obsolete PropertyChanged shares Input's value, so code
 * handling Input handles both.
 */
using System;
using System.ComponentModel;

namespace DevExpress.Maui.DataForm {
	public enum CommitMode {
		Manually,
		LostFocus,
		Input,
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Obsolete("Use Input instead. This member is obsolete since v23.1 and may stop working in upcoming releases.")]
		PropertyChanged = Input
	}
}
