/*
 * Builds the schedule screen entirely in code. Every control is wired to a view model through
 * string binding paths, so the page's BindingContext supplies the title, flags, dates, rides and
 * commands. The constructor runs InitializeComponent, which sets the page resources first and then
 * fills a six-row grid with the header, tracking panel, date filter, inspection prompts, ride list
 * and footer. Each Create helper places its own result in its row. Styles, templates and
 * converters come through FindResource, which checks the page dictionary before the application
 * one.
 */
namespace Driver.Pages;

using CommunityToolkit.Maui.Behaviors;
using CommunityToolkit.Maui.Converters;
using DevExpress.Maui.CollectionView;
using DevExpress.Maui.Core;
using DevExpress.Maui.Editors;
using Driver.Templates;
using Driver.ViewModels;
using Microsoft.Maui.Controls.Shapes;

public partial class SchedulePage : ContentPage
{
    private Switch TrackingSwitch;
    private ZenbeDor ZenbeDor;

    #region Constructor
    public SchedulePage()
    {
        InitializeComponent();
    }
    #endregion Constructor

    /// <summary>
    /// The rows are, in order: header (17), tracking panel (80), date filter (56), inspection
    /// prompts (auto), the refreshable ride list (star, so it takes the leftover height) and footer
    /// (auto). Resources is replaced before any FindResource call, so page-level keys resolve from
    /// the start. The busy indicator spans rows 0 to 4 and has ZIndex 1, so it draws over them. The
    /// list groups by DtStartDate and sorts by DtStart, so rides on one day appear in start-time
    /// order under that day's header. The prompt blocks pass the type numbers 0, 2 and 1, in that
    /// order.
    /// </summary>
    private void InitializeComponent()
    {
        Resources = new ResourceDictionary
        {
            { "ConstRetailIconConverter", new BoolToObjectConverter { TrueObject = "schedule_const", FalseObject = "schedule_retail" } }
        };

        this.SetBinding(TitleProperty, nameof(SchedulePageViewModel.Title));

        var root = new Grid
        {
            RowDefinitions =
            {
                new RowDefinition(new GridLength(17)),
                new RowDefinition(new GridLength(80)),
                new RowDefinition(new GridLength(56)),
                new RowDefinition(GridLength.Auto),
                new RowDefinition(GridLength.Star),
                new RowDefinition(GridLength.Auto)
            }
        };

        var header = new Header { ControlTemplate = (ControlTemplate)FindResource("Header") };
        Grid.SetRow(header, 0);
        root.Children.Add(header);

        var busyIndicator = new ActivityIndicator
        {
            ZIndex = 1,
            HorizontalOptions = LayoutOptions.Center,
            VerticalOptions = LayoutOptions.Center
        };
        Grid.SetRowSpan(busyIndicator, 5);
        busyIndicator.SetBinding(VisualElement.IsVisibleProperty, "IsBusy");
        busyIndicator.SetBinding(ActivityIndicator.IsRunningProperty, "IsBusy");
        root.Children.Add(busyIndicator);

        root.Children.Add(CreateTrackingPanel());
        root.Children.Add(CreateDateFilter());

        var inspections = new VerticalStackLayout { Spacing = 8 };
        Grid.SetRow(inspections, 3);
        inspections.Children.Add(CreateInspectionBlock("ShowStartInspections", "Выполните осмотр ТС перед поездкой.", 0));
        inspections.Children.Add(CreateInspectionBlock("ShowDayInspections", "Выполните осмотр ТС в течение дня.", 2));
        inspections.Children.Add(CreateInspectionBlock("ShowEndInspections", "Выполните осмотр ТС после поездок.", 1));
        root.Children.Add(inspections);

        var refreshView = new RefreshView();
        Grid.SetRow(refreshView, 4);
        refreshView.SetBinding(RefreshView.CommandProperty, "RefreshRidesCommand");
        refreshView.SetBinding(RefreshView.IsRefreshingProperty, "IsRefreshing");

        ZenbeDor = new ZenbeDor
        {
            Style = (Style)FindResource("BaseCollectionView"),
            GroupDescription = new GroupDescription
            {
                DisplayFormat = "{0:d MMMM, dddd}",
                GroupInterval = DataGroupInterval.Value,
                FieldName = "DtStartDate",
                SortOrder = DataSortOrder.Ascending
            },
            ItemTemplate = new DataTemplate(LoadDataTemplate)
        };
        ZenbeDor.SetBinding(ZenbeDor.ItemsSourceProperty, "GridData");
        ZenbeDor.SortDescriptions.Add(new SortDescription { SortOrder = DataSortOrder.Ascending, FieldName = "DtStart" });
        refreshView.Content = ZenbeDor;
        root.Children.Add(refreshView);

        root.Children.Add(CreateFooter());

        var emptyLabel = new Label
        {
            Style = (Style)FindResource("SecondaryLabel"),
            HorizontalOptions = LayoutOptions.Center,
            VerticalOptions = LayoutOptions.Center,
            Text = "Поездки отсутствуют"
        };
        Grid.SetRow(emptyLabel, 4);
        Grid.SetRowSpan(emptyLabel, 5);
        emptyLabel.SetBinding(VisualElement.IsVisibleProperty, "IsGridEmpty");
        root.Children.Add(emptyLabel);

        Content = root;
    }

    /// <summary>
    /// Returns the row-1 card with icon, caption and switch in auto/star/auto columns, so the
    /// caption absorbs the free width.
    /// </summary>
    private Border CreateTrackingPanel()
    {
        var panel = new Border
        {
            Style = (Style)FindResource("DefaultBorder"),
            Margin = new Thickness(0, 0, 0, 16),
            Shadow = new Shadow
            {
                Brush = Brush.Black,
                Radius = 10,
                Offset = new Point(0, 12),
                Opacity = 0.03f
            }
        };
        Grid.SetRow(panel, 1);

        var content = new Grid
        {
            Margin = new Thickness(16, 8),
            ColumnDefinitions =
            {
                new ColumnDefinition(GridLength.Auto),
                new ColumnDefinition(GridLength.Star),
                new ColumnDefinition(GridLength.Auto)
            }
        };
        // A tap anywhere on the card raises ToggleTrackingSwitchCommand, separately from the
        // switch's own command below.
        var tap = new TapGestureRecognizer();
        tap.SetBinding(TapGestureRecognizer.CommandProperty, "ToggleTrackingSwitchCommand");
        content.GestureRecognizers.Add(tap);

        var icon = new Border
        {
            Style = (Style)FindResource("IconBorder"),
            HorizontalOptions = LayoutOptions.Start,
            HeightRequest = 40,
            WidthRequest = 40,
            Content = new Image
            {
                WidthRequest = 20,
                HeightRequest = 20,
                Source = ImageSource.FromFile("schedule_tracking")
            }
        };
        content.Add(icon, 0, 0);

        var caption = new Label
        {
            Style = (Style)FindResource("PrimaryLabel"),
            Margin = new Thickness(16, 0, 0, 0),
            VerticalOptions = LayoutOptions.Center,
            HorizontalOptions = LayoutOptions.Start,
            Text = "Отслеживание"
        };
        content.Add(caption, 1, 0);

        TrackingSwitch = new Switch
        {
            StyleId = "TrackingSwitch",
            VerticalOptions = LayoutOptions.Center,
            HorizontalOptions = LayoutOptions.End
        };
        TrackingSwitch.SetBinding(Switch.IsToggledProperty, "IsTrackingActive");

        // Toggled fires on any change of IsToggled, including one pushed from IsTrackingActive
        // through the binding, so ToggleTrackingCommand also runs for changes made by the view
        // model.
        var toggledBehavior = new EventToCommandBehavior { EventName = "Toggled" };
        // Behaviors do not inherit the page's BindingContext, so the behavior is bound to the
        // switch's context; without this the command binding below would have no source.
        toggledBehavior.SetBinding(BindableObject.BindingContextProperty, new Binding("BindingContext", source: TrackingSwitch));
        toggledBehavior.SetBinding(EventToCommandBehavior.CommandProperty, "ToggleTrackingCommand");
        TrackingSwitch.Behaviors.Add(toggledBehavior);
        content.Add(TrackingSwitch, 2, 0);

        panel.Content = content;
        return panel;
    }

    /// <summary>
    /// Returns row 2: the start and end pickers in two equal star columns around a dash in an auto
    /// column.
    /// </summary>
    private Grid CreateDateFilter()
    {
        var dates = new Grid
        {
            Margin = new Thickness(0, 0, 0, 16),
            ColumnDefinitions =
            {
                new ColumnDefinition(GridLength.Star),
                new ColumnDefinition(GridLength.Auto),
                new ColumnDefinition(GridLength.Star)
            }
        };
        Grid.SetRow(dates, 2);

        dates.Add(CreateDateEdit("SelectedStartDate", true), 0, 0);

        var separator = new Label
        {
            Style = (Style)FindResource("PrimaryLabel"),
            Text = "-",
            VerticalOptions = LayoutOptions.Center,
            HorizontalOptions = LayoutOptions.Center,
            Margin = new Thickness(8, 0, 8, 0)
        };
        dates.Add(separator, 1, 0);

        dates.Add(CreateDateEdit("SelectedEndDate", false), 2, 0);
        return dates;
    }

    /// <summary>
    /// Both pickers share DateSelectedCommand, and the parameter (true for start, false for end)
    /// tells the command which bound date changed. MinDate is read from DateTime.Today when the
    /// page is built, so earlier days cannot be picked.
    /// </summary>
    private DateEdit CreateDateEdit(string datePath, bool isStartDate)
    {
        var dateEdit = new DateEdit
        {
            Style = (Style)FindResource("FilterDateEdit"),
            DisplayFormat = "d MMMM, ddd",
            MinDate = DateTime.Today,
            DateChangedCommandParameter = isStartDate
        };
        dateEdit.SetBinding(DateEdit.DateProperty, datePath);
        dateEdit.SetBinding(DateEdit.DateChangedCommandProperty, "DateSelectedCommand");
        return dateEdit;
    }

    /// <summary>
    /// Builds one prompt that is visible only while visibilityPath is true; tapping it passes
    /// inspectionType to OpenInspectionCommand. The icon spans both text rows, so it stays centered
    /// beside the message and the action line.
    /// </summary>
    private VerticalStackLayout CreateInspectionBlock(string visibilityPath, string message, int inspectionType)
    {
        var block = new VerticalStackLayout
        {
            Spacing = 16,
            Padding = new Thickness(0, 0, 0, 16)
        };
        block.SetBinding(VisualElement.IsVisibleProperty, visibilityPath);

        var tap = new TapGestureRecognizer { CommandParameter = inspectionType };
        tap.SetBinding(TapGestureRecognizer.CommandProperty, "OpenInspectionCommand");
        block.GestureRecognizers.Add(tap);

        var grid = new Grid
        {
            ColumnDefinitions =
            {
                new ColumnDefinition(GridLength.Auto),
                new ColumnDefinition(GridLength.Star)
            },
            RowDefinitions =
            {
                new RowDefinition(GridLength.Auto),
                new RowDefinition(GridLength.Auto)
            },
            ColumnSpacing = 16,
            RowSpacing = 4
        };

        var icon = new Border
        {
            HorizontalOptions = LayoutOptions.Center,
            VerticalOptions = LayoutOptions.Center,
            Style = (Style)FindResource("DefaultBorder"),
            Padding = new Thickness(8),
            StrokeShape = new RoundRectangle { CornerRadius = new CornerRadius(20) },
            Content = new Image
            {
                WidthRequest = 25,
                HeightRequest = 25,
                Source = ImageSource.FromFile("ride_warn")
            }
        };
        Grid.SetRowSpan(icon, 2);
        grid.Add(icon, 0, 0);

        var messageLabel = new Label
        {
            Text = message,
            Style = (Style)FindResource("PrimaryLabel")
        };
        grid.Add(messageLabel, 1, 0);

        var actionLabel = new Label { Text = "Выполнить осмотр." };
        // A locally set TextColor takes precedence over a style setter, so this line keeps the
        // Primary color even though the style is assigned afterwards.
        actionLabel.SetValue(Label.TextColorProperty, FindResource("Primary"));
        actionLabel.Style = (Style)FindResource("PrimaryLabel");
        grid.Add(actionLabel, 1, 1);

        block.Children.Add(grid);

        var divider = new BoxView
        {
            Style = (Style)FindResource("DefaultBox"),
            HeightRequest = 1
        };
        block.Children.Add(divider);

        return block;
    }

    /// <summary>
    /// Returns row 5, with the bonus total in the star column and the expand and collapse buttons
    /// in the auto column on the right.
    /// </summary>
    private Grid CreateFooter()
    {
        var footer = new Grid
        {
            Margin = new Thickness(16),
            ColumnDefinitions =
            {
                new ColumnDefinition(GridLength.Star),
                new ColumnDefinition(GridLength.Auto)
            }
        };
        Grid.SetRow(footer, 5);

        var bonusLabel = new Label
        {
            Style = (Style)FindResource("PrimaryLabelBold"),
            VerticalOptions = LayoutOptions.Center
        };
        bonusLabel.SetBinding(VisualElement.IsVisibleProperty, "ShowBonuses");
        // The format keeps its leading space, so with TotalDriverBonuses of 1500 the text reads "
        // Сумма за поездки: 1500".
        bonusLabel.SetBinding(Label.TextProperty, new Binding("TotalDriverBonuses", stringFormat: " Сумма за поездки: {0}"));
        footer.Add(bonusLabel, 0, 0);

        var buttons = new HorizontalStackLayout { Spacing = 16 };
        buttons.Children.Add(CreateGroupButton("icon_expand_all", "ExpandAllGroupsCommand"));
        buttons.Children.Add(CreateGroupButton("icon_collapse_all", "CollapseAllGroupsCommand"));
        footer.Add(buttons, 1, 0);

        return footer;
    }

    private DXButton CreateGroupButton(string icon, string commandPath)
    {
        var button = new DXButton { Icon = ImageSource.FromFile(icon) };
        // IsGridEmpty passes through InvertedBoolConverter, so the button is enabled only while
        // the list is not empty.
        button.SetBinding(VisualElement.IsEnabledProperty, new Binding("IsGridEmpty", converter: (IValueConverter)FindResource("InvertedBoolConverter")));
        button.Style = (Style)FindResource("IconImageButton");
        button.SetBinding(DXButton.CommandProperty, commandPath);
        return button;
    }

    /// <summary>
    /// Looks up the key in the page's own dictionary first, so a page key shadows an application
    /// key of the same name. It returns null when neither dictionary has the key, and the callers'
    /// casts then yield a null style or template instead of throwing.
    /// </summary>
    private object FindResource(string key)
    {
        if (Resources.TryGetValue(key, out var value))
            return value;
        if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value))
            return value;
        return null;
    }
}
