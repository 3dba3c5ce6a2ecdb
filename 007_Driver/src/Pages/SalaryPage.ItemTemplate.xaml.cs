using Driver.ViewModels;

namespace Driver.Pages
{
    public partial class SalaryPage : ContentPage
    {
#if FOREIGN_PIECE // a view model of another code base (SalaryDriverViewModel); SalaryPage.xaml.cs is the page's constructor.
        public SalaryPage(SalaryDriverViewModel salaryViewModel)
        {
            InitializeComponent();
            BindingContext = salaryViewModel;
        }
#endif

        private DataTemplate CreateSalaryItemTemplate()
        {
            // The factory runs once per realised card, so every card gets its own views.
            return new DataTemplate(() =>
            {
                var dateLabel = new Label
                {
                    Style = (Style)GetResource("PrimaryLabel"),
                    VerticalOptions = LayoutOptions.Center,
                    HorizontalOptions = LayoutOptions.Start
                };
                Grid.SetColumn(dateLabel, 0);
                // OneTime bindings read each value once when the card is bound; later changes to a
                // SalaryModel instance do not refresh the card.
                dateLabel.SetBinding(Label.TextProperty,
                    new Binding(nameof(SalaryModel.DatePayment), BindingMode.OneTime, stringFormat: "{0:d MMMM yyyy}"));

                var sumLabel = new Label
                {
                    Padding = new Thickness(8, 0, 0, 0),
                    Style = (Style)GetResource("PrimaryLabelBold"),
                    VerticalOptions = LayoutOptions.Center,
                    HorizontalOptions = LayoutOptions.End
                };
                Grid.SetColumn(sumLabel, 1);
                sumLabel.SetBinding(Label.TextProperty, new Binding(nameof(SalaryModel.SumString), BindingMode.OneTime));
                sumLabel.SetBinding(Label.TextColorProperty, new Binding(nameof(SalaryModel.Color), BindingMode.OneTime));

                var headerGrid = new Grid
                {
                    ColumnDefinitions =
                    {
                        new ColumnDefinition(new GridLength(150)),
                        new ColumnDefinition(GridLength.Star)
                    }
                };
                headerGrid.Children.Add(dateLabel);
                headerGrid.Children.Add(sumLabel);

                var divider = new BoxView
                {
                    Style = (Style)GetResource("DefaultBox"),
                    HeightRequest = 1,
                    Margin = new Thickness(-16, 2),
                    HorizontalOptions = LayoutOptions.Fill
                };

                var paymentTypeLabel = new Label
                {
                    Style = (Style)GetResource("SecondaryLabel"),
                    LineBreakMode = LineBreakMode.TailTruncation,
                    VerticalOptions = LayoutOptions.Center,
                    HorizontalOptions = LayoutOptions.Start
                };
                paymentTypeLabel.SetBinding(Label.TextProperty, new Binding(nameof(SalaryModel.PaymentTypeName), BindingMode.OneTime));

                var content = new VerticalStackLayout
                {
                    Spacing = 8,
                    Padding = new Thickness(16, 12)
                };
                content.Children.Add(headerGrid);
                content.Children.Add(divider);
                content.Children.Add(paymentTypeLabel);

                return new Border
                {
                    Style = (Style)GetResource("DefaultBorder"),
                    Content = content
                };
            });
        }

        /// <summary>
        /// Looks up the page's own resources first, then the application's, so a page-level style
        /// with the same key overrides the shared one. Returns null when neither has the key, and
        /// the (Style) casts at the call sites then leave that label or view with no style.
        /// </summary>
        private object GetResource(string key)
        {
            if (Resources.TryGetValue(key, out var value))
                return value;
            if (Application.Current?.Resources.TryGetValue(key, out value) == true)
                return value;
            return null;
        }
    }
}
