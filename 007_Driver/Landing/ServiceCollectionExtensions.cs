// Stands in for src/Extensions/ServiceCollectionExtensions.cs while that file waits on the
// 'not compiling yet' list of Driver.csproj for its pages: the same registrations, with each one
// whose types do not build yet commented out. Whoever brings a page or service into the build
// uncomments its line; when every line is in, this file goes and the original comes in.
using CommunityToolkit.Maui;
using Driver.Helpers;
using Driver.Pages;
using Driver.Popups;
using Driver.Salary;
using Driver.Services;
using Driver.Services.Interfaces;
using Driver.ViewModels;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.ApplicationModel.Communication;
using Microsoft.Maui.Devices;
using Microsoft.Maui.Devices.Sensors;
using Microsoft.Maui.Media;
using Microsoft.Maui.Networking;
using Microsoft.Maui.Storage;
// using Shared.Platforms.iOS.Services; (with AddPlatformSpecificServices' line)
using Shared.Services.Interfaces;

namespace Driver.Extensions;

public static class ServiceCollectionExtensions
{
    /// <summary>
    /// Each page is transient so every navigation gets a fresh page and view model, and each is
    /// registered as a Shell route under its type name; that name is what GoToAsync(nameof(...))
    /// looks up, so renaming a page class changes its route.
    /// </summary>
    public static IServiceCollection AddPages(this IServiceCollection services)
    {
        // AppShell is transient while ShellViewModel is a singleton, so a rebuilt shell reuses the
        // same view model state.
        services.AddTransient<AppShell>();
        services.AddSingleton<ShellViewModel>();
        services.AddTransientWithShellRoute<LogInPage, LogInPageViewModel>(nameof(LogInPage));
        services.AddTransientWithShellRoute<SettingsPage, SettingsPageViewModel>(nameof(SettingsPage));
        services.AddTransientWithShellRoute<NotificationsPage, NotificationsPageViewModel>(nameof(NotificationsPage));
        services.AddTransientWithShellRoute<SchedulePage, SchedulePageViewModel>(nameof(SchedulePage));
        services.AddTransientWithShellRoute<RideDetailsPage, RideDetailsPageViewModel>(nameof(RideDetailsPage));

        services.AddTransientWithShellRoute<PastRidesPage, PastRidesPageViewModel>(nameof(PastRidesPage));
        
        services.AddTransientWithShellRoute<AboutMePage, AboutMePageViewModel>(nameof(AboutMePage));
        
        services.AddTransientWithShellRoute<DocumentsPage, DocumentsPageViewModel>(nameof(DocumentsPage));
        services.AddTransientWithShellRoute<DocumentDetailsPage, DocumentDetailsPageViewModel>(nameof(DocumentDetailsPage));
        
        services.AddTransientWithShellRoute<ContactsPage, ContactsPageViewModel>(nameof(ContactsPage));
        services.AddTransientWithShellRoute<UsefulContactPage, UsefulContactPageViewModel>(nameof(UsefulContactPage));
        
        services.AddTransientWithShellRoute<AutoparkPage, AutoparkPageViewModel>(nameof(AutoparkPage));
        services.AddTransientWithShellRoute<AutoDetailsPage, AutoDetailsPageViewModel>(nameof(AutoDetailsPage));
        services.AddTransientWithShellRoute<FailuresPage, FailuresPageViewModel>(nameof(FailuresPage));
        services.AddTransientWithShellRoute<EditFailurePage, EditFailurePageViewModel>(nameof(EditFailurePage));
        services.AddTransientWithShellRoute<ProductionVehiclesPage, ProductionVehiclesPageViewModel>(nameof(ProductionVehiclesPage));
        services.AddTransientWithShellRoute<ProductionVehicleDetailsPage, ProductionVehicleDetailsPageViewModel>(nameof(ProductionVehicleDetailsPage));

        services.AddTransientWithShellRoute<FinancesPage, FinancesPageViewModel>(nameof(FinancesPage));
        
        services.AddTransientWithShellRoute<ReportForWorkPage, ReportForWorkPageViewModel>(nameof(ReportForWorkPage));
        services.AddTransientWithShellRoute<AddReportPage, AddReportPageViewModel>(nameof(AddReportPage));
        services.AddTransientWithShellRoute<EditReportPage, EditReportPageViewModel>(nameof(EditReportPage));
        
        services.AddTransientWithShellRoute<SalaryPage, SalaryPageViewModel>(nameof(SalaryPage));
        
        services.AddTransientWithShellRoute<TicketsPage, TicketsPageViewModel>(nameof(TicketsPage));
        services.AddTransientWithShellRoute<EditTicketPage, EditTicketPageViewModel>(nameof(EditTicketPage));
        
        services.AddTransientWithShellRoute<FinesPage, FinesPageViewModel>(nameof(FinesPage));
        services.AddTransientWithShellRoute<EditFinePage, EditFinePageViewModel>(nameof(EditFinePage));
        
        services.AddTransientWithShellRoute<TransportInspectionPage, TransportInspectionPageViewModel>(nameof(TransportInspectionPage));
        services.AddTransientWithShellRoute<TransportInspectionDetailsPage, TransportInspectionDetailsPageViewModel>(nameof(TransportInspectionDetailsPage));

        services.AddTransientWithShellRoute<DiagnosticsPage, DiagnosticsPageViewModel>(nameof(DiagnosticsPage));
        
        services.AddTransientWithShellRoute<CommentsPage, CommentsPageViewModel>(nameof(CommentsPage));

        services.AddTransientWithShellRoute<RideRequestPage, RideRequestPageViewModel>(nameof(RideRequestPage));

        services.AddTransientWithShellRoute<AddTicketPage, AddTicketPageViewModel>(nameof(AddTicketPage));
        services.AddTransientWithShellRoute<VehicleEquipmentsPage, VehicleEquipmentsPageViewModel>(nameof(VehicleEquipmentsPage));

        services.AddTransientWithShellRoute<MyTicketsPage, MyTicketsPageViewModel>(nameof(MyTicketsPage));

        services.AddTransientWithShellRoute<DutyPage, DutyPageViewModel>(nameof(DutyPage));

        return services;
    }
    
    /// <summary>
    /// Registers the shared MAUI platform instances so they can be injected; each is the library's
    /// Current or Default object, not a new one.
    /// </summary>
    public static IServiceCollection AddSystemDependencies(this IServiceCollection services)
    {
        services.AddSingleton<IConnectivity>(Connectivity.Current);
        services.AddSingleton<IPreferences>(Preferences.Default);
        services.AddSingleton<IBrowser>(Browser.Default);
        services.AddSingleton<IPhoneDialer>(PhoneDialer.Default);
        services.AddSingleton<IEmail>(Email.Default);
        services.AddSingleton<IGeolocation>(Geolocation.Default);
        services.AddSingleton<IAppInfo>(AppInfo.Current);
        services.AddSingleton<IDeviceInfo>(DeviceInfo.Current);
        services.AddSingleton<ILauncher>(Launcher.Default);
        services.AddSingleton<IMediaPicker>(MediaPicker.Default);
        services.AddSingleton<IDeviceDisplay>(DeviceDisplay.Current);

        return services;
    }
    
    /// <summary>
    /// Singletons, so cache, poll and push state live for the whole app run.
    /// </summary>
    public static IServiceCollection AddServices(this IServiceCollection services)
    {
        services.AddSingleton<IPermissionService, PermissionService>();
        services.AddSingleton<ICacheService, CacheService>();
        services.AddSingleton<IDiagnosticService, DiagnosticService>();
        services.AddSingleton<IPollService, PollService>();
        services.AddSingleton<ILocalPushService, LocalPushService>();

        return services;
    }
    
    public static IServiceCollection AddHelpers(this IServiceCollection services)
    {
        // A singleton is possible because TicketHelper keeps no state of its own beyond the API
        // service.
        services.AddSingleton<ITicketHelper, TicketHelper>();
        
        return services;
    }

    /// <summary>
    /// Fully qualified names keep these salary client types apart from the Driver.Salary namespace.
    /// </summary>
    public static IServiceCollection AddSalaryIntegration(this IServiceCollection services)
    {
        services.AddSingleton<SalaryBack.Client.Abstractions.ISalaryApiOptions, SalaryApiOptions>();
        services.AddSingleton<SalaryBack.Client.Abstractions.ISalaryApiService, SalaryBack.Client.SalaryApiService>();
        services.AddSingleton<SalaryBack.Client.Abstractions.ISalaryApiQuery, SalaryBack.Client.SalaryApiQuery>();
  
        return services;
    }
    
    public static IServiceCollection AddPopups(this IServiceCollection services)
    {
        services.AddTransientPopup<PollPopup, PollPopupViewModel>();
        services.AddTransientPopup<ImagePopup, ImagePopupViewModel>();
        
        return services;
    }

    /// <summary>
    /// Binds the iOS notification manager; this registration is tied to the iOS platform.
    /// </summary>
    public static IServiceCollection AddPlatformSpecificServices(this IServiceCollection services)
    {
        services.AddTransient<INotificationManager, Shared.Platforms.iOS.Services.NotificationManager>();
        
        return services;
    }
}
