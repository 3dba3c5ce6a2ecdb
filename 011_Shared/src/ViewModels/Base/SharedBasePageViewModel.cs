using CommunityToolkit.Mvvm.ComponentModel;

namespace Shared.ViewModels.Base;

/// <summary>
/// Base of every page view model: the page title and the busy flag the pages bind to.
/// </summary>
public partial class SharedBasePageViewModel : ObservableObject
{
    [ObservableProperty]
    private string _title;

    [ObservableProperty]
    private bool _isBusy;

    protected SharedBasePageViewModel(string title)
    {
        _title = title;
    }
}
