/*
 * Carries one fine record as a flat set of display fields. Each linked driver, vehicle, ride, road
 * accident and payment order appears as a nested SimpleDto or an id, and also as ready-made
 * strings such as names and links. FineDto adds these fields to the pipeline and identity fields
 * it inherits from PipelineEntityDto and BaseDto. FineContext, below, has the System.Text.Json
 * source generator emit serialization code for lists of FineDto. With WhenWritingNull, null
 * references and empty nullable values are left out of the written JSON, while non-nullable
 * members such as DriverId, VehicleId and CreatedOn are always written.
 */
using System.Text.Json.Serialization;
using Common.Enums;

namespace Common.DTO;

/// <summary>
/// No member here computes or checks a value; every field is filled by whatever builds the
/// instance. Pairs such as FinePayStatus and FinePayStatusToString, or TypeFine and TypeFineName,
/// can therefore disagree if only one of them is set.
/// </summary>
public class FineDto : PipelineEntityDto
{
	public string CreatedByCardUrlLink { get; set; }

	public DateTime                   CreatedOn           { get; set; }
	/// <summary>
	/// Driver, RoadAccident, TypeFine and ResponsibleForFine are nested objects, while ids, names
	/// and links tied to them are also kept in separate flat fields.
	/// </summary>
	public SimpleDto                  Driver              { get; set; }
	public string                     DriverCardUrlLink   { get; set; }
	public string                     DriverInitials      { get; set; }
	public string                     RideDriverEntityLink { get; set; } // driver link if Ride is not null
	public int?                       RideDriverId        { get; set; }      // driver of Ride
	public string                     RideDriverName      { get; set; }    // driver name of Ride
	public SimpleDto                  RoadAccident        { get; set; }
	public SimpleDto                  TypeFine            { get; set; }

	/// <summary>
	/// Vehicle of ride if exist, else vehicle by driver
	/// </summary>
	public SimpleDto Vehicle { get; set; }

	/// <summary>
	/// Vehicle uin of ride if exist, else vehicle by driver
	/// </summary>
	public string VehicleVin { get; set; }

	public string    VehicleTransportModelTransportTypeName             { get; set; }
	public string    VehicleTransportModelClusterTransportTransportCategoryName { get; set; }
	public string    VehicleTransportModelName                          { get; set; }
	public string    VehicleTransportModelTransportManufacturerName     { get; set; }
	public string    VehicleLocationCityName                            { get; set; }
	/// <summary>
	/// Null here means no amount is set, and when writing through FineContext it drops the key from
	/// the JSON; zero is a real amount and is written.
	/// </summary>
	public decimal?  Sum                                                { get; set; }
	public string    FinePayStatusToString                              { get; set; }
	public FinePayStatusEnum FinePayStatus                              { get; set; }
	public DateTime? Date                                               { get; set; }
	public DateTime? DecisionDate                                       { get; set; }
	/// <summary>
	/// This and Code, Repeated, RepeatedToString, TypeOfFineString and KPI have private setters
	/// that nothing in the class calls. System.Text.Json does not use non-public setters when
	/// reading, so on a deserialized instance they keep their defaults: null, or false for
	/// Repeated.
	/// </summary>
	public DateTime? DecisionDateDeadline                               { get; private set; }
	public string    UinFromYgibdd                                      { get; set; }
	/// <summary>
	/// Unlike RideDriverId, this is not nullable, so an unset driver reads as 0 and is still
	/// written to JSON; VehicleId behaves the same way.
	/// </summary>
	public int       DriverId                                           { get; set; }
	public string    TypeFineName                                       { get; set; }
	public string    VehicleEntityLinkWithFullName                      { get; set; }
	public string    VehicleFullName                                    { get; set; }
	public string    VehicleModelName                                   { get; set; }
	public string    VehicleGovNumber                                   { get; set; }
	public int       VehicleId                                          { get; set; }
	public string    RoadAccidentEntityLink                             { get; set; }
	public int?      Number                                             { get; set; }
	public string    Comment                                            { get; set; }
	public string    FineFor                                            { get; set; }
	public string    Code                                               { get; private set; }
	public DateTime? DiscountDate                                       { get; set; }
	public string    OrdinanceLink                                      { get; set; }
	public string    PhotoViolationLink                                 { get; set; }
	public string    PayOrderLink                                       { get; set; }
	public decimal?  CurrentSumWithDiscount                             { get; set; }
	public DateTime? LastUpdateFineInfo                                 { get; set; }
	public int?      PaymentOrderId                                     { get; set; }
	public string    PaymentOrderEntityUrl                              { get; set; }
	public string    ResponsibleForFineCardUrlLink                      { get; set; }
	public string    ResponsibleForFineInitials                         { get; set; }
	public SimpleDto ResponsibleForFine                                 { get; set; }
	public bool      Repeated                                           { get; private set; }
	public string    RepeatedToString                                   { get; private set; }
	public string    TypeOfFineString                                   { get; private set; }
	public string    KPI                                                { get; private set; }
	public EmployeeShortDto CreatedBy                                   { get; set; }
	public int?      RideId                                             { get; set; }
	/// <summary>
	/// Three-state flag: a null value leaves the key out of written JSON, so a reader sees the same
	/// thing as for a flag never set.
	/// </summary>
	public bool?     HasAttempToCreatInvoice                            { get; set; }
	public int?      RecipientLegalEntityId                             { get; set; }
	public bool?     LegalEntityRequisitesFilled                        { get; set; }
	public int?      InvoiceId                                          { get; set; }
	public string    Kbk                                                { get; set; }
	/// <summary>
	/// Sts, OffenseLocation and GisPodrazdelenie are virtual, so a derived DTO can override how
	/// they are stored or computed.
	/// </summary>
	public virtual string Sts                                                { get; set; }
	public virtual string OffenseLocation                                    { get; set; }
	public virtual string GisPodrazdelenie                                   { get; set; }
}

[JsonSerializable(typeof(List<FineDto>))]
[JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull)]
internal sealed partial class FineContext : JsonSerializerContext
{
}
