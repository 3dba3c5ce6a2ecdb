/*
 * An appearance element attaches to one owner and later detaches; the owner is notified of
 * changes, flagged when theme-driven.
 */
using DevExpress.Maui.Core.Internal;
using Microsoft.Maui.Controls.Internals;
using Microsoft.Maui.Graphics;

namespace DevExpress.Maui.Core.Internal {
    public interface IAppearanceElement {
        void Attach(IAppearanceOwner owner);
        void Detach();
    }

    public interface IAppearanceOwner {
        void OnAppearanceChanged(bool isThemeChanged);
    }
}
