/*
 * Builds in code the item template for one useful contact: a bordered vertical stack of sections,
 * in the order name, main vehicle, questions, backup vehicle, address with a navigate button,
 * comment, then a phone list. Each section's visibility is bound to a matching Has flag on the
 * item, so fields whose flag is false are hidden. Styles are looked up by key, first in the page's
 * resources and then in the application's.
 */
using Driver.ViewModels;

namespace Driver.Pages;

public partial class UsefulContactPage : ContentPage
{
    /// <summary>
    /// A DataTemplate built from a factory runs this lambda for every item view it creates, so no
    /// controls are shared between items. The plain bindings resolve against the item itself, using
    /// UsefulContactViewModel property names.
    /// </summary>
    private DataTemplate CreateUsefulContactTemplate() => new(() =>
    {
        var content = new VerticalStackLayout();

        var nameSection = new VerticalStackLayout { Spacing = 8 };
        nameSection.SetBinding(VisualElement.IsVisibleProperty, nameof(UsefulContactViewModel.HasName));
        var nameLabel = new Label { Style = FindStyle("PrimaryLabelBold") };
        nameLabel.SetBinding(Label.TextProperty, nameof(UsefulContactViewModel.Name));
        nameSection.Children.Add(nameLabel);
        // The bottom margin separates the name from the section below it.
        nameSection.Children.Add(CreateDivider(new Thickness(0, 0, 0, 8)));
        content.Children.Add(nameSection);

        content.Children.Add(CreateSection(
            nameof(UsefulContactViewModel.HasMainVehicle),
            "Основной транспорт",
            nameof(UsefulContactViewModel.MainVehicle)));

        content.Children.Add(CreateSection(
            nameof(UsefulContactViewModel.HasQuestions),
            "По каким вопросам обращаться?",
            nameof(UsefulContactViewModel.Questions)));

        content.Children.Add(CreateSection(
            nameof(UsefulContactViewModel.HasBackupVehicle),
            "Резервный транспорт",
            nameof(UsefulContactViewModel.BackupVehicle)));

        var addressSection = new VerticalStackLayout { Margin = new Thickness(0, 0, 0, 8) };
        addressSection.SetBinding(VisualElement.IsVisibleProperty, nameof(UsefulContactViewModel.HasAddress));
        // The star column takes the remaining width and the auto column sizes to the navigate
        // button. The button sits in row 1, beside the address text rather than its caption.
        var addressGrid = new Grid
        {
            Margin = new Thickness(0, 0, 0, 8),
            RowDefinitions =
            {
                new RowDefinition(GridLength.Star),
                new RowDefinition(GridLength.Star),
                new RowDefinition(new GridLength(1))
            },
            ColumnDefinitions =
            {
                new ColumnDefinition(GridLength.Star),
                new ColumnDefinition(GridLength.Auto)
            }
        };
        addressGrid.Add(new Label { Style = FindStyle("SecondaryLabel"), Text = "Адрес" }, 0, 0);
        var addressLabel = new Label { Style = FindStyle("PrimaryLabel") };
        addressLabel.SetBinding(Label.TextProperty, nameof(UsefulContactViewModel.Address));
        addressGrid.Add(addressLabel, 0, 1);
        var navigateButton = new ImageButton { Source = ImageSource.FromFile("usefulcontact_navigate") };
        // The item's own context is the contact, so the command is taken from the nearest ancestor
        // whose BindingContext is a UsefulContactPageViewModel.
        navigateButton.SetBinding(ImageButton.CommandProperty, new Binding(
            nameof(UsefulContactPageViewModel.OpenAddressCommand),
            source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(UsefulContactPageViewModel))));
        // The "." path passes the whole item, so the command receives the contact whose button was
        // tapped.
        navigateButton.SetBinding(ImageButton.CommandParameterProperty, new Binding("."));
        addressGrid.Add(navigateButton, 1, 1);
        addressSection.Children.Add(addressGrid);
        addressSection.Children.Add(new BoxView { Style = FindStyle("DefaultBox"), HeightRequest = 1 });
        content.Children.Add(addressSection);

        // The comment divider is shown only when phones follow, which avoids a trailing line when
        // there is no phone list below it.
        content.Children.Add(CreateSection(
            nameof(UsefulContactViewModel.HasComment),
            "Комментарий",
            nameof(UsefulContactViewModel.Comment),
            nameof(UsefulContactViewModel.HasPhone)));

        var phones = new VerticalStackLayout();
        phones.SetBinding(VisualElement.IsVisibleProperty, nameof(UsefulContactViewModel.HasPhone));
        // BindableLayout creates one child per element of Phones, built from the phone template.
        // The whole list hides when HasPhone is false.
        phones.SetBinding(BindableLayout.ItemsSourceProperty, nameof(UsefulContactViewModel.Phones));
        BindableLayout.SetItemTemplate(phones, CreatePhoneTemplate());
        content.Children.Add(phones);

        return new Border
        {
            Style = FindStyle("DefaultBorder"),
            Padding = new Thickness(16),
            Content = content
        };
    });

    /// <summary>
    /// Shared builder for a caption and value section. When dividerVisibilityPath is null, the
    /// divider has no binding of its own and shows whenever the section does.
    /// </summary>
    private VerticalStackLayout CreateSection(string visibilityPath, string caption, string valuePath, string? dividerVisibilityPath = null)
    {
        var section = new VerticalStackLayout { Margin = new Thickness(0, 0, 0, 8) };
        section.SetBinding(VisualElement.IsVisibleProperty, visibilityPath);
        section.Children.Add(new Label { Style = FindStyle("SecondaryLabel"), Text = caption });
        var valueLabel = new Label { Style = FindStyle("PrimaryLabel") };
        valueLabel.SetBinding(Label.TextProperty, valuePath);
        section.Children.Add(valueLabel);
        var divider = CreateDivider(new Thickness(0, 8, 0, 0));
        if (dividerVisibilityPath is not null)
            divider.SetBinding(VisualElement.IsVisibleProperty, dividerVisibilityPath);
        section.Children.Add(divider);
        return section;
    }

    private BoxView CreateDivider(Thickness margin) =>
        new() { Style = FindStyle("DefaultBox"), Margin = margin, HeightRequest = 1 };

    /// <summary>
    /// A page resource shadows an application resource with the same key. If the page holds the key
    /// but the value is not a Style, the result is null and the application resources are not
    /// checked. A null Style leaves the control's default look.
    /// </summary>
    private Style? FindStyle(string key)
    {
        if (Resources.TryGetValue(key, out var value))
            return value as Style;
        if (Application.Current is not null && Application.Current.Resources.TryGetValue(key, out value))
            return value as Style;
        return null;
    }
}
