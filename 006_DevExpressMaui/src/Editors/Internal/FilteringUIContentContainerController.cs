using DevExpress.Maui.Core.Internal;
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.Editors.Internal {
    /// <summary>
    /// Shows a data control's filtering form as a page pushed on the control's navigation. The form is
    /// made from the owner's FilteringUITemplate on each Show (a page, or a view that is wrapped in one)
    /// and bound to the owner's binding context; the form's own commands navigate back.
    /// </summary>
    class FilteringUIContentContainerController : IFilteringUIContentContainerController {
        readonly IFilteringUIFormOwner owner;
        public FilteringUIContentContainerController(IFilteringUIFormOwner owner) {
            this.owner = owner;
        }
        /// <summary>
        /// Nothing is shown when a FilteringUIFormShowing handler cancels.
        /// </summary>
        public void Show() {
            object content = owner.FilteringUITemplate.CreateContent();
            Page page = content as Page ?? new ContentPage { Content = (View)content };
            page.BindingContext = owner.BindingContext;
            if(!owner.RaiseFilteringUIFormShowing(new FilteringUIFormViewModel(page)))
                return;
            owner.Navigation.PushAsync(page);
        }
    }
}
