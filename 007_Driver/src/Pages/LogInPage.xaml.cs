/*
 * Login screen code-behind. The constructor binds the injected view model and keeps the
 * preference, theme and permission services. Each time the page appears, it checks for a stored
 * "LoggedContactId" preference key to go straight to the app shell.
 */
using CommunityToolkit.Maui.Core.Primitives;
using CommunityToolkit.Mvvm.DependencyInjection;
using Driver.ViewModels;
using Microsoft.Maui.Storage;
using Shared;
using Shared.Services.Interfaces;
using DevExpress.Maui.Editors;
using Driver.Services.Interfaces;
using Microsoft.Maui.Graphics;
using Shared.Helpers;

namespace Driver.Pages;

public partial class LogInPage : ContentPage
{
    private readonly Microsoft.Maui.Storage.IPreferences _preferences;
    private readonly IThemeService _themeService;
    private readonly IPermissionService _permissionService;

    public LogInPage(LogInPageViewModel vm, Microsoft.Maui.Storage.IPreferences preferences, IThemeService themeService, IPermissionService permissionService)
    {
        InitializeComponent();
        BindingContext = vm;

        _preferences = preferences;
        _themeService = themeService;
        _permissionService = permissionService;
        
        // Attaches KeyboardHelper's recognizer to the whole page content, so it responds to
        // gestures anywhere on the page.
        Content.GestureRecognizers.Add(KeyboardHelper.CreateHideKeyboardRecognizer());
    }
    
    protected override async void OnAppearing()
    {
        base.OnAppearing();
        
        _themeService.SetTheme(null);
        
        // Only the key's presence is checked, not its value. The AppShell is assigned before
        // permissions are refreshed.
        if (_preferences.ContainsKey("LoggedContactId"))
        {
            Shortcuts.MainPage = Ioc.Default.GetRequiredService<AppShell>();
            
            await _permissionService.RefreshPermissions();
        }
    }

    private void CantEnter_OnTapped(object sender, TappedEventArgs e)
    {
        CantEnterPopup.IsOpen = true;
    }
}
