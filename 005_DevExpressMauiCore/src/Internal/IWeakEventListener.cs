/*
 * Receives a weak event with its manager type, sender and arguments, returning bool.
 */
using System;

namespace DevExpress.Maui.Core.Internal {
    public interface IWeakEventListener {
        bool ReceiveWeakEvent(Type managerType, object sender, EventArgs e);
    }
}
