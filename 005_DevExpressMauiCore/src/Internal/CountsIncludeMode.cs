/*
 * Whether counts are excluded or included; Exclude is zero, the default.
 */
using DevExpress.Data.Filtering;

namespace DevExpress.Maui.Core.Internal {
    enum CountsIncludeMode { Exclude, Include }
}
