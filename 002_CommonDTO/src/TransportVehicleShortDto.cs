/*
 * Holds a short vehicle record on top of SimpleDto, derives display strings from its fields, and
 * hands out a fixed JsonSerializerContext for serialization.
 */
using Common.Interfaces;
using System.ComponentModel;
using System.Text.Json.Serialization;

namespace Common.DTO
{
    public class TransportVehicleShortDto : SimpleDto, IContextSerializable
    {
        public string? ModelName { get; set; }

        [DisplayName("Транспорт")]
        public string? FullName { get; set; }
        /// <summary>
        /// A null FullName gives an empty Text.
        /// </summary>
        public override string Text => FullName ?? string.Empty;

        public bool HasDefaultDriverForProducer { get; set; }

        public int? DefaultDriverId { get; set; }

        public SimpleDto? Category { get; set; }


        public int? TransportModelTransportTypeId { get; set; }

        /// <summary>
        /// A null Category gives a single space rather than null; Id 3 with Name "Bus" gives "3
        /// Bus".
        /// </summary>
        public string? CategoryName => $"{Category?.Id} {Category?.Name}";

        public int? CompanyOfficeId { get; set; }

        /// <summary>
        /// 17 символов (буквы и цифры)
        /// </summary>
        public string? Vin { get; set; }

        /// <summary>
        /// Null parts concatenate as empty, so " | VIN: " always appears.
        /// </summary>
        public string? TextVin => FullName + " | VIN: " + Vin;

        public static JsonSerializerContext GetContext()
        {
            return TransportVehicleShortContext.Default;
        }
    }
}
