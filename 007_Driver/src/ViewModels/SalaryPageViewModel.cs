/*
 * Loads the logged-in employee's salary reconciliation for a date range and turns it into totals
 * and a list for the page. RefreshReport stops with a toast when offline. The range defaults to
 * the last two months up to now unless the filters set either bound; the entries are then fetched,
 * and on failure the collection is cleared. On success it computes accruals minus payments,
 * formats three sums plus a balance label and colour, and lists only income entries, newest first.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using CommunityToolkit.Maui.Alerts;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Driver.ViewModels.Base;
using SalaryBack.Client.Abstractions;
using SalaryBack.DTO;
using Shared.Extensions;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Networking;
using Microsoft.Maui.Storage;

namespace Driver.ViewModels;

[QueryProperty(nameof(IsRefreshing), nameof(IsRefreshing))]
public partial class SalaryPageViewModel : CollectionViewPage<SalaryModel, SalaryFilters>
{
    private ISalaryApiService _salaryApiService;
    private IConnectivity _connectivity;
    private IPreferences _preferences;
    
    public SalaryPageViewModel(ISalaryApiService salaryApiService,
        IConnectivity connectivity,
        IPreferences preferences) : base("Зарплата", true)
    {
        _salaryApiService = salaryApiService;
        _connectivity = connectivity;
        _preferences = preferences;
    }

    [ObservableProperty]
    private string resultSum = string.Empty;
    
    [ObservableProperty]
    private string resultAccrual = string.Empty;

    [ObservableProperty]
    private string resultPaid = string.Empty;
    
    [ObservableProperty]
    private string pageLabel = string.Empty;
    
    [ObservableProperty]
    private string saldoText = string.Empty;

    [ObservableProperty]
    private string saldoColor = string.Empty;
    
    [RelayCommand]
    private async Task RefreshReport()
    {
        if (_connectivity.NoInternet())
        {
            var toast = Toast.Make("Проверьте подключение к сети", textSize: 14);
            await toast.Show();
            return;
        }
        
        // Defaults to 0 when no employee id is stored.
        var employeeId = _preferences.Get("LoggedEmployeeId", 0);
        var dateSet = new ReconciliationFilterDto
        {
            MonthStart = DateTime.Now.AddMonths(-2),
            MonthEnd = DateTime.Now,
            Employee = employeeId
        };
        
        // Each bound is overridden independently, so setting only DateFrom still ends the range at
        // now.
        if (Filters.DateFrom.HasValue)
        {
            dateSet.MonthStart = Filters.DateFrom.Value;
        }

        if (Filters.DateTo.HasValue)
        {
            dateSet.MonthEnd = Filters.DateTo.Value;
        }
        
        var result = await _salaryApiService.Reconciliation()
            .GetReconciliationForMobile(dateSet).Safe();
        
        // Only the collection is cleared here; the sum, label and colour properties keep whatever
        // values they had.
        if (!result.Success)
        {
            SetDataInCollection([]);
            return;
        }

        // Non-income entries count as accrued and income entries as paid. Accrued 50 000 and paid
        // 30 000 give 20 000, shown with the green label. Paid 60 000 gives −10 000, shown as 10
        // 000 via Math.Abs with the red label.
        var total = result.Data.Where(c => !c.Income).Sum(r => r.Sum) - result.Data.Where(c => c.Income).Sum(r => r.Sum);
        ResultSum = $"{Math.Abs(total):n0} ₽";
        ResultAccrual = $"{result.Data.Where(c => !c.Income).Sum(r => r.Sum):n0} ₽";
        ResultPaid = $"{result.Data.Where(c => c.Income).Sum(r => r.Sum):n0} ₽";
        // Built from the filters alone, so an unset bound prints as empty even when the request
        // used the default.
        PageLabel = $"{Filters.DateFrom?.ToString("MMMM yyyy")} - {Filters.DateTo?.ToString("MMMM yyyy")}";
        SaldoText = total >= 0 ? "Получить ЗП" : "Получено авансов";
        SaldoColor = total >= 0 ? "Green" : "Red";
        
        var res = result.Data.Select(c => new SalaryModel(c));
        // Only income entries reach the list, although the totals above use all entries.
        var filterResult = res.OrderByDescending(c => c.DateClearing)
            .Where(f => f.Income);
        SetDataInCollection(filterResult.ToList());
    }
    
    [RelayCommand]
    private void LoadDataForFilters()
    {
        IsBusy = false;
    }
}
