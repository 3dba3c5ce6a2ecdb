/*
 * Carries a list of equipment items with a separate integer total, and exposes a System.Text.Json
 * serializer context for this type.
 */
using System.Collections.Generic;

namespace Common.DTO
{
    public class VehicleEquipmentTransportDto: Common.Interfaces.IContextSerializable
    {
        /// <summary>
        /// Starts at 0 and is never computed from Items here, so whoever fills the list must set
        /// it.
        /// </summary>
        public int VehicleEquipmentByCategoryTypeVehicleEquipmentTypePriceSum { get; set; } = 0;

        public static System.Text.Json.Serialization.JsonSerializerContext GetContext()
        {
            return VehicleEquipmentTransportContext.Default;
        }

        public List<VehicleEquipmentDto> Items { get; set; } = new List<VehicleEquipmentDto>();
    }
}
