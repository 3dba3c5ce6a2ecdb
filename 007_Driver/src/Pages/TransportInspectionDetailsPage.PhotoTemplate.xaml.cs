/*
 * Builds, in code, the item template for a vehicle photo on the inspection details page. Each item
 * binds Image and Exists from its own data context. The buttons bind commands through
 * ViewModelBinding to the page's view model, which is found up the tree, and they pass the item
 * itself as the parameter. Exists switches between the add row and the replace/delete row, and
 * NeedInspection on the view model hides all actions.
 */
namespace Driver.Pages;

using DevExpress.Maui.Core;
using Driver.ViewModels;
using Microsoft.Maui.Controls;

#pragma warning disable HAA0302
public partial class TransportInspectionDetailsPage : ContentPage
{
	public TransportInspectionDetailsPage()
	{
		// The XAML parts come from here; the photo template is created separately in code.
		InitializeComponent();
	}

	private DataTemplate CreatePhotoTemplate()
	{
		// The factory runs each time an item is realized, so every FindResource lookup happens
		// then, and the keys must be available by that time.
		return new DataTemplate(() =>
		{
			var photoLayout = new VerticalStackLayout { Spacing = 8, Padding = new Thickness(16, 0) };
			photoLayout.Children.Add(new Label { Style = (Style)FindResource("SecondaryLabel"), Text = "Фото ТС" });

			var image = new Image { MaximumHeightRequest = 235, Aspect = Aspect.AspectFit };
			// When the item's Image is null, TargetNullValue shows the placeholder image source
			// instead.
			image.SetBinding(Image.SourceProperty, new Binding("Image") { TargetNullValue = "emptyphoto" });

			var imageLayout = new VerticalStackLayout { HeightRequest = 235 };
			imageLayout.Children.Add(image);

			var imageBorder = new Border { Style = (Style)FindResource("IconBorder"), Content = imageLayout };
			imageBorder.SetBinding(VisualElement.IsVisibleProperty, new Binding("Exists"));
			photoLayout.Children.Add(imageBorder);

			var actionsLayout = new VerticalStackLayout { Padding = new Thickness(16, 0) };
			// NeedInspection is read from the page view model, not the item, so one flag hides
			// both the add and edit rows for every item.
			actionsLayout.SetBinding(VisualElement.IsVisibleProperty, ViewModelBinding("NeedInspection"));

			var addGrid = new Grid
			{
				RowDefinitions = { new RowDefinition(GridLength.Auto) },
				ColumnSpacing = 16,
				Padding = new Thickness(0, 8, 0, 0),
			};
			// Inverted Exists means the add row shows only when there is no photo; editGrid binds
			// plain Exists, so exactly one of the two rows is visible.
			addGrid.SetBinding(VisualElement.IsVisibleProperty, new Binding("Exists") { Converter = (IValueConverter)FindResource("InvertedBoolConverter") });

			var addButton = new DXButton { Style = (Style)FindResource("SecondaryButton"), Content = "Сделать фото" };
			addButton.SetBinding(DXButton.CommandProperty, ViewModelBinding("AddPhotoCommand"));
			// "." passes the whole item as the parameter so the shared command knows which photo
			// to act on.
			addButton.SetBinding(DXButton.CommandParameterProperty, new Binding("."));
			addGrid.Children.Add(addButton);
			actionsLayout.Children.Add(addGrid);

			var editGrid = new Grid
			{
				ColumnDefinitions = { new ColumnDefinition(GridLength.Star), new ColumnDefinition(GridLength.Star) },
				RowDefinitions = { new RowDefinition(GridLength.Auto) },
				ColumnSpacing = 16,
				Padding = new Thickness(0, 8, 0, 0),
			};
			editGrid.SetBinding(VisualElement.IsVisibleProperty, new Binding("Exists"));

			var replaceButton = new DXButton { Style = (Style)FindResource("SecondaryButton"), Content = "Заменить" };
			Grid.SetColumn(replaceButton, 0);
			// Replace reuses AddPhotoCommand; it differs from add only in when it is visible.
			replaceButton.SetBinding(DXButton.CommandProperty, ViewModelBinding("AddPhotoCommand"));
			replaceButton.SetBinding(DXButton.CommandParameterProperty, new Binding("."));
			editGrid.Children.Add(replaceButton);

			var deleteButton = new DXButton { Style = (Style)FindResource("SecondaryButton"), Content = "Удалить" };
			Grid.SetColumn(deleteButton, 1);
			deleteButton.SetBinding(DXButton.CommandProperty, ViewModelBinding("DeletePhotoCommand"));
			deleteButton.SetBinding(DXButton.CommandParameterProperty, new Binding("."));
			editGrid.Children.Add(deleteButton);
			actionsLayout.Children.Add(editGrid);

			var root = new VerticalStackLayout { Margin = new Thickness(16, 0, 16, 8) };
			root.Children.Add(photoLayout);
			root.Children.Add(actionsLayout);
			return root;
		});
	}

	private static Binding ViewModelBinding(string path)
	{
		// FindAncestorBindingContext walks up to the first ancestor whose BindingContext is this
		// view model type, so commands resolve on the page while the item stays the local context.
		return new Binding(path, source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(TransportInspectionDetailsPageViewModel)));
	}

	private object FindResource(string key)
	{
		if (Resources.TryGetValue(key, out var value))
			return value;
		// Falls back to application resources; a missing key or no current Application yields
		// null, which the callers' casts pass through as a null style or converter.
		return Application.Current?.Resources.TryGetValue(key, out value) == true ? value : null;
	}
}
#pragma warning restore HAA0302
