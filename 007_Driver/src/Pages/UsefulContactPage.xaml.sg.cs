/*
 * Builds in code the item template for a list of phone numbers on the useful-contacts page, where
 * each item's binding context is the phone string itself. Each item shows a caption over the
 * number, and a tap or a button press sends that string to commands on the page's view model.
 * Styles and colors come from FindStaticResource, which looks in the page's own resources before
 * the application's.
 */
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Driver.ViewModels;
namespace Driver.Pages
{
    public partial class UsefulContactPage
    {
        private DataTemplate CreatePhoneTemplate()
        {
            // The lambda is called each time the template creates content, so every item gets its
            // own grid, labels and recognizers.
            return new DataTemplate(() =>
            {
                // Two equal rows hold the caption on top and the number below, while column 1 is
                // sized to the button and column 0 takes the rest.
                var grid = new Grid
                {
                    RowDefinitions =
                    {
                        new RowDefinition(GridLength.Star),
                        new RowDefinition(GridLength.Star)
                    },
                    ColumnDefinitions =
                    {
                        new ColumnDefinition(GridLength.Star),
                        new ColumnDefinition(GridLength.Auto)
                    }
                };

                var captionLabel = new Label();
                captionLabel.SetValue(VisualElement.StyleProperty, FindStaticResource("SecondaryLabel"));
                captionLabel.Text = "Телефон";
                grid.Add(captionLabel, 0, 0);

                var phoneLabel = new Label();
                phoneLabel.SetValue(VisualElement.StyleProperty, FindStaticResource("PrimaryLabel"));
                phoneLabel.SetValue(Label.TextColorProperty, FindStaticResource("Primary"));
                phoneLabel.SetBinding(Label.TextProperty, new Binding("."));
                var callTap = new TapGestureRecognizer();
                // The item's own context is only a string, so the command is found by walking up
                // to the nearest ancestor whose binding context is a UsefulContactPageViewModel.
                callTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding(
                    "CallCommand",
                    source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(UsefulContactPageViewModel))));
                callTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
                phoneLabel.GestureRecognizers.Add(callTap);
                grid.Add(phoneLabel, 0, 1);

                var messengerButton = new ImageButton
                {
                    Source = ImageSource.FromFile("shared_ws")
                };
                messengerButton.SetBinding(ImageButton.CommandProperty, new Binding(
                    "OpenWsCommand",
                    source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(UsefulContactPageViewModel))));
                messengerButton.SetBinding(ImageButton.CommandParameterProperty, new Binding("."));
                // The button sits in row 1 beside the number, which leaves column 1 of the caption
                // row empty.
                grid.Add(messengerButton, 1, 1);

                return grid;
            });
        }

        /// <summary>
        /// When the key is in neither dictionary this returns null, and the SetValue calls above
        /// then set that property to null.
        /// </summary>
        private object FindStaticResource(string key)
        {
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return value;
            if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value))
                return value;
            return null;
        }
    }
}
