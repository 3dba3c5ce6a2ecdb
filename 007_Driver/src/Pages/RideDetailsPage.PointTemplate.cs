/*
 * Builds one route-point row in code: a three-column grid with the arrival time, a small dot image
 * and the point's name. Each part is bound to the point that is the row's context, and the label
 * styles come from the app's resources.
 */
namespace Driver.Pages;

public partial class RideDetailsPage
{
    /// <summary>
    /// A route point of Ride.Points: its arrival time ("..." when unknown), a dot and its name.
    /// </summary>
    private object LoadPointTemplate()
    {
        var arrival = new Label
        {
            Style = (Style)GetResource("PrimaryLabelBold"),
            VerticalOptions = LayoutOptions.Center,
            HorizontalOptions = LayoutOptions.Center,
            Margin = new Thickness(0, 0, 8, 0),
        };
        // Times show as 24-hour hours and minutes, so 7:05 in the evening reads 19:05.
        arrival.SetBinding(Label.TextProperty, new Binding("DtArrival", stringFormat: "{0:HH:mm}") { TargetNullValue = "..." });

        var circle = new Image
        {
            Margin = new Thickness(0, 0, 15, 0),
            VerticalOptions = LayoutOptions.Center,
            HorizontalOptions = LayoutOptions.Start,
            WidthRequest = 12,
            HeightRequest = 12,
            Source = ImageSource.FromFile("circle"),
        };
        Grid.SetColumn(circle, 1);

        var pointName = new Label
        {
            Style = (Style)GetResource("SecondaryLabel"),
            VerticalOptions = LayoutOptions.Center,
        };
        Grid.SetColumn(pointName, 2);
        pointName.SetBinding(Label.TextProperty, new Binding("PointName"));

        // The first column has a fixed width of 65, so the times take the same width on every row.
        // The bottom margin of 8 spaces the rows apart.
        return new Grid
        {
            Margin = new Thickness(0, 0, 0, 8),
            ColumnDefinitions =
            {
                new ColumnDefinition(new GridLength(65)),
                new ColumnDefinition(GridLength.Auto),
                new ColumnDefinition(GridLength.Star),
            },
            Children = { arrival, circle, pointName },
        };
    }
}
