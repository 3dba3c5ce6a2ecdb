/*
 * Builds the ride details page in code. The root grid has a 17-unit header row, a scrolling stack
 * of cards, and a busy spinner that spans both rows above them. Displayed values and commands are
 * bound by path to the page's BindingContext. Styles and converters are found by key through
 * GetResource. The details grid has 16 rows, indices 0 to 15, and the helpers place each caption,
 * value and separator by index, so those indices must stay in step with the row definitions.
 */
using DevExpress.Maui.Core;
using Driver.Templates;
using Driver.ViewModels;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Shared.Controls;

namespace Driver.Pages
{
    /// <summary>
    /// Страница деталей рейса
    /// </summary>
    public partial class RideDetailsPage : ContentPage
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        public RideDetailsPage()
        {
            // Creates the layout in code on the spot, so the page has no content until this call
            // returns.
            InitializeComponent();
        }

        /// <summary>
        /// Построение разметки страницы
        /// </summary>
        private void InitializeComponent()
        {
            SetBinding(Page.TitleProperty, new Binding("Ride.DtStart", stringFormat: "{0:d MMMM, dddd}"));

            var rootGrid = new Grid
            {
                RowDefinitions = { new RowDefinition(new GridLength(17)), new RowDefinition(GridLength.Star) }
            };

            // Заголовок
            var header = new Header();
            Grid.SetRow(header, 0);
            header.SetValue(TemplatedView.ControlTemplateProperty, GetResource("Header"));
            rootGrid.Children.Add(header);

            // Индикатор загрузки
            var busyIndicator = new ActivityIndicator
            {
                ZIndex = 1,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center
            };
            Grid.SetRowSpan(busyIndicator, 2);
            busyIndicator.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsBusy"));
            busyIndicator.SetBinding(ActivityIndicator.IsRunningProperty, new Binding("IsBusy"));
            rootGrid.Children.Add(busyIndicator);

            var scrollView = new ScrollView { Padding = new Thickness(-16, 0) };
            Grid.SetRow(scrollView, 1);

            var contentStack = new VerticalStackLayout { Margin = new Thickness(0, 0, 0, 16) };

            // Предупреждение об оплате наличными
            var cashBorder = new Border
            {
                Style = (Style)GetResource("NumberBorder"),
                Margin = new Thickness(16, 0, 16, 16),
                Padding = new Thickness(16, 8)
            };
            cashBorder.SetBinding(VisualElement.IsVisibleProperty, new Binding("Ride.IsDriversCash"));
            var cashStack = new HorizontalStackLayout();
            cashStack.Children.Add(new Image
            {
                Source = ImageSource.FromFile("ride_warn"),
                Margin = new Thickness(0, 0, 16, 0)
            });
            cashStack.Children.Add(new Label
            {
                Margin = new Thickness(0, 5),
                Style = (Style)GetResource("PrimaryLabel"),
                HorizontalOptions = LayoutOptions.Center,
                Text = "Клиент платит наличными"
            });
            cashBorder.Content = cashStack;
            contentStack.Children.Add(cashBorder);

            // Маршрут
            var routeBorder = new Border
            {
                Style = (Style)GetResource("DefaultBorder"),
                Margin = new Thickness(16, 0),
                Padding = new Thickness(16),
                Shadow = CreateShadow()
            };
            var routeStack = new VerticalStackLayout { Spacing = 8 };

            var rideTypeLabel = new Label
            {
                Style = (Style)GetResource("PrimaryLabelBold"),
                HorizontalOptions = LayoutOptions.Center
            };
            rideTypeLabel.SetBinding(Label.TextProperty, new Binding("Ride.RideType"));
            routeStack.Children.Add(rideTypeLabel);

            var pointsLayout = new VerticalStackLayout();
            pointsLayout.SetBinding(BindableLayout.ItemsSourceProperty, new Binding("Ride.Points") { FallbackValue = "" });
            pointsLayout.SetValue(BindableLayout.ItemTemplateProperty, new DataTemplate(LoadPointTemplate));
            routeStack.Children.Add(pointsLayout);

            var navigatorButton = new DXButton
            {
                Style = (Style)GetResource("PrimaryButton"),
                Content = "Открыть навигатор"
            };
            navigatorButton.SetBinding(DXButtonBase.CommandProperty, new Binding("OpenNavigatorCommand"));
            routeStack.Children.Add(navigatorButton);

            routeBorder.Content = routeStack;
            contentStack.Children.Add(routeBorder);

            // Сведения о рейсе
            var invertedBool = (IValueConverter)GetResource("InvertedBoolConverter");

            var detailsGrid = new Grid
            {
                Margin = new Thickness(16),
                ColumnDefinitions = { new ColumnDefinition(new GridLength(130)), new ColumnDefinition(GridLength.Star) }
            };
            detailsGrid.RowDefinitions.Add(new RowDefinition(GridLength.Auto));
            for (int i = 0; i < 7; i++)
                detailsGrid.RowDefinitions.Add(new RowDefinition(new GridLength(24)));
            for (int i = 0; i < 8; i++)
                detailsGrid.RowDefinitions.Add(new RowDefinition(GridLength.Auto));

            var vehicleCaption = AddCaption(detailsGrid, 0, "Транспорт");
            vehicleCaption.MinimumHeightRequest = 24;
            vehicleCaption.VerticalOptions = LayoutOptions.Center;
            var vehicleValue = AddValue(detailsGrid, 0, "Ride.VehicleWithColor");
            vehicleValue.HorizontalOptions = LayoutOptions.Start;
            AddSeparator(detailsGrid, 1);

            AddCaption(detailsGrid, 2, "Число мест");
            var placesValue = AddValue(detailsGrid, 2, "Ride.VehicleNumPlaces");
            placesValue.HorizontalOptions = LayoutOptions.Start;
            AddSeparator(detailsGrid, 3);

            AddCaption(detailsGrid, 4, "Номер");
            AddValue(detailsGrid, 4, "Ride.VehicleFullNumber");
            AddSeparator(detailsGrid, 5);

            AddCaption(detailsGrid, 6, "Путевой лист №");
            AddValue(detailsGrid, 6, "Ride.WayBillNumber");
            AddSeparator(detailsGrid, 7);

            var passengersCaption = AddCaption(detailsGrid, 8, "Тип пассажиров");
            passengersCaption.SetBinding(VisualElement.IsVisibleProperty, new Binding("Ride.IsRepair", converter: invertedBool));
            var passengersValue = AddValue(detailsGrid, 8, "Ride.RouteUnitPassengersTypeName");
            passengersValue.SetBinding(VisualElement.IsVisibleProperty, new Binding("Ride.IsRepair", converter: invertedBool));

            var passengersSeparator = new BoxView
            {
                Style = (Style)GetResource("DefaultBox"),
                Margin = new Thickness(0, 16),
                HeightRequest = 1
            };
            Grid.SetRow(passengersSeparator, 9);
            Grid.SetColumnSpan(passengersSeparator, 2);
            passengersSeparator.SetBinding(VisualElement.IsVisibleProperty, new Binding("Ride.IsRepair", converter: invertedBool));
            detailsGrid.Children.Add(passengersSeparator);

            var clientCaption = AddCaption(detailsGrid, 10, "Клиент");
            clientCaption.SetBinding(VisualElement.IsVisibleProperty, new Binding("Ride.IsRepair", converter: invertedBool));
            var clientValue = AddValue(detailsGrid, 10, "Ride.ClientName");
            clientValue.SetBinding(VisualElement.IsVisibleProperty, new Binding("Ride.IsRepair", converter: invertedBool));
            clientValue.LineBreakMode = LineBreakMode.TailTruncation;

            var clientSeparator = new BoxView
            {
                Style = (Style)GetResource("DefaultBox"),
                Margin = new Thickness(0, 16, 0, 0),
                HeightRequest = 1
            };
            Grid.SetRow(clientSeparator, 11);
            Grid.SetColumnSpan(clientSeparator, 2);
            clientSeparator.SetBinding(VisualElement.IsVisibleProperty, new Binding("Ride.IsRepair", converter: invertedBool));
            detailsGrid.Children.Add(clientSeparator);

            // Комментарий к маршруту
            var routeCommentCaption = new Label
            {
                Margin = new Thickness(0, 16, 0, 0),
                Style = (Style)GetResource("SecondaryLabel"),
                HeightRequest = 32,
                Text = "Комментарий к маршруту"
            };
            Grid.SetRow(routeCommentCaption, 12);
            Grid.SetColumnSpan(routeCommentCaption, 2);
            routeCommentCaption.SetBinding(VisualElement.IsVisibleProperty, new Binding("HasRouteComment"));
            detailsGrid.Children.Add(routeCommentCaption);

            var routeCommentBorder = CreateCommentBorder("HasRouteComment", "Ride.RouteUnitCommentary");
            Grid.SetRow(routeCommentBorder, 13);
            Grid.SetColumnSpan(routeCommentBorder, 2);
            detailsGrid.Children.Add(routeCommentBorder);

            // Комментарий к поездке
            var commentCaption = new Label
            {
                Style = (Style)GetResource("SecondaryLabel"),
                Margin = new Thickness(0, 8, 0, 0),
                HeightRequest = 32,
                Text = "Комментарий к поездке"
            };
            Grid.SetRow(commentCaption, 14);
            Grid.SetColumnSpan(commentCaption, 2);
            commentCaption.SetBinding(VisualElement.IsVisibleProperty, new Binding("HasComment"));
            detailsGrid.Children.Add(commentCaption);

            var commentBorder = CreateCommentBorder("HasComment", "Ride.Comment");
            Grid.SetRow(commentBorder, 15);
            Grid.SetColumnSpan(commentBorder, 2);
            detailsGrid.Children.Add(commentBorder);

            contentStack.Children.Add(detailsGrid);

            // Звонок клиенту
            var callBorder = new Border
            {
                Style = (Style)GetResource("DefaultBorder"),
                Margin = new Thickness(16, 0),
                Shadow = CreateShadow()
            };
            var callStack = new VerticalStackLayout { Spacing = 10 };

            var callGrid = new Grid
            {
                Margin = new Thickness(16, 0),
                ColumnDefinitions = { new ColumnDefinition(GridLength.Auto), new ColumnDefinition(GridLength.Star) }
            };
            callGrid.SetBinding(VisualElement.IsVisibleProperty, new Binding("Ride.IsRideRetail"));
            var callTap = new TapGestureRecognizer();
            callTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("CallClientCommand"));
            callGrid.GestureRecognizers.Add(callTap);

            var iconBorder = new Border
            {
                Style = (Style)GetResource("IconBorder"),
                HorizontalOptions = LayoutOptions.Start,
                HeightRequest = 40,
                WidthRequest = 40
            };
            Grid.SetColumn(iconBorder, 0);
            var callIcon = new CalvirelImage
            {
                WidthRequest = 20,
                HeightRequest = 20,
                Source = ImageSource.FromFile("shared_call")
            };
            callIcon.SetValue(CalvirelImage.TintColorProperty, GetResource("Primary"));
            iconBorder.Content = callIcon;
            callGrid.Children.Add(iconBorder);

            var callLabel = new Label
            {
                Style = (Style)GetResource("PrimaryLabel"),
                Margin = new Thickness(10, 0, 0, 0),
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Start,
                Text = "Позвонить клиенту"
            };
            Grid.SetColumn(callLabel, 1);
            callGrid.Children.Add(callLabel);

            callStack.Children.Add(callGrid);
            callStack.Children.Add(new BoxView
            {
                Style = (Style)GetResource("DefaultBox"),
                HeightRequest = 0
            });

            callBorder.Content = callStack;
            contentStack.Children.Add(callBorder);

            scrollView.Content = contentStack;
            rootGrid.Children.Add(scrollView);

            Content = rootGrid;
        }

        /// <summary>
        /// Поиск ресурса страницы или приложения
        /// </summary>
        private object GetResource(string key)
        {
            // A page resource wins over an application resource with the same key.
            if (Resources.TryGetValue(key, out var value))
                return value;
            // The ResourceDictionary indexer throws KeyNotFoundException when the key is in
            // neither dictionary.
            return Application.Current.Resources[key];
        }

        /// <summary>
        /// Тень карточки
        /// </summary>
        private static Shadow CreateShadow()
        {
            // A new Shadow is built for each call, so no two cards share an instance.
            return new Shadow
            {
                Brush = Brush.Black,
                Radius = 10,
                Offset = new Point(0, 12),
                Opacity = 0.03f
            };
        }

        /// <summary>
        /// Подпись в левой колонке
        /// </summary>
        private Label AddCaption(Grid grid, int row, string text)
        {
            var label = new Label
            {
                Style = (Style)GetResource("SecondaryLabel"),
                Text = text
            };
            // Only placement is set here, so callers adjust visibility or alignment on the
            // returned label, as rows 8 and 10 do.
            Grid.SetRow(label, row);
            Grid.SetColumn(label, 0);
            grid.Children.Add(label);
            return label;
        }

        /// <summary>
        /// Значение в правой колонке
        /// </summary>
        private Label AddValue(Grid grid, int row, string path)
        {
            var label = new Label { Style = (Style)GetResource("PrimaryLabel") };
            Grid.SetRow(label, row);
            Grid.SetColumn(label, 1);
            // The path resolves against the inherited BindingContext, so "Ride.WayBillNumber"
            // reads WayBillNumber from the context's Ride.
            label.SetBinding(Label.TextProperty, new Binding(path));
            grid.Children.Add(label);
            return label;
        }

        /// <summary>
        /// Разделитель строк
        /// </summary>
        private void AddSeparator(Grid grid, int row)
        {
            var separator = new BoxView
            {
                Style = (Style)GetResource("DefaultBox"),
                HeightRequest = 1
            };
            // The separator spans both columns. Rows 1, 3, 5 and 7 are fixed at 24 units, so each
            // thin line is centred in that band.
            Grid.SetRow(separator, row);
            Grid.SetColumnSpan(separator, 2);
            grid.Children.Add(separator);
        }

        /// <summary>
        /// Карточка с комментарием
        /// </summary>
        private Border CreateCommentBorder(string visiblePath, string textPath)
        {
            var border = new Border
            {
                Style = (Style)GetResource("DefaultBorder"),
                Padding = new Thickness(16),
                Shadow = CreateShadow()
            };
            // The caption label binds to the same flag, so a caption and its card appear and hide
            // together.
            border.SetBinding(VisualElement.IsVisibleProperty, new Binding(visiblePath));
            var label = new Label
            {
                Style = (Style)GetResource("PrimaryLabel"),
                HorizontalOptions = LayoutOptions.Start
            };
            label.SetBinding(Label.TextProperty, new Binding(textPath));
            border.Content = label;
            return border;
        }
    }
}
