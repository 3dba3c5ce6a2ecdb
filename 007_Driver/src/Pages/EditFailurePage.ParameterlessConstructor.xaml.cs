/*
 * Supplies the partial EditFailurePage's parameterless constructor, which only builds the page
 * from its XAML markup.
 */
using DevExpress.Maui.Editors;

using Driver.Extensions;
using Driver.ViewModels;

using Shared;

using EditFailureVM = Driver.ViewModels.EditFailurePageViewModel;

namespace Driver.Pages;

public partial class EditFailurePage : ContentPage
{
    public EditFailurePage()
    {
        // Named XAML elements stay unset until this generated call runs, so it must come first.
        InitializeComponent();
    }
}
