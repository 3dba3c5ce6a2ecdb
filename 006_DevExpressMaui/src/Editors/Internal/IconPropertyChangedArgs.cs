/*
 * Carries which icon changed, as an IconType, together with the name of the property that changed.
 */
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.Editors.Internal {
    class IconPropertyChangedArgs {
        public IconPropertyChangedArgs(IconType iconType, string propertyName) {
            this.IconType = iconType;
            PropertyName = propertyName;
        }
        public IconType IconType { get; }
        public string PropertyName { get; }
    }
}
