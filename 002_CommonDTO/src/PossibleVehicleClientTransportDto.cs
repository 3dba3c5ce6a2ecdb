using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;
using Common.DTO.Comment;
using Common.DTO.File;
using Common.DTO.Users;
using Common.Extencions;
using Common.Interfaces;

namespace Common.DTO;

// WhenWritingNull omits only null members, so non-nullable false and 0 values are still written.
// The filter context uses WhenWritingDefault instead.
[JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull)]
[JsonSerializable(typeof(PossibleVehicleClientTransportDto))]
[JsonSerializable(typeof(ICollection<PossibleVehicleClientDto>))]
[JsonSerializable(typeof(ICollection<UserFileListDto>))]
[JsonSerializable(typeof(PossibleVehicleClientTransportFooterDto))]
[JsonSerializable(typeof(PossibleVehicleClientDto))]
[JsonSerializable(typeof(ICollection<CarLoanApplicationAddressDto>))]
[JsonSerializable(typeof(ICollection<FileListDto>))]
[JsonSerializable(typeof(ICollection<BaseJsonImageDto<FileShortDto>>))]
[JsonSerializable(typeof(ICollection<FileShortDto>))]
[JsonSerializable(typeof(ICollection<PossibleVehicleClientHistoryDto>))]
[JsonSerializable(typeof(ICollection<PossibleVehicleHistoryDto>))]
[JsonSerializable(typeof(CarLoanApplicationAddressFactDto))]
[JsonSerializable(typeof(CarLoanApplicationAddressRegistrationDto))]
[JsonSerializable(typeof(ColleagueDto))]
[JsonSerializable(typeof(CommentDto))]
[JsonSerializable(typeof(FileCarShortDto))]
[JsonSerializable(typeof(ListDto))]
[JsonSerializable(typeof(ListDto<int>))]
[JsonSerializable(typeof(Guid))]
[JsonSerializable(typeof(GuarantorDto))]
[JsonSerializable(typeof(HowPayCascoDto))]
[JsonSerializable(typeof(ICollection<BrandingStatusDto>))]
[JsonSerializable(typeof(ICollection<CompanyOfficeShortDto>))]
[JsonSerializable(typeof(ICollection<EncumbranceClientDto>))]
[JsonSerializable(typeof(ICollection<ExternalCaskoCompanyDto>))]
[JsonSerializable(typeof(ICollection<FuelTypeDto>))]
[JsonSerializable(typeof(ICollection<GearBoxTypeDto>))]
[JsonSerializable(typeof(ICollection<PossibleVehicleClientCASCOAdmissionReasonDto>))]
[JsonSerializable(typeof(ICollection<PossibleVehicleClientCASCORefusingReasonDto>))]
[JsonSerializable(typeof(ICollection<PossibleVehicleClientOSGOPAdmissionReasonDto>))]
[JsonSerializable(typeof(ICollection<PossibleVehicleClientOSGORefusingReasonDto>))]
[JsonSerializable(typeof(ICollection<PossibleVehicleClientOSGAdmissionReasonDto>))]
[JsonSerializable(typeof(ICollection<TaxiLicenseStatusDto>))]
[JsonSerializable(typeof(ICollection<TransportConditionDto>))]
[JsonSerializable(typeof(ICollection<TypesCascoDto>))]
[JsonSerializable(typeof(ICollection<UseForPersonDto>))]
[JsonSerializable(typeof(ICollection<VehicleModelDto>))]
[JsonSerializable(typeof(NotificationDto))]
[JsonSerializable(typeof(OsagoResponseDto))]
[JsonSerializable(typeof(PossibleVehicleClientPersonDto))]
[JsonSerializable(typeof(PossibleVehicleClientPersonCarLoanApplicationPartialDto))]
[JsonSerializable(typeof(PossibleVehicleCSIDto))]
[JsonSerializable(typeof(PossibleVehicleProposalHistoryDto))]
[JsonSerializable(typeof(PossibleVehicleTripperDto))]
[JsonSerializable(typeof(PossibleVehicleVehicleDto))]
[JsonSerializable(typeof(StatusDto))]
[JsonSerializable(typeof(VehiclePriceNewPriceChangedByDto))]
[JsonSerializable(typeof(TypesOsgopDto))]
[JsonSerializable(typeof(TypesOsagoDto))]
[JsonSerializable(typeof(FilesAttachDTO))]
public partial class PossibleVehicleClientTransportContext : JsonSerializerContext
{
}

/// <summary>
/// Serialized through the source-generated context returned by GetContext, so the options above
/// apply to both the list and its footer.
/// </summary>
public class PossibleVehicleClientTransportDto : IContextSerializable
{
    /// <summary>
    /// Starts as an empty list, so an empty result serializes as [] and is not dropped by
    /// WhenWritingNull.
    /// </summary>
    public ICollection<PossibleVehicleClientDto> Items { get; set; } = new List<PossibleVehicleClientDto>();

    /// <summary>
    /// Left null when there is no footer, and the property is then omitted from the JSON.
    /// </summary>
    public PossibleVehicleClientTransportFooterDto? Footer { get; set; }

    /// <summary>
    /// Static, so the context can be obtained without an instance of the DTO.
    /// </summary>
    public static JsonSerializerContext GetContext()
    {
        // Default is the single shared instance generated for this context, built with the options
        // declared on it.
        return PossibleVehicleClientTransportContext.Default;
    }
}
