/*
 * Filter settings for a salary list, grouped by clearing date, newest first, over a date range
 * ending today by default.
 */
using CommunityToolkit.Mvvm.ComponentModel;

using Shared.ViewModels.Base;

using CALVIREL.Common.Extensions;

namespace Driver.ViewModels
{
    public partial class SalaryFilters : BaseFilterViewModel
    {
        public SalaryFilters()
        {
            SelectionGroupType = "DateClearing";
            SelectionOrderType = "Descending";
        }

        [ObservableProperty]
        DateTime? dateFrom = DateTime.Today.StartOfMonth().AddMonths(-2);

        [ObservableProperty]
        DateTime? dateTo = DateTime.Today;

        /// <summary>
        /// Month-and-year headers are used only for clearing-date grouping; any other group value
        /// formats with "0".
        /// </summary>
        public override string DisplayFormat => SelectionGroupType == "DateClearing" ? "MMMM yyyy" : "0";

        /// <summary>
        /// Copies all four settings into a new instance, so changing the copy leaves this one
        /// unchanged.
        /// </summary>
        public override SalaryFilters Clone() => new()
        {
            SelectionGroupType = this.SelectionGroupType,
            SelectionOrderType = this.SelectionOrderType,
            DateFrom = this.DateFrom,
            DateTo = this.DateTo
        };
    }
}
