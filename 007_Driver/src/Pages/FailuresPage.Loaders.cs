/*
 * Builds in code the two templates the failures list uses: a filter sheet that the page itself
 * creates, and a card for each failure. The card shows the category and type, the vehicle, the
 * description, the pipeline status in its own colour and the creation date. Each loader keeps the
 * page in root, which must be set before LoadDataTemplate is called, because the styles and the
 * filter sheet come from that page.
 */
using DevExpress.Maui.CollectionView;
using Driver.ViewModels;

namespace Driver.Pages;

/// <summary>
/// The templates the code-built layout (FailuresPage.Layout.xaml.cs) asks for: the filter sheet (built by
/// CreateFiltersPage) and one card per failure, which opens the failure when tapped.
/// </summary>
public partial class FailuresPage
{
    ZenbeDor ZenbeDor;

    class FilteringUITemplateLoader
    {
        public FailuresPage root;

        public object LoadDataTemplate() => root.CreateFiltersPage();
    }

    class ItemTemplateLoader
    {
        public FailuresPage root;

        public object LoadDataTemplate()
        {
            var title = new Label { Style = root.FindStyle("PrimaryLabelBold") };
            // The title joins two properties, so a failure of category A and type B reads "A: B".
            title.SetBinding(Label.TextProperty, new MultiBinding
            {
                Bindings = { new Binding(nameof(FailureViewModel.FaultCategoryName)), new Binding(nameof(FailureViewModel.FaultTypeName)) },
                StringFormat = "{0}: {1}",
            });

            var vehicle = new Label { Style = root.FindStyle("SecondaryLabel") };
            vehicle.SetBinding(Label.TextProperty, nameof(FailureViewModel.VehicleName));

            var description = new Label { Style = root.FindStyle("PrimaryLabel") };
            description.SetBinding(Label.TextProperty, nameof(FailureViewModel.Description));

            var status = new Label { Style = root.FindStyle("PrimaryLabelBold") };
            status.SetBinding(Label.TextProperty, nameof(FailureViewModel.PipelineStatusName));
            // Text and colour both come from the failure, so each status shows in the colour its
            // view model gives.
            status.SetBinding(Label.TextColorProperty, nameof(FailureViewModel.PipelineStatusColor));

            var createdOn = new Label { Style = root.FindStyle("SecondaryLabel"), HorizontalOptions = LayoutOptions.End };
            createdOn.SetBinding(Label.TextProperty, nameof(FailureViewModel.CreatedOnString));

            // The status takes the remaining width, and the date keeps its natural width at the
            // right end.
            var footer = new Grid { ColumnDefinitions = [new(GridLength.Star), new(GridLength.Auto)] };
            footer.Add(status, 0);
            footer.Add(createdOn, 1);

            var open = new TapGestureRecognizer();
            // The card's context is the failure; the command is the list's view model's.
            open.SetBinding(TapGestureRecognizer.CommandProperty, new Binding(nameof(FailuresPageViewModel.EditFailureCommand),
                source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(FailuresPageViewModel))));
            // The parameter is the failure itself, so the command knows which card was tapped.
            open.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));

            return new Border
            {
                Style = root.FindStyle("DefaultBorder"),
                Padding = 16,
                Content = new VerticalStackLayout { Spacing = 8, Children = { title, vehicle, description, footer } },
                GestureRecognizers = { open },
            };
        }
    }
}
