/*
 * Turns a vehicle equipment DTO into a display item. The constructor copies the id and the type
 * and category names, writes a check caption, and derives an icon plus start and end action
 * settings from the availability value. The properties are plain auto-properties that raise no
 * change notifications, so later assignments do not reach bindings.
 */
using Common.DTO;
using Common.Enums;
using CommunityToolkit.Mvvm.ComponentModel;

namespace Driver.ViewModels;

public class VehicleEquipmentViewModel : ObservableObject
{
    public VehicleEquipmentViewModel(VehicleEquipmentDto dto)
    {
        Id = dto.Id;
        Type = dto.VehicleEquipmentByCategoryTypeVehicleEquipmentTypeName;
        Category = dto.VehicleEquipmentByCategoryTypeVehicleEquipmentCategoryName;
        // With no check date the caption says not yet checked; otherwise it joins the checker's
        // initials and the date in dd.MM.yy form.
        CheckedInfo = !dto.CheckedOn.HasValue ? "Еще не проверено" : $"Проверил {dto.CheckedByInitials} {dto.CheckedOn.Value:dd.MM.yy}";
        Available = dto.Available;
        // Any value outside the three named cases falls back to the unknown icon.
        Image = dto.Available switch
        {
            YesNoUnknown.Yes => ImageSource.FromFile("yes"),
            YesNoUnknown.No => ImageSource.FromFile("no"),
            YesNoUnknown.Unknown => ImageSource.FromFile("unknown"),
            _ => ImageSource.FromFile("unknown"),
        };
        // The start action offers Yes, but when the item is already Yes it offers Unknown instead,
        // in yellow and at size 150 instead of 75.
        StartItemColor = (dto.Available == YesNoUnknown.Yes ? "Yellow" : "Green");
        StartItemText = (dto.Available == YesNoUnknown.Yes ? "Неизвестно" : "Да");
        StartImage = (dto.Available == YesNoUnknown.Yes ? "unknown" : "yes");
        StartSize = (dto.Available == YesNoUnknown.Yes ? 150 : 75);
        // The end action mirrors the start action for No.
        EndItemColor = (dto.Available == YesNoUnknown.No ? "Yellow" : "Red");
        EndItemText = (dto.Available == YesNoUnknown.No ? "Неизвестно" : "Нет");
        EndImage = (dto.Available == YesNoUnknown.No ? "unknown" : "no");
        EndSize = (dto.Available == YesNoUnknown.No ? 150 : 75);
    }
    
    public string StartItemText { get; set; }
    public string StartItemColor { get; set; }
    public string StartImage { get; set; }
    public double StartSize { get; set; }
    public string EndItemText { get; set; }
    public string EndItemColor { get; set; }
    public string EndImage { get; set; }
    public double EndSize { get; set; }
    public int Id { get; set; }
    public string Type { get; set; }
    public string Category { get; set; }
    public YesNoUnknown Available { get; set; }
    public string CheckedInfo { get; set; }
    public ImageSource Image { get; set; }
}
