using DevExpress.Maui.CollectionView;
using Driver.ViewModels;

namespace Driver.Pages;

public partial class FinesPage : ContentPage
{
   /// <summary>
   /// The view model is injected and receives this page's list control directly.
   /// </summary>
   public FinesPage(FinesPageViewModel viewModel)
    {
        InitializeComponent();
        // The fine card and the filter form are built in code.
        ZenbeDor.ItemTemplate = new DataTemplate(CreateFineCard);
        ZenbeDor.FilteringUITemplate = FiltersPageTemplate;

        this.BindingContext = viewModel;
        // Runs after InitializeComponent, since ZenbeDor only exists once the XAML is
        // loaded.
        viewModel.SetCollectionView(ZenbeDor);
    }
}
