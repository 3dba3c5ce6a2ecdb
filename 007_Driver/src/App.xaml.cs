/*
 * Starts the MAUI app by configuring the shared Ioc container, opening the login page, and
 * forwarding lifecycle events. Page view models bind themselves as the single current target for
 * sleep and resume. A poll is shown on start and resume.
 */
using CommunityToolkit.Mvvm.DependencyInjection;
using Driver.Pages;
using Driver.Services.Interfaces;
using Driver.ViewModels.Base;
using CALVIREL.Common.Services.EnumLocalizer;

namespace Driver;

public partial class App
{
    /// <summary>
    /// Only one view model is held; a new bind replaces the old one.
    /// </summary>
    private static BasePageViewModel? _currentViewModel;

    private readonly IPermissionService _permissionService;
    private readonly IPollService _pollService;

    public App(IServiceProvider servicesProvider)
    {
        //configure IoC container for CommunityToolkit.Mvvm
        Ioc.Default!.ConfigureServices(servicesProvider);

        InitializeComponent();
        Initializer.Initialize(servicesProvider);
         
        // Resolved after ConfigureServices, which sets the container these calls read.
        _permissionService = Ioc.Default.GetRequiredService<IPermissionService>();
        _pollService = Ioc.Default.GetRequiredService<IPollService>();
    }

    protected override Window CreateWindow(IActivationState? activationState) 
        => new(Ioc.Default.GetRequiredService<LogInPage>());

    public static void BindLifeCycleEvents(BasePageViewModel viewModel)
    {
        _currentViewModel = viewModel;
    }

    public static void UnbindLifeCycleEvents(BasePageViewModel viewModel)
    {
        // A late unbind from an old page cannot clear a newer binding.
        if (_currentViewModel == viewModel)
        {
            _currentViewModel = null;
        }
    }

    protected override void OnSleep()
    {
        base.OnSleep();
        _currentViewModel?.OnAppSleep();
    }

    protected override async void OnStart()
    {
        base.OnStart();
        await _pollService.ShowPoll();
    }

    protected override async void OnResume()
    {
        base.OnResume();
        _currentViewModel?.OnAppResume();
        // Permissions are refreshed before the poll is shown.
        await _permissionService.RefreshPermissions();
        await _pollService.ShowPoll();
    }
}
