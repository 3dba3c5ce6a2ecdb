/*
 * Builds in code the visual row for one route point: a grid with the arrival time, a small circle
 * marker and the point name, bound to the item's DtArrival and PointName.
 */
using Microsoft.Maui;
using Microsoft.Maui.Controls;

namespace Driver.Pages
{
    public partial class ProductionVehicleDetailsPage : ContentPage
    {
        private sealed partial class RoutePointTemplate
        {
            /// <summary>
            /// Each call creates a new grid with its own controls, so every item in the list gets a
            /// separate row rather than shared views.
            /// </summary>
            internal object LoadDataTemplate()
            {
                // The fixed 65-unit first column keeps times aligned from row to row, Auto sizes
                // the marker column to the image, and Star gives the name all remaining width.
                var grid = new Grid
                {
                    Margin = new Thickness(0, 8),
                    RowDefinitions =
                    {
                        new RowDefinition(GridLength.Auto)
                    },
                    ColumnDefinitions =
                    {
                        new ColumnDefinition(new GridLength(65)),
                        new ColumnDefinition(GridLength.Auto),
                        new ColumnDefinition(GridLength.Star)
                    }
                };

                var arrivalLabel = new Label
                {
                    VerticalOptions = LayoutOptions.Center,
                    HorizontalOptions = LayoutOptions.Center,
                    Margin = new Thickness(0, 0, 8, 0)
                };
                Grid.SetColumn(arrivalLabel, 0);
                // A dynamic resource is looked up by key and reapplied if that resource changes
                // later.
                arrivalLabel.SetDynamicResource(VisualElement.StyleProperty, "PrimaryLabelBold");
                // HH:mm gives 24-hour time, so 2:05 PM shows as 14:05; a null arrival shows "..."
                // instead.
                arrivalLabel.SetBinding(Label.TextProperty, new Binding("DtArrival", stringFormat: "{0:HH:mm}")
                {
                    TargetNullValue = "..."
                });
                grid.Children.Add(arrivalLabel);

                var marker = new Image
                {
                    Margin = new Thickness(0, 0, 15, 0),
                    VerticalOptions = LayoutOptions.Center,
                    HorizontalOptions = LayoutOptions.Start,
                    WidthRequest = 12,
                    HeightRequest = 12,
                    Source = ImageSource.FromFile("circle")
                };
                Grid.SetColumn(marker, 1);
                grid.Children.Add(marker);

                var pointNameLabel = new Label
                {
                    VerticalOptions = LayoutOptions.Center
                };
                Grid.SetColumn(pointNameLabel, 2);
                pointNameLabel.SetDynamicResource(VisualElement.StyleProperty, "SecondaryLabel");
                // No format here, so the name appears exactly as bound.
                pointNameLabel.SetBinding(Label.TextProperty, new Binding("PointName"));
                grid.Children.Add(pointNameLabel);

                return grid;
            }
        }
    }
}
