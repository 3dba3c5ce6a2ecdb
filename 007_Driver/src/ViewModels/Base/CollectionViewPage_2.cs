using Shared.ViewModels.Base;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;

namespace Driver.ViewModels.Base;

/// <summary>
/// Реализация модели представления страницы с фильтрацией.
/// </summary>
/// <typeparam name="T">Тип элемента коллекции.</typeparam>
/// <typeparam name="TFilters">Тип фильтров.</typeparam>
public partial class CollectionViewPage<T, TFilters> : CollectionViewPage<T> where TFilters : BaseFilterViewModel, new()
{
    /// <summary>
    /// Примененные фильтры.
    /// </summary>
    [ObservableProperty]
    private TFilters _filters = new();
    /// <summary>
    /// Временные фильтры.
    /// </summary>
    [ObservableProperty]
    private TFilters _temporaryFilters = new();

    /// <summary>
    /// Filters and TemporaryFilters each start as a fresh default TFilters.
    /// </summary>
    protected CollectionViewPage(string title, bool isRefreshing = true) : base(title, isRefreshing)
    {
    }

    /// <summary>
    /// Сбрасывает фильтры.
    /// </summary>
    [RelayCommand]
    private void ResetFilters()
    {
        // Both sets are reset so the form does not reopen with stale edits; setting IsRefreshing
        // reloads the data.
        Filters = new TFilters();
        TemporaryFilters = new TFilters();
        IsRefreshing = true;
    }

    /// <summary>
    /// Применяет фильтры.
    /// </summary>
    [RelayCommand]
    private async Task ApplyFilters()
    {
        // Applied filters get a copy, so further edits to the temporary set do not leak into them.
        Filters = (TFilters)TemporaryFilters.Clone();
        await Shell.Current.GoToAsync("..");
        // Refresh starts only after navigating back from the filter form.
        IsRefreshing = true;
    }

    /// <summary>
    /// Отображает форму фильтрации.
    /// </summary>
    [RelayCommand]
    private void ShowFilters()
    {
        // The form edits a copy of the applied filters, so cancelling leaves them unchanged.
        TemporaryFilters = (TFilters)Filters.Clone();
        IsBusy = true;
        CollectionView?.ShowFilteringUIForm();
    }
}
