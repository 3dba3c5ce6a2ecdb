using Microsoft.Extensions.Localization;

using Driver.ViewModels;

using Microsoft.Maui.Platform;

using Microsoft.Extensions.Logging;

namespace Driver.Pages;

/// <summary>
/// Страница автопарка
/// </summary>
public partial class AutoparkPage : ContentPage
{
	#region Внедрение зависимостей

	/// <summary>
	/// Вьюмодель страницы
	/// </summary>
	readonly AutoparkPageViewModel viewModel;
	/// <summary>
	/// Конструктор страницы
	/// </summary>
	/// <param name="aut">Вьюмодель страницы</param>
	public AutoparkPage(AutoparkPageViewModel aut)
	{
		// Must run first: it builds the XAML elements, so the named element vm exists only after
		// this call.
		InitializeComponent();
		vm.BindingContext = viewModel = aut;

        // Not awaited, so the constructor returns immediately while filter data loads in the
        // background.
        _ = viewModel.LoadDataForFiltersAsync();
	}
	#endregion
}
