/*
 * BeginUpdate and EndUpdate bracket changes; IsLockUpdate reports whether a lock is open.
 */
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.Core.Internal {
    public interface ILockable {
        void BeginUpdate();
        void EndUpdate();
        bool IsLockUpdate { get; }
    }
}
