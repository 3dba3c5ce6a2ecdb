/*
 * Declares a filter object made only of nullable criteria on top of BaseFilterDto, with a
 * source-generated System.Text.Json context for it. The context uses WhenWritingDefault, so when
 * serialized through it, any criterion left null is left out of the JSON rather than written as
 * null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;
using Common.DTO.Code;
using Common.Extencions;
using Common.Interfaces;
using Common.DTO.Address;
using Common.DTO.Comment;
using Common.Extencions;
using Common.Interfaces;

namespace Common.DTO
{
    [JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingDefault)]
    [JsonSerializable(typeof(PossibleVehicleClientFilterDto))]
    internal sealed partial class PossibleVehicleClientFilterContext : JsonSerializerContext
    {
        // The compiler generates the appropriate serialization logic.
    }
    
    /// <summary>
    /// Every criterion is nullable, so null means unset. No property here checks its value or
    /// relates it to another.
    /// </summary>
    public class PossibleVehicleClientFilterDto:BaseFilterDto
    {
        /// <summary>
        /// From/To pairs like this one are independent properties, and nothing here requires From
        /// to be no later than To.
        /// </summary>
        public DateTime? DatePurchaseFrom { get; set; }
        public DateTime? DatePurchaseTo { get; set; }
        public string? SearchText { get; set; }
        /// <summary>
        /// Lists count as unset only when null. An empty list is not the default value, so the
        /// context still writes it, for example "Vehicles": [].
        /// </summary>
        public List<int>? Vehicles { get; set; }
        public List<int>? DriverCity { get; set; }
        /// <summary>
        /// Unlike the list criteria, this takes a single integer.
        /// </summary>
        public int? LimitToRidesByDriver { get; set; }
        public bool? ShowCars { get; set; }
        /// <summary>
        /// Income and price bounds are decimal, while the estimated-cost and mileage bounds further
        /// down are int.
        /// </summary>
        public decimal? PotentialMonthlyIncomeFrom { get; set; }
        public decimal? PotentialMonthlyIncomeTo { get; set; }
        public decimal? VehiclePriceFrom { get; set; }
        public decimal? VehiclePriceTo { get; set; }
        public bool? VehicleFuelCard { get; set; }
        public bool? HasTachographAndSatelliteNavigation { get; set; }
        public bool? FreeFromEncumbrances { get; set; }
        public bool? HasFuelSensor { get; set; }
        public bool? HasNavigationId { get; set; }
        public List<int>? BrandingStatuses { get; set; }
        public List<int>? TransportConditions { get; set; }
        public List<int>? LoanTypes { get; set; }
        public List<int>? ProrumentVehicles { get; set; }
        public List<int>? PurchaseType { get; set; }
        public bool? HasStateNumber { get; set; }
        public List<int>? CompanyOffices { get; set; }
        public string? StateNumber { get; set; }
        public string? Vin { get; set; }
        public string? Passport { get; set; }
        public string? VehicleCertificate { get; set; }
        public bool? VisibleInCalculator { get; set; }
        public List<int>? TypesCasco { get; set; }
        public List<int>? TypesOsago { get; set; }
        public List<int>? TypesOsgop { get; set; }
        public List<int>? HowPayCasco { get; set; }
        public bool? AgreedRejectionExtendCasco { get; set; }
        /// <summary>
        /// Integer bounds. A fractional value cannot be held here.
        /// </summary>
        public int? VehicleEstimatedCostFrom { get; set; }
        public int? VehicleEstimatedCostTo { get; set; }
        public int? MileageFrom { get; set; }
        public int? MileageTo { get; set; }
        public List<int>? VehicleEstimatedCostChangedBy { get; set; }
        public List<int>? EncumbranceClients { get; set; }
        public bool? HasVehicleTaxiLicense { get; set; }
        public List<int>? TaxiLicenseStatus { get; set; }
    }
}
