/*
 * Visibility choices where Default and Auto share value 0 and compare equal; Always is 1 and Never
 * is 2.
 */
using System;
using System.ComponentModel;

namespace DevExpress.Maui.Core {
    public enum VisibilityState {
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Use the Auto value instead. This member is obsolete since v23.1 and may stop working in upcoming releases.")]
        Default,
        Auto = Default,
        Always,
        Never
    }
}
