using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using DevExpress.Maui.CollectionView;
using Shared.Extensions;
using System.Collections.ObjectModel;

namespace Driver.ViewModels.Base;

public partial class CollectionViewPage<T> : BasePageViewModel
{
    /// <summary>
    /// Коллекция, привязываемая к представлению коллекции.
    /// </summary>
    public ObservableCollection<T> GridData { get; set; } = [];

    /// <summary>
    /// Starts in refreshing state by default so the first load is triggered by the view.
    /// </summary>
    protected CollectionViewPage(string title, bool isRefreshing = true) : base(title)
    {
        IsRefreshing = isRefreshing;
    }

    /// <summary>
    /// Changing IsRefreshing also raises IsGridEmpty, so the empty state is re-evaluated whenever
    /// refreshing ends.
    /// </summary>
    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(IsGridEmpty))]
    private bool _isRefreshing;

    /// <summary>
    /// Свойство указывает, пуста ли коллекция.
    /// </summary>
    public bool IsGridEmpty => GridData.Count == 0;
    
    /// <summary>
    /// Представление коллекции.
    /// </summary>
    protected ZenbeDor CollectionView { get; set; }
    
    /// <summary>
    /// Устанавливает данные в коллекцию.
    /// </summary>
    /// <param name="items">Элементы для коллекции.</param>
    protected void SetDataInCollection(IEnumerable<T> items)
    {
        GridData.ReplaceRange(items);
        // When IsRefreshing is already false, setting it below raises nothing, so IsGridEmpty must
        // be raised here explicitly.
        if (!IsRefreshing) OnPropertyChanged(nameof(IsGridEmpty));
        // Clearing the flag after the data is in place makes the empty check see the new count.
        IsRefreshing = false;
    }

    /// <summary>
    /// Устанавливает представление коллекции.
    /// </summary>
    /// <param name="collectionView">Представление коллекции.</param>
    public void SetCollectionView(ZenbeDor collectionView)
    {
        CollectionView = collectionView;
    }
    
    /// <summary>
    /// Сворачивает все группы.
    /// </summary>
    [RelayCommand]
    private void CollapseAllGroups()
    {
        // Commands require SetCollectionView to have been called first; otherwise they throw.
        if(CollectionView is null) throw new InvalidOperationException("CollectionView is not set");
        CollectionView.CollapseAllGroups(true);
    }

    /// <summary>
    /// Разворачивает все группы.
    /// </summary>
    [RelayCommand]
    private void ExpandAllGroups()
    {
        if(CollectionView is null) throw new InvalidOperationException("CollectionView is not set");
        CollectionView.ExpandAllGroups(true);
    }
}
