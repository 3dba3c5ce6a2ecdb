using Driver.ViewModels;

namespace Driver.Pages;

public partial class MyTicketsPage : ContentPage
{
#if PIECE_REPEAT // MyTicketsPage.xaml.cs holds the constructor that is built (it also hands the list to the view model).
    public MyTicketsPage(MyTicketsPageViewModel viewModel)
    {
        InitializeComponent();
        BindingContext = viewModel;
    }
#endif

    private DataTemplate CreateTicketTemplate() => new DataTemplate(() =>
    {
        var tap = new TapGestureRecognizer();
        // The template's binding context is the ticket, so the command is looked up on the nearest
        // ancestor whose binding context is the page view model.
        tap.SetBinding(TapGestureRecognizer.CommandProperty,
            new Binding("EditTicketCommand",
                source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(MyTicketsPageViewModel))));
        // Passes the tapped ticket itself as the command parameter.
        tap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));

        var titleLabel = new Label
        {
            Style = FindStyle("PrimaryLabelBold"),
            VerticalOptions = LayoutOptions.Center,
            HorizontalOptions = LayoutOptions.Start
        };
        // With Id 42 and Name "Login fails" this shows "№ 42: Login fails".
        titleLabel.SetBinding(Label.TextProperty, new MultiBinding
        {
            StringFormat = "№ {0}: {1}",
            Bindings = { new Binding("Id"), new Binding("Name") }
        });
        Grid.SetRow(titleLabel, 0);

        var statusLabel = new Label
        {
            Style = FindStyle("PrimaryLabelBold"),
            Padding = new Thickness(8)
        };
        statusLabel.SetBinding(Label.TextProperty, new Binding("PipelineStatusName"));

        var statusBorder = new Border
        {
            Style = FindStyle("IconBorder"),
            Content = statusLabel
        };
        // Binds a hex string to a Color property, so the value is converted from the hex text by
        // the binding.
        statusBorder.SetBinding(VisualElement.BackgroundColorProperty, new Binding("PipelineStatusColorHex"));
        Grid.SetRow(statusBorder, 1);

        // Description is rendered as HTML, so markup in the text is interpreted, not shown
        // literally.
        var descriptionLabel = new Label
        {
            Style = FindStyle("SecondaryLabel"),
            TextType = TextType.Html,
            VerticalOptions = LayoutOptions.Center,
            HorizontalOptions = LayoutOptions.Start
        };
        descriptionLabel.SetBinding(Label.TextProperty, new Binding("Description"));
        Grid.SetRow(descriptionLabel, 2);

        var grid = new Grid
        {
            RowDefinitions = new RowDefinitionCollection(
                new RowDefinition(GridLength.Auto),
                new RowDefinition(GridLength.Auto),
                new RowDefinition(GridLength.Auto)),
            RowSpacing = 4
        };
        // The tap is attached to the grid, so the whole entry responds, not just one label.
        grid.GestureRecognizers.Add(tap);
        grid.Children.Add(titleLabel);
        grid.Children.Add(statusBorder);
        grid.Children.Add(descriptionLabel);

        var inner = new VerticalStackLayout
        {
            Margin = new Thickness(16, 0)
        };
        inner.Children.Add(grid);

        var outer = new VerticalStackLayout
        {
            Spacing = 16
        };
        outer.Children.Add(inner);

        return new Border
        {
            Style = FindStyle("DefaultBorder"),
            Padding = new Thickness(0, 16),
            Content = outer
        };
    });

#if PIECE_REPEAT // MyTicketsPage.FiltersPage.xaml.cs holds the FindStyle that is built.
    /// <summary>
    /// Checks the page's own resources first, then the application's; returns null when neither has
    /// the key or the value is not a Style.
    /// </summary>
    private Style FindStyle(string key)
    {
        if (Resources.TryGetValue(key, out var value))
            return value as Style;
        if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value))
            return value as Style;
        return null;
    }
#endif
}
