using System.Collections.Generic;
using DevExpress.Maui.CollectionView.Internal;
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.CollectionView {
    public partial class ZenbeDor {
        ShownItemsView shownItems;
        internal ShownItemsView ShownItems => shownItems ??= new ShownItemsView(this);
        /// <summary>
        /// What the list shows, top to bottom: entry i is scroll index i (the header first when
        /// shown, then the group headers and items in order, the footer last), each as the view
        /// made from its template and bound to its item or group info. A tap on entry i is
        /// IZenbeDor.ItemTap(i).
        /// </summary>
        public IReadOnlyList<VisualElement> ShownItemViews {
            get {
                ShownItems.Realize();
                return ShownItems.Views;
            }
        }
    }
}
