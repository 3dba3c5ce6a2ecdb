/*
 * Bit flags for permission actions that can be combined, e.g. Read | Edit = 5.
 */
using System;

namespace Common.Enums
{
    [Flags]
    public enum PermissionTypes
    {
        None = 0,
        Read = 1,
        Create = 2,
        Edit = 4,
        Delete = 8,
        Execute = 16,
    }
}
