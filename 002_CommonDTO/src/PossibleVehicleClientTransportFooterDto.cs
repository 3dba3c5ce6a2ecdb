/*
 * Holds nullable footer totals for a vehicle list: integer sums and counts plus decimal insurance
 * costs. It has no logic of its own, so whatever code fills it decides every value, and any
 * property left unset stays null.
 */
using System.Text.Json.Serialization;

namespace Common.DTO;



public class PossibleVehicleClientTransportFooterDto
{
    /// <summary>Средняя сумма, после всех расчетов.</summary>
    public int? TotalVehicleVehiclePrice { get; set; }

    /// <summary>Сумма возможной комиссии.</summary>
    public int? TotalVehiclePotentialMonthlyIncome { get; set; }

    /// <summary>
    /// Each counter is an int? so that null, meaning nothing was set, stays distinct from a real
    /// count of zero.
    /// </summary>
    public int? VehicleStsFilesCount { get; set; }
    public int? VehiclePtsFilesCount { get; set; }
    public int? VehicleTtContractFilesCount { get; set; }
    public int? DiagnosticCardValidToCount { get; set; }
    public int? VehicleOsagoValidToCount { get; set; }
    public int? VehicleOsgopValidToCount { get; set; }
    public int? VehicleCascoValidToCount { get; set; }
    public int? VehicleTachographCertificateValidToCount { get; set; }
    public int? VehicleVinCount { get; set; }
    public int? VehicleStsCount { get; set; }
    public int? DiagnosticCardNumberCount { get; set; }
    public int? VehicleVehicleCertificateDateCount { get; set; }
    public int? FuelCardCount { get; set; }
    public int? VehicleHasTachographAndSatelliteNavigationCount { get; set; }
    public int? VehicleGlonassIdCount { get; set; }
    public int? VehicleWialonIdCount { get; set; }
    public int? VehicleYearsToBuyVehicleCount { get; set; }
    public int? VehicleFuelConsumptionRateConsumptionOnKilometerCount { get; set; }
    public int? VehicleFuelConsumptionRateDateCount { get; set; }
    public int? VehicleFuelSensorInstallationDateCount { get; set; }
    public int? VehicleDatePurchaseCount { get; set; }
    /// <summary>
    /// Being int?, this sum can hold at most 2,147,483,647, so whatever fills it must keep the
    /// total within that range.
    /// </summary>
    public int? VehicleLastMileageSum { get; set; }
    public int? VehicleOsgopPrice { get; set; }
    public int? VehicleEstimatedCost { get; set; }

    /// <summary>ОСАГО.</summary>
    public decimal? VehicleCostLastOsago { get; set; }

    /// <summary>КАСКО.</summary>
    public decimal? VehicleCostLastCasco { get; set; }

    /// <summary>ОСГОП.</summary>
    public decimal? VehicleCostLastOsgop { get; set; }

    /// <summary>
    /// Decimal like the insurance costs above it, so money values keep fractional digits that the
    /// int totals cannot hold.
    /// </summary>
    public decimal? VehicleCostLastInsuranceDocuments { get; set; }
}
