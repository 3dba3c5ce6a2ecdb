using Driver.ViewModels;

namespace Driver.Pages;

public partial class FailuresPage : ContentPage, IQueryAttributable
{
    private readonly FailuresPageViewModel _viewModel;
    
    private bool _hasParameters;
    private bool _wasLoaded;
    
    public FailuresPage(FailuresPageViewModel viewModel)
    {
        _viewModel = viewModel;
        _viewModel.IsRefreshing = false;
        InitializeComponent();
        BindingContext = viewModel;
        _viewModel.SetCollectionView(ZenbeDor);
        
    }

    protected override void OnAppearing()
    {
        // Refreshes only on the first appearance, and only when no navigation parameters arrived;
        // setting IsRefreshing starts the reload, so later returns to the page keep the current
        // list.
        if (_hasParameters==false && _wasLoaded==false)
        {
            _viewModel.IsRefreshing = true;
            _wasLoaded = true;
        }
        base.OnAppearing();
        
    }
    
    public void ApplyQueryAttributes(IDictionary<string, object> query)
    {
        // A navigation query with parameters suppresses the automatic first refresh; Shell hands the
        // page an empty one when it opens it from the menu.
        _hasParameters = query.Count > 0;
    }
}
