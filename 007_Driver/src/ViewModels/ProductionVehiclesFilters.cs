/*
 * Holds the filter state for a production vehicles list: search text, a date and four selectable
 * items, each exposed as a change-notifying property generated from its backing field. The
 * constructor sets the starting values, DisplayFormat picks a format from the grouping, and Clone
 * copies every setting into a new instance.
 */
using System;
using Shared.ViewModels.Base;
using CommunityToolkit.Mvvm.ComponentModel;
using Common.DTO;

namespace Driver.ViewModels;

public partial class ProductionVehiclesFilters : BaseFilterViewModel
{
    [ObservableProperty]
    private string searchText;
    [ObservableProperty]
    private DateTime filterDate;
    [ObservableProperty]
    private SimpleDto vehicle;
    [ObservableProperty]
    private SimpleDto driver;
    [ObservableProperty]
    private SimpleDto timeInterval;
    [ObservableProperty]
    private SimpleDto rideRelease;

    public ProductionVehiclesFilters()
    {
        // Every field gets a non-null starting value, so a fresh instance exposes no null filter.
        searchText = string.Empty;
        filterDate = DateTime.Today;
        vehicle = new SimpleDto { Id = -1 };
        driver = new SimpleDto { Id = -1 };
        timeInterval = new SimpleDto { Id = -1 };
        rideRelease = new SimpleDto { Id = 0 };
        SelectionGroupType = "StartDate";
    }

    /// <summary>
    /// Grouping by RideReleasedOnDate yields "dd.MM.yyyy"; any other grouping, including the
    /// default StartDate, yields "0".
    /// </summary>
    public override string DisplayFormat => SelectionGroupType == "RideReleasedOnDate" ? "dd.MM.yyyy" : "0";
    /// <summary>
    /// The grouping and ordering base settings are copied along with the six filter values.
    /// </summary>
    public override ProductionVehiclesFilters Clone() =>
        new ()
        {
            SelectionGroupType = SelectionGroupType,
            SelectionOrderType = SelectionOrderType,
            SearchText = this.SearchText,
            FilterDate = this.FilterDate,
            Vehicle = this.Vehicle,
            Driver = this.Driver,
            TimeInterval = this.TimeInterval,
            RideRelease = this.RideRelease
        };
}
