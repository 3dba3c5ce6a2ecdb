using Common.Enums;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Driver.Pages;
using Driver.Services.Interfaces;
using Driver.ViewModels.Base;

namespace Driver.ViewModels;

/// <summary>
/// The driver's finance sections (work reports, salary, fines), each shown as the rights allow
/// and read again whenever the rights change.
/// </summary>
public partial class FinancesPageViewModel : BasePageViewModel
{
    private readonly IPermissionService _permissionService;

    [ObservableProperty] private bool _showReport;
    [ObservableProperty] private bool _showSalary;
    [ObservableProperty] private bool _showFines;

    /// <summary>
    /// The card shows when any section does.
    /// </summary>
    [ObservableProperty] private bool _showAny;

    /// <summary>
    /// The line between the report and the salary rows.
    /// </summary>
    [ObservableProperty] private bool _showSalaryAndReport;

    /// <summary>
    /// The line above the fines row, when a row stands above it.
    /// </summary>
    [ObservableProperty] private bool _showFineLine;

    public FinancesPageViewModel(IPermissionService permissionService) : base("Мои финансы")
    {
        _permissionService = permissionService;
        _permissionService.PermissionChanged += (_, _) => RefreshSections();
        RefreshSections();
    }

    private void RefreshSections()
    {
        ShowReport = _permissionService.CheckPermissionFunction(PermissionFunctionEnum.MobileAppShowReportDay);
        ShowSalary = _permissionService.CheckPermissionFunction(PermissionFunctionEnum.MobileAppShowSalary);
        ShowFines = _permissionService.CheckPermissionFunction(PermissionFunctionEnum.MobileAppShowFines);
        ShowAny = ShowReport || ShowSalary || ShowFines;
        ShowSalaryAndReport = ShowReport && ShowSalary;
        ShowFineLine = ShowFines && (ShowReport || ShowSalary);
    }

    [RelayCommand]
    private Task OpenReportForWork() => Shell.Current.GoToAsync(nameof(ReportForWorkPage));

    [RelayCommand]
    private Task OpenSalary() => Shell.Current.GoToAsync(nameof(SalaryPage));

    [RelayCommand]
    private Task OpenFine() => Shell.Current.GoToAsync(nameof(FinesPage));
}
