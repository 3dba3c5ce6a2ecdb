using DevExpress.Maui.CollectionView;
using Driver.ViewModels;
using CheckBox = DevExpress.Maui.Editors.CheckBox;
using Editor = DevExpress.Maui.Editors.Editor;

namespace Driver.Pages;

public partial class FinesPage : ContentPage
{
   /// <summary>
   /// The view model is injected and receives this page's list control directly.
   /// </summary>
   public FinesPage(FinesPageViewModel viewModel)
    {
        InitializeComponent();

        this.BindingContext = viewModel;
        // Runs after InitializeComponent, since ZenbeDor only exists once the XAML is
        // loaded.
        viewModel.SetCollectionView(ZenbeDor);
    }
}
