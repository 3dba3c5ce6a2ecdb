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
        // Any navigation query, even an empty one, suppresses the automatic first refresh.
        _hasParameters = true;
    }
}
