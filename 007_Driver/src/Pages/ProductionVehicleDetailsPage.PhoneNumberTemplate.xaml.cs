/*
 * Builds, in code, the view for one bound item: a grid whose left column holds a tappable label
 * showing the item and whose right column holds an image button. The tap calls the view model's
 * CallCommand and the button calls its OpenWsCommand, each with the item itself as parameter. The
 * commands come from the enclosing view model, reached through an ancestor binding context.
 */
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Driver.ViewModels;

namespace Driver.Pages;

public partial class ProductionVehicleDetailsPage
{
    private sealed partial class PhoneNumberTemplate
    {
        internal object LoadDataTemplate()
        {
            // The star column takes all remaining width for the label, and the auto column is
            // sized to the button's image.
            var contentAndHeader = new Grid
            {
                RowDefinitions = { new RowDefinition(GridLength.Auto) },
                ColumnDefinitions = { new ColumnDefinition(GridLength.Star), new ColumnDefinition(GridLength.Auto) },
                RowSpacing = 16
            };

            var titleLabel = new Label();
            titleLabel.SetValue(Grid.ColumnProperty, 0);
            titleLabel.SetValue(VisualElement.StyleProperty, LookupResource("PrimaryLabel"));
            titleLabel.SetValue(Label.TextColorProperty, LookupResource("Primary"));
            // The "." path binds to the whole item, so the label shows the item itself.
            titleLabel.SetBinding(Label.TextProperty, ".");

            var titleGestureRecognizer = new TapGestureRecognizer();
            // The template's binding context is the item, so commands need an explicit source to
            // reach the view model.
            titleGestureRecognizer.SetBinding(TapGestureRecognizer.CommandProperty,
                new Binding(nameof(ProductionVehicleDetailsPageViewModel.CallCommand), source: ViewModelSource()));
            titleGestureRecognizer.SetBinding(TapGestureRecognizer.CommandParameterProperty, ".");
            titleLabel.GestureRecognizers.Add(titleGestureRecognizer);
            contentAndHeader.Children.Add(titleLabel);

            var returnButton = new ImageButton();
            returnButton.SetValue(Grid.ColumnProperty, 1);
            returnButton.Source = ImageSource.FromFile("shared_ws");
            returnButton.SetBinding(ImageButton.CommandProperty,
                new Binding(nameof(ProductionVehicleDetailsPageViewModel.OpenWsCommand), source: ViewModelSource()));
            returnButton.SetBinding(ImageButton.CommandParameterProperty, ".");
            contentAndHeader.Children.Add(returnButton);

            return contentAndHeader;
        }

        /// <summary>
        /// Resolves to the nearest ancestor whose BindingContext is this view model type, once the
        /// view is in the tree.
        /// </summary>
        private static RelativeBindingSource ViewModelSource() =>
            new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(ProductionVehicleDetailsPageViewModel));

        private static object LookupResource(string key)
        {
            // Returns null when there is no current Application or the key is absent.
            if (Application.Current?.Resources is { } resources && resources.TryGetValue(key, out var value))
                return value;
            return null;
        }
    }
}
