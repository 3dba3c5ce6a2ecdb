/*
 * Obsolete matching modes hidden from editor browsing; members hold values 0 to 3 in listed order.
 */
using System;
using System.ComponentModel;

namespace DevExpress.Maui.Editors {
	[EditorBrowsable(EditorBrowsableState.Never)]
	[Obsolete("Use DataFilterCondition instead. This member is obsolete since v23.1 and may stop working in upcoming releases.")]
	public enum FilterMode {
		StartsWith,
		EndsWith,
		Contains,
		Equals,
	}
}
