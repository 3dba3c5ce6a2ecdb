/*
 * Carries the criteria for a production vehicle ride query: a required date plus optional vehicle,
 * driver, release-state and search-text values, with a static accessor for its JSON serializer
 * context.
 */
using System;
using System.Text.Json.Serialization;

namespace Common.DTO
{
    /// <summary>
    /// Filter DTO for vehicle ride (production vehicle trips) queries.
    /// </summary>
    public class ProductionVehicleRideFilterDto : BaseFilterDto, Common.Interfaces.IContextSerializable
    {
        public DateOnly Date { get; set; }

        public int? VehicleId { get; set; }

        public int? DriverId { get; set; }

        public bool? RideReleased { get; set; }

        /// <summary>
        /// Starts as an empty string rather than null.
        /// </summary>
        public string SearchString { get; set; } = string.Empty;

        /// <summary>
        /// Static, so callers can get the context without an instance; returns the shared Default
        /// instance.
        /// </summary>
        public static JsonSerializerContext GetContext()
        {
            return ProductionVehicleRideFilterContext.Default;
        }
    }
}
