/*
 * Internal two-state switch whose zero, default member is Allow.
 */
namespace DevExpress.Maui.Core.Internal {
    internal enum FilterValuesThrottleMode {
        Allow,
        Forbid
    }
}
