using Driver.ViewModels;
using Microsoft.Maui.Controls.Shapes;

namespace Driver.Pages;

public partial class FinesPage : ContentPage
{
#if PIECE_REPEAT // the constructor of FinesPage.xaml.cs, which also hands the list to the view model.
	public FinesPage(FinesPageViewModel vm)
	{
		InitializeComponent();
		BindingContext = vm;
	}
#endif
	
	/// <summary>
	/// Swaps which Border in the button's Grid is shown: hides the first visible one and shows the
	/// Border found by GetAnotherView. Does nothing unless the sender is a Button whose parent is a
	/// Grid.
	/// </summary>
	private void OnViewClicked(object sender, EventArgs e)
	{
		var button = sender as Button;
		if (button != null && button.Parent is Grid grid)
		{
			// With no visible Border in the Grid, nothing is toggled.
			var cardView = grid.Children.OfType<Border>().FirstOrDefault(x => x.IsVisible);
			if (cardView != null)
			{
				cardView.IsVisible = false;
				// GetAnotherView returns null when the Grid's parent is not a VerticalStackLayout
				// or holds no matching Border, and this line then throws NullReferenceException.
				GetAnotherView(grid).IsVisible = true;
			}
		}
	}
	
	private void OnEditClicked(object sender, EventArgs e)
	{
		var button = sender as Button;
		if (button != null && button.Parent is Grid grid)
		{
			// Picks the first visible Border, which is the one hidden here.
			var cardView = grid.Children.OfType<Border>().FirstOrDefault(x => x.IsVisible);
			if (cardView != null)
			{
				cardView.IsVisible = false;
				GetAnotherView(grid).IsVisible = true;
			}
		}
	}

	/// <summary>
	/// Returns the first hidden Border in the Grid's parent VerticalStackLayout.
	/// </summary>
	private Border? GetAnotherView(Grid grid) => grid.Parent is VerticalStackLayout vstack 
		? vstack.Children.OfType<Border>().FirstOrDefault(x => !x.IsVisible)
		: null;

	/// <summary>
	/// Builds one fine card in code. The bindings resolve against the card's BindingContext, which
	/// is expected to be a single fine item.
	/// </summary>
	private Border CreateFineCard()
	{
		var card = new Border
		{
			Style = FindResource("DefaultBorder") as Style,
			Padding = new Thickness(0, 16)
		};

		var grid = new Grid
		{
			Padding = new Thickness(8, 0),
			Margin = new Thickness(8, 0),
			ColumnDefinitions =
			{
				new ColumnDefinition(GridLength.Auto),
				new ColumnDefinition(GridLength.Auto),
				new ColumnDefinition(GridLength.Star)
			},
			RowDefinitions =
			{
				new RowDefinition(GridLength.Auto),
				new RowDefinition(GridLength.Auto),
				new RowDefinition(GridLength.Auto),
				new RowDefinition(GridLength.Auto),
				new RowDefinition(GridLength.Auto)
			}
		};

		var tap = new TapGestureRecognizer();
		// Reaches up to the page's FinesPageViewModel for the command, because the card's own
		// BindingContext is the fine, not the view model.
		tap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("EditFineCommand",
			source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(FinesPageViewModel))));
		// Passes the whole fine item as the command parameter.
		tap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
		grid.GestureRecognizers.Add(tap);

		var iconBorder = new Border
		{
			HorizontalOptions = LayoutOptions.Center,
			Style = FindResource("IconBorder") as Style,
			Padding = new Thickness(8),
			StrokeShape = new RoundRectangle { CornerRadius = new CornerRadius(20) }
		};
		// Spanning rows 0 and 1 keeps the icon beside both the date and the status lines.
		Grid.SetRowSpan(iconBorder, 2);
		Grid.SetColumn(iconBorder, 0);

		var statusIcon = new Image
		{
			WidthRequest = 25,
			HeightRequest = 25
		};
		// The converter turns PipelineStatusId into an image source. If the key is missing, the
		// binding has no converter.
		statusIcon.SetBinding(Image.SourceProperty, new Binding("PipelineStatusId",
			converter: FindResource("FineStatusConverter") as IValueConverter));
		iconBorder.Content = statusIcon;
		grid.Children.Add(iconBorder);

		var dateLabel = new Label
		{
			Padding = new Thickness(16, 0, 0, 0),
			Style = FindResource("PrimaryLabelBold") as Style,
			VerticalOptions = LayoutOptions.Center,
			LineBreakMode = LineBreakMode.TailTruncation
		};
		Grid.SetColumn(dateLabel, 1);
		Grid.SetRow(dateLabel, 0);
		dateLabel.SetBinding(Label.TextProperty, new Binding("DateString"));
		grid.Children.Add(dateLabel);

		var sumLabel = new Label
		{
			Style = FindResource("PrimaryLabelBold") as Style,
			VerticalOptions = LayoutOptions.Center,
			HorizontalOptions = LayoutOptions.End,
			LineBreakMode = LineBreakMode.TailTruncation
		};
		Grid.SetColumn(sumLabel, 2);
		Grid.SetRow(sumLabel, 0);
		sumLabel.SetBinding(Label.TextProperty, new Binding("SumString"));
		grid.Children.Add(sumLabel);

		var statusLabel = new Label
		{
			Padding = new Thickness(16, 0, 0, 0),
			Style = FindResource("SecondaryLabel") as Style,
			VerticalOptions = LayoutOptions.Center,
			LineBreakMode = LineBreakMode.TailTruncation
		};
		Grid.SetColumn(statusLabel, 1);
		Grid.SetRow(statusLabel, 1);
		statusLabel.SetBinding(Label.TextProperty, new Binding("StatusName"));
		grid.Children.Add(statusLabel);

		var separator = new BoxView
		{
			Margin = new Thickness(16, 8, 0, 8),
			Style = FindResource("DefaultBox") as Style,
			HeightRequest = 1
		};
		Grid.SetColumn(separator, 1);
		Grid.SetRow(separator, 2);
		// Spans columns 1 and 2 so the line runs under both the date and the amount.
		Grid.SetColumnSpan(separator, 2);
		grid.Children.Add(separator);

		var vehicleCaption = new Label
		{
			Margin = new Thickness(16, 0, 0, 0),
			Style = FindResource("SecondaryLabel") as Style,
			Text = "Транспорт",
			VerticalOptions = LayoutOptions.Center,
			HorizontalOptions = LayoutOptions.Start,
			LineBreakMode = LineBreakMode.TailTruncation
		};
		Grid.SetColumn(vehicleCaption, 1);
		Grid.SetRow(vehicleCaption, 3);
		grid.Children.Add(vehicleCaption);

		var vehicleLabel = new Label
		{
			Margin = new Thickness(16, 0, 0, 0),
			Style = FindResource("PrimaryLabel") as Style,
			VerticalOptions = LayoutOptions.Center
		};
		Grid.SetColumnSpan(vehicleLabel, 2);
		Grid.SetColumn(vehicleLabel, 1);
		Grid.SetRow(vehicleLabel, 4);
		vehicleLabel.SetBinding(Label.TextProperty, new Binding("Vehicle"));
		grid.Children.Add(vehicleLabel);

		card.Content = grid;
		return card;
	}

	/// <summary>
	/// Looks in the page's resources first, then the application's, and returns null when neither
	/// has the key.
	/// </summary>
	private object? FindResource(string key)
	{
		if (Resources.TryGetValue(key, out var value))
			return value;
		if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value))
			return value;
		return null;
	}
}
