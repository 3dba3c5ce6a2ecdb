using DevExpress.Maui.CollectionView;
using Driver.ViewModels;

namespace Driver.Pages;

public partial class NotificationsPage : ContentPage
{
    /// <summary>
    /// The view model is supplied from outside, not created by the page.
    /// </summary>
    public NotificationsPage(NotificationsPageViewModel viewModel)
    {
        InitializeComponent();
        // The item card and the filter form are built in code.
        ZenbeDor.ItemTemplate = new DataTemplate(LoadDataTemplate);
        ZenbeDor.FilteringUITemplate = new DataTemplate(CreateFiltersPage);
        BindingContext = viewModel;
        // Must follow InitializeComponent, which creates the ZenbeDor field from XAML.
        viewModel.SetCollectionView(this.ZenbeDor);
    }
}
