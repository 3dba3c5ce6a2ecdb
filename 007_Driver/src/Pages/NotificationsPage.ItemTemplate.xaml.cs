/*
 * Builds, in code, the visual tree for one notification item: a styled Border containing a header
 * row, a thin divider and the message text. Each call creates new controls, and the bindings read
 * the item's BindingContext for Image, TypeNotificationName, Time and Text. Tapping anywhere on
 * the border runs a command that belongs to the page's view model.
 */
using Driver.ViewModels;
using Microsoft.Maui;
using Microsoft.Maui.Controls;

namespace Driver.Pages;

public partial class NotificationsPage : ContentPage
{
	private object LoadDataTemplate()
	{
		var border = new Border();
		// Dynamic resources are looked up by key at runtime and follow any later change to that
		// resource.
		border.SetDynamicResource(VisualElement.StyleProperty, "DefaultBorder");

		var tapGestureRecognizer = new TapGestureRecognizer();
		// The item's own BindingContext is the notification, so the command is taken from the
		// nearest ancestor whose BindingContext is a NotificationsPageViewModel.
		tapGestureRecognizer.SetBinding(TapGestureRecognizer.CommandProperty, new Binding(
			"RedirectToEntityCommand",
			source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(NotificationsPageViewModel))));
		// The "." path passes the tapped notification itself as the command parameter.
		tapGestureRecognizer.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
		border.GestureRecognizers.Add(tapGestureRecognizer);

		var stackLayout = new VerticalStackLayout();

		var grid = new Grid();
		grid.SetValue(View.MarginProperty, new Thickness(16d, 8d));
		// The Auto columns size the image and time to their content, and the star column gives the
		// type name the remaining width.
		grid.ColumnDefinitions = new ColumnDefinitionCollection(
			new ColumnDefinition(GridLength.Auto),
			new ColumnDefinition(GridLength.Star),
			new ColumnDefinition(GridLength.Auto));

		var image = new Image();
		image.SetValue(Grid.ColumnProperty, 0);
		image.SetValue(View.MarginProperty, new Thickness(0d, 0d, 8d, 0d));
		image.SetBinding(Image.SourceProperty, new Binding("Image"));
		grid.Children.Add(image);

		var typeLabel = new Label();
		typeLabel.SetValue(Grid.ColumnProperty, 1);
		typeLabel.SetDynamicResource(VisualElement.StyleProperty, "SecondaryLabel");
		typeLabel.SetBinding(Label.TextProperty, new Binding("TypeNotificationName"));
		grid.Children.Add(typeLabel);

		var timeLabel = new Label();
		timeLabel.SetValue(Grid.ColumnProperty, 2);
		timeLabel.SetDynamicResource(VisualElement.StyleProperty, "SecondaryLabel");
		timeLabel.SetBinding(Label.TextProperty, new Binding("Time"));
		grid.Children.Add(timeLabel);

		stackLayout.Children.Add(grid);

		var boxView = new BoxView();
		boxView.SetDynamicResource(VisualElement.StyleProperty, "DefaultBox");
		// A height of 1 turns the BoxView into a line between the header and the body text.
		boxView.SetValue(VisualElement.HeightRequestProperty, 1d);
		stackLayout.Children.Add(boxView);

		var textLabel = new Label();
		textLabel.SetValue(View.MarginProperty, new Thickness(16d, 8d));
		textLabel.SetDynamicResource(VisualElement.StyleProperty, "PrimaryLabel");
		textLabel.SetBinding(Label.TextProperty, new Binding("Text"));
		stackLayout.Children.Add(textLabel);

		border.Content = stackLayout;
		return border;
	}
}
