using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;

using Shared.ViewModels.Base;

namespace Driver.ViewModels;

public class PastRidesFilters : BaseFilterViewModel
{
    [GeneratedCode("CommunityToolkit.Mvvm.SourceGenerators.ObservablePropertyGenerator", "8.4.0.0")]
    [ExcludeFromCodeCoverage]
    public DateTime DateFrom
    {
        get => dateFrom;
        set
        {
            if (!EqualityComparer<DateTime>.Default.Equals(dateFrom, value))
            {
                dateFrom = value;
                OnPropertyChanged();
            }
        }
    }
    [GeneratedCode("CommunityToolkit.Mvvm.SourceGenerators.ObservablePropertyGenerator", "8.4.0.0")]
    [ExcludeFromCodeCoverage]
    public DateTime DateTo
    {
        get => dateTo;
        set
        {
            if (!EqualityComparer<DateTime>.Default.Equals(dateTo, value))
            {
                dateTo = value;
                OnPropertyChanged();
            }
        }
    }
    [GeneratedCode("CommunityToolkit.Mvvm.SourceGenerators.ObservablePropertyGenerator", "8.4.0.0")]
    [ExcludeFromCodeCoverage]
    public Common.DTO.SimpleDto OrderType
    {
        get => orderType;
        set
        {
            if (!EqualityComparer<Common.DTO.SimpleDto>.Default.Equals(orderType, value))
            {
                orderType = value;
                OnPropertyChanged();
            }
        }
    }
    
    private DateTime dateFrom;
    private DateTime dateTo;
    private Common.DTO.SimpleDto orderType;

    public PastRidesFilters()
    {
        dateFrom = DateTime.Today.AddDays(-1);
        dateTo = DateTime.Today;
        orderType = new Common.DTO.SimpleDto() {  Id = -1 };

        SelectionGroupType = "DtStartDate";
    }

    public override string DisplayFormat => SelectionGroupType == "DtStartDate" ? "{0:d MMMM, dddd}" : "0";

    public override PastRidesFilters Clone()
    {
        return new PastRidesFilters()
        {
            SelectionGroupType = this.SelectionGroupType,
            SelectionOrderType = this.SelectionOrderType,
            DateFrom = this.DateFrom,
            DateTo = this.DateTo,
            OrderType = this.OrderType,
        };
    }
}
