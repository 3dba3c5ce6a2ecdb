/*
 * Builds the page's visual tree in code and binds it to the view model from the constructor:
 * header, busy indicator, photo slider, summary and status rows, a reply panel shown only for new
 * fines, and a details grid whose rows come from the helper methods below.
 */
using Driver.ViewModels;
using CommunityToolkit.Maui.Views;
using Driver.Popups;
using Driver.Templates;
using DevExpress.Maui.Controls;
using DevExpress.Maui.Core;
using DevExpress.Maui.Editors;

namespace Driver.Pages;

public partial class EditFinePage : ContentPage
{
    public EditFinePage(EditFinePageViewModel vm)
    {
        InitializeComponent();
        // All bindings made in InitializeComponent are path-based, so they resolve only once this
        // view model is assigned.
        BindingContext = vm;
    }

    private void InitializeComponent()
    {
        SetBinding(TitleProperty, new Binding("Fine.Date", stringFormat: "{0:d MMMM, HH:mm}"));

        var root = new Grid
        {
            Padding = new Thickness(-16, 0),
            RowDefinitions = { new RowDefinition(17), new RowDefinition(GridLength.Star) }
        };

        var header = new Header();
        Grid.SetRow(header, 0);
        header.SetValue(TemplatedView.ControlTemplateProperty, FindResource("Header"));
        root.Children.Add(header);

        var busyIndicator = new ActivityIndicator
        {
            ZIndex = 1,
            HorizontalOptions = LayoutOptions.Center,
            VerticalOptions = LayoutOptions.Center
        };
        Grid.SetRowSpan(busyIndicator, 4);
        busyIndicator.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsBusy"));
        busyIndicator.SetBinding(ActivityIndicator.IsRunningProperty, new Binding("IsBusy"));
        root.Children.Add(busyIndicator);

        var scroll = new ScrollView();
        Grid.SetRow(scroll, 1);
        var content = new VerticalStackLayout { Spacing = 8 };

        var photosPlaceholder = new Grid { HeightRequest = 195 };
        photosPlaceholder.Children.Add(new Microsoft.Maui.Controls.Shapes.Rectangle
        {
            VerticalOptions = LayoutOptions.Fill,
            Fill = Brush.LightGray
        });

        var photoSlider = new SlideView
        {
            HeightRequest = 195,
            AllowLooping = true,
            AllowSwipe = true,
            AllowAnimation = true,
            ItemTemplate = new DataTemplate(LoadPhotoTemplate)
        };
        photoSlider.SetValue(DXViewBase.CornerRadiusProperty, new CornerRadius(12));
        photoSlider.SetBinding(SlideView.ItemsSourceProperty, new Binding("Photos"));
        photoSlider.SetBinding(SlideView.CurrentIndexProperty, new Binding("PhotoSliderIndex", BindingMode.TwoWay));

        var photosShimmer = new ShimmerView
        {
            Margin = new Thickness(0, 0, 0, 16),
            LoadingView = photosPlaceholder,
            Content = photoSlider
        };
        photosShimmer.SetBinding(VisualElement.IsVisibleProperty, new Binding("HasPhotos"));
        photosShimmer.SetBinding(ShimmerView.IsLoadingProperty, new Binding("IsPhotosLoading"));
        content.Children.Add(photosShimmer);

        var summaryGrid = new Grid
        {
            Margin = new Thickness(16, 0, 16, 0),
            RowDefinitions =
            {
                new RowDefinition(24),
                new RowDefinition(24),
                new RowDefinition(24),
                new RowDefinition(GridLength.Star)
            }
        };
        summaryGrid.Children.Add(CreateCaption("Дата обработки нарушения ПДД", 0));
        summaryGrid.Children.Add(CreateValue("Fine.ButtonDateText", 1));
        summaryGrid.Children.Add(CreateSeparator(2));

        var statusPanel = new VerticalStackLayout { Padding = new Thickness(0, 0, 0, -8) };
        Grid.SetRow(statusPanel, 3);
        statusPanel.SetBinding(VisualElement.IsVisibleProperty,
            new Binding("Fine.New", converter: FindResource("InvertedBoolConverter") as IValueConverter));
        var statusGrid = new Grid
        {
            RowDefinitions = { new RowDefinition(24), new RowDefinition(24), new RowDefinition(24) }
        };
        statusGrid.Children.Add(CreateCaption("Статус нарушения ПДД", 0));
        statusGrid.Children.Add(CreateValue("Fine.StatusName", 1));
        statusGrid.Children.Add(CreateSeparator(2));
        statusPanel.Children.Add(statusGrid);
        summaryGrid.Children.Add(statusPanel);
        content.Children.Add(summaryGrid);

        var replyBorder = new Border
        {
            Padding = new Thickness(16, 8, 16, 16),
            Margin = new Thickness(16, 0)
        };
        replyBorder.SetValue(StyleProperty, FindResource("DefaultBorder"));
        replyBorder.SetBinding(VisualElement.IsVisibleProperty, new Binding("Fine.New"));
        var replyPanel = new VerticalStackLayout { Spacing = 8 };

        var statusEdit = new ComboBoxEdit
        {
            DisplayMember = "Name",
            LabelText = "Статус нарушения ПДД"
        };
        statusEdit.SetBinding(ItemsEditBase.ItemsSourceProperty, new Binding("Statuses"));
        statusEdit.SetBinding(ComboBoxEdit.SelectedItemProperty, new Binding("Status"));
        statusEdit.SetBinding(ComboBoxEdit.SelectedIndexProperty, new Binding("StatusIndex"));
        replyPanel.Children.Add(statusEdit);

        var replyButton = new DXButton { Margin = new Thickness(0, 8, 0, 0) };
        replyButton.SetValue(StyleProperty, FindResource("PrimaryButton"));
        replyButton.SetValue(DXBorder.ContentProperty, "Ответить на штраф");
        replyButton.SetBinding(DXButtonBase.CommandProperty, new Binding("ChangeStatusCommand"));
        replyPanel.Children.Add(replyButton);

        replyBorder.Content = replyPanel;
        content.Children.Add(replyBorder);

        var infoTitle = new Label
        {
            Margin = new Thickness(16, 8, 16, 0),
            Text = "Информация о нарушении"
        };
        infoTitle.SetValue(StyleProperty, FindResource("PrimaryLabelBold"));
        content.Children.Add(infoTitle);

        var infoBorder = new Border
        {
            Margin = new Thickness(16, 8),
            Padding = new Thickness(0, 8)
        };
        infoBorder.SetValue(StyleProperty, FindResource("DefaultBorder"));

        var infoGrid = new Grid { Margin = new Thickness(16, 8, 16, 0) };
        for (var row = 0; row < 13; row++)
            infoGrid.RowDefinitions.Add(new RowDefinition(24));
        infoGrid.RowDefinitions.Add(new RowDefinition(GridLength.Star));

        infoGrid.Children.Add(CreateCaption("Водитель", 0));
        infoGrid.Children.Add(CreateValue("Fine.Driver", 1));
        infoGrid.Children.Add(CreateSeparator(2));

        infoGrid.Children.Add(CreateCaption("Транспорт", 3));
        var vehicleLabel = CreateValue("Fine.Vehicle", 4);
        vehicleLabel.SetValue(Label.TextColorProperty, FindResource("Primary"));
        var vehicleTap = new TapGestureRecognizer();
        vehicleTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("GoToVehicleCommand"));
        vehicleLabel.GestureRecognizers.Add(vehicleTap);
        infoGrid.Children.Add(vehicleLabel);
        infoGrid.Children.Add(CreateSeparator(5));

        infoGrid.Children.Add(CreateCaption("Сумма штрафа", 6));
        infoGrid.Children.Add(CreateValue("Fine.SumString", 7));
        infoGrid.Children.Add(CreateSeparator(8));

        infoGrid.Children.Add(CreateCaption("Дата фиксации штрафа", 9));
        infoGrid.Children.Add(CreateValue("Fine.Date", 10, "{0:dd.MM.yyyy HH:mm}"));
        infoGrid.Children.Add(CreateSeparator(11));

        infoGrid.Children.Add(CreateCaption("Описание", 12));
        var descriptionLabel = CreateValue("Fine.Description", 13);
        descriptionLabel.Padding = new Thickness(0, 0, 0, 8);
        infoGrid.Children.Add(descriptionLabel);

        infoBorder.Content = infoGrid;
        content.Children.Add(infoBorder);

        scroll.Content = content;
        root.Children.Add(scroll);

        Content = root;
    }

    /// <summary>
    /// Yields null when no application exists or the key is missing.
    /// </summary>
    private static object FindResource(string key) =>
        Application.Current != null && Application.Current.Resources.TryGetValue(key, out var value) ? value : null;

    private static Label CreateCaption(string text, int row)
    {
        var label = new Label { Text = text };
        Grid.SetRow(label, row);
        label.SetValue(StyleProperty, FindResource("SecondaryLabel"));
        return label;
    }

    private static Label CreateValue(string path, int row, string stringFormat = null)
    {
        var label = new Label { HorizontalOptions = LayoutOptions.Start };
        Grid.SetRow(label, row);
        label.SetValue(StyleProperty, FindResource("PrimaryLabel"));
        label.SetBinding(Label.TextProperty, new Binding(path, stringFormat: stringFormat));
        return label;
    }

    private static BoxView CreateSeparator(int row)
    {
        var separator = new BoxView { HeightRequest = 1 };
        Grid.SetRow(separator, row);
        Grid.SetColumnSpan(separator, 2);
        separator.SetValue(StyleProperty, FindResource("DefaultBox"));
        return separator;
    }
}
