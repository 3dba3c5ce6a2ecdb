using Shared.ViewModels.Base;

namespace Driver.ViewModels;

/// <summary>
/// The equipment list groups by the equipment's category.
/// </summary>
public class VehicleEquipmentsFilters : BaseFilterViewModel
{
    public VehicleEquipmentsFilters()
    {
        SelectionGroupType = nameof(VehicleEquipmentViewModel.Category);
    }

    public override VehicleEquipmentsFilters Clone() =>
        new() { SelectionGroupType = SelectionGroupType, SelectionOrderType = SelectionOrderType };
}
