/*
 * Contracts for filtering UI forms. The owner supplies data control, show mode, context, template,
 * binding context, navigation and appearance, and returns a bool from RaiseFilteringUIFormShowing
 * for a form's view model; a controller then shows the form.
 */
using DevExpress.Maui.Core.Internal;
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.Core.Internal {
    public interface IFilteringUIFormOwner {
        BindableObject DataControl { get; }
        PickerShowMode PickerShowMode { get; }
        FilteringUIContext FilteringContext { get; }
        DataTemplate FilteringUITemplate { get; }
        object BindingContext { get; }
        INavigation Navigation { get; }
        bool RaiseFilteringUIFormShowing(FilteringUIFormViewModel viewModel);
        IPickerContainerActualAppearance ActualAppearance { get; }
    }

    public interface IFilteringUIContentContainerController {
        void Show();
    }
}
