#if FOREIGN_PIECE // localization of another code base
using Driver.ILocalization;
using Driver.LocalizationResources;
#endif
using Driver.ViewModels;

namespace Driver.Pages;

public partial class TicketsPage : ContentPage
{
#if FOREIGN_PIECE // another code base's constructor and view model (IsLoading, IsModalPresent, FilteredTicketsList, SetModal); TicketsPage.xaml.cs is the page's constructor.
    #region Public Properties

    public TicketsPageViewModel ViewModel => BindingContext as TicketsPageViewModel;

    #endregion

    #region Constructors
    public TicketsPage(CollectionView listView, TicketsPageViewModel viewModel, ILocalizationResourceManager localizationResourceManager, IDispatcherTimer dispatcherTimer)
    {
        // The binding context is set before InitializeComponent so XAML bindings resolve against
        // this view model, and ViewModel is not null when IsLoading is set.
        BindingContext = viewModel;
        ViewModel.IsLoading = true;
        InitializeComponent();

        // The toolbar is synced once at construction because IsModalPresent may already be true
        // before the handler below is attached.
        SetModal(ViewModel.IsModalPresent);

        ViewModel.PropertyChanged += (sender, args) =>
        {
            if (args.PropertyName == nameof(TicketsPageViewModel.IsModalPresent))
            {
                // Modal changes are applied only while the page has toolbar items.
                if (ToolbarItems.Any())
                    SetModal(ViewModel.IsModalPresent);
            }
            else if (args.PropertyName == nameof(TicketsPageViewModel.FilteredTicketsList))
            {
                // Loading ends whenever FilteredTicketsList is replaced; adding items to the
                // existing collection does not raise this.
                ViewModel.IsLoading = false;
            }
        };
    }
    #endregion

#endif

    #region Templates

    private DataTemplate CreateTicketTemplate()
    {
        return new DataTemplate(() =>
        {
            var tapGesture = new TapGestureRecognizer();
            // Each row's tap command is found on the TicketsPageViewModel ancestor, because the
            // row's own binding context is the TicketViewModel, which is passed as the parameter.
            tapGesture.SetBinding(TapGestureRecognizer.CommandProperty,
                new Binding(nameof(TicketsPageViewModel.EditTicketCommand),
                    source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(TicketsPageViewModel))));
            tapGesture.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));

            var titleLabel = new Label
            {
                Style = FindStyle("PrimaryLabelBold"),
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Start
            };
            titleLabel.SetBinding(Label.TextProperty, new MultiBinding
            {
                StringFormat = "№ {0}: {1}",
                Bindings =
                {
                    new Binding(nameof(TicketViewModel.Id)),
                    new Binding(nameof(TicketViewModel.Name))
                }
            });
            Grid.SetRow(titleLabel, 0);

            var statusLabel = new Label
            {
                Style = FindStyle("PrimaryLabelBold"),
                Padding = new Thickness(8)
            };
            statusLabel.SetBinding(Label.TextProperty, new Binding(nameof(TicketViewModel.PipelineStatusName)));

            var statusBorder = new Border
            {
                Style = FindStyle("IconBorder"),
                Content = statusLabel
            };
            // The background is bound straight to a hex string, so the value must be convertible
            // to a Color.
            statusBorder.SetBinding(VisualElement.BackgroundColorProperty, new Binding(nameof(TicketViewModel.PipelineStatusColorHex)));
            Grid.SetRow(statusBorder, 1);

            var descriptionLabel = new Label
            {
                Style = FindStyle("SecondaryLabel"),
                TextType = TextType.Html,
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Start
            };
            descriptionLabel.SetBinding(Label.TextProperty, new Binding(nameof(TicketViewModel.Description)));
            Grid.SetRow(descriptionLabel, 2);

            var grid = new Grid
            {
                RowDefinitions =
                {
                    new RowDefinition(GridLength.Auto),
                    new RowDefinition(GridLength.Auto),
                    new RowDefinition(GridLength.Auto)
                },
                RowSpacing = 4
            };
            // The gesture is on the grid, so only taps inside it, not the outer padding, trigger
            // the command.
            grid.GestureRecognizers.Add(tapGesture);
            grid.Children.Add(titleLabel);
            grid.Children.Add(statusBorder);
            grid.Children.Add(descriptionLabel);

            var contentLayout = new VerticalStackLayout
            {
                Margin = new Thickness(16, 0)
            };
            contentLayout.Children.Add(grid);

            var outerLayout = new VerticalStackLayout
            {
                Spacing = 16
            };
            outerLayout.Children.Add(contentLayout);

            return new Border
            {
                Style = FindStyle("DefaultBorder"),
                Padding = new Thickness(0, 16),
                Content = outerLayout
            };
        });
    }

    /// <summary>
    /// Page resources are checked before application resources; an unknown key gives a null Style,
    /// which leaves the control unstyled rather than throwing.
    /// </summary>
    private Style FindStyle(string key)
    {
        if (Resources.TryGetValue(key, out var pageValue))
            return pageValue as Style;

        if (Application.Current?.Resources.TryGetValue(key, out var appValue) == true)
            return appValue as Style;

        return null;
    }

    #endregion
}
