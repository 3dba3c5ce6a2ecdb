#pragma warning disable CS0162 // Unreachable code detected
#pragma warning disable CS0219 // Variable is assigned but its value is never used
#pragma warning disable CA1507 // Use nameof to express symbol names

using Common.Enums;
using System.Diagnostics.CodeAnalysis;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Common.DTO
{
    internal sealed partial class RepairTransportContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        /// <summary>
        /// Only null-valued properties are left out on write. Empty strings, zero numbers and false
        /// booleans are still written. Reading is unaffected, so a missing key simply leaves that
        /// member at its default. Default is built from a copy of these options, so this static
        /// instance is never the one bound to the context.
        /// </summary>
        private static readonly JsonSerializerOptions s_defaultOptions = new JsonSerializerOptions
        {
            DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull
        };

        /// <summary>
        /// The default <see cref="RepairTransportContext"/> associated with a default <see cref="JsonSerializerOptions"/> instance.
        /// </summary>
        public static RepairTransportContext Default { get; } = new RepairTransportContext(new JsonSerializerOptions(s_defaultOptions));

        /// <summary>
        /// These pre-encoded names are the exact keys on the wire and must match what the mobile
        /// clients send and expect. No naming policy is set and case-insensitive matching is off by
        /// default, so incoming keys must match these strings letter for letter, including case.
        /// Renaming a C# property does not change these keys, but editing a string here does. All
        /// names are plain ASCII, so the encoded form equals the literal text.
        /// </summary>
        private static readonly JsonEncodedText PropName_Name = JsonEncodedText.Encode("Name");
        private static readonly JsonEncodedText PropName_EntityLinkForPopup = JsonEncodedText.Encode("EntityLinkForPopup");
        private static readonly JsonEncodedText PropName_CreatedByCardUrlLink = JsonEncodedText.Encode("CreatedByCardUrlLink");
        private static readonly JsonEncodedText PropName_CreatedOn = JsonEncodedText.Encode("CreatedOn");
        private static readonly JsonEncodedText PropName_TransportVehicle = JsonEncodedText.Encode("TransportVehicle");
        private static readonly JsonEncodedText PropName_TransportVehicleEntityLink = JsonEncodedText.Encode("TransportVehicleEntityLink");
        private static readonly JsonEncodedText PropName_TransportVehicleColorName = JsonEncodedText.Encode("TransportVehicleColorName");
        private static readonly JsonEncodedText PropName_TransportVehicleModelName = JsonEncodedText.Encode("TransportVehicleModelName");
        private static readonly JsonEncodedText PropName_TransportVehicleNumber = JsonEncodedText.Encode("TransportVehicleNumber");
        private static readonly JsonEncodedText PropName_TransportVehicleNumberCity = JsonEncodedText.Encode("TransportVehicleNumberCity");
        private static readonly JsonEncodedText PropName_TransportVehicleNumPlaces = JsonEncodedText.Encode("TransportVehicleNumPlaces");
        private static readonly JsonEncodedText PropName_FirstDriver = JsonEncodedText.Encode("FirstDriver");
        private static readonly JsonEncodedText PropName_SecondDriver = JsonEncodedText.Encode("SecondDriver");
        private static readonly JsonEncodedText PropName_FirstDriverCardUrlLink = JsonEncodedText.Encode("FirstDriverCardUrlLink");
        private static readonly JsonEncodedText PropName_SecondDriverCardUrlLink = JsonEncodedText.Encode("SecondDriverCardUrlLink");
        /// <summary>
        /// These long flattened names are kept verbatim as wire keys. Shortening one changes the
        /// JSON contract rather than just the code.
        /// </summary>
        private static readonly JsonEncodedText PropName_TransportVehicleTransportModelTransportTypeNameWithNumber = JsonEncodedText.Encode("TransportVehicleTransportModelTransportTypeNameWithNumber");
        private static readonly JsonEncodedText PropName_TransportVehicleTransportModelClusterTransportTransportCategoryNameWithNumber = JsonEncodedText.Encode("TransportVehicleTransportModelClusterTransportTransportCategoryNameWithNumber");
        private static readonly JsonEncodedText PropName_TransportVehicleTransportModelTransportManufacturerName = JsonEncodedText.Encode("TransportVehicleTransportModelTransportManufacturerName");
        private static readonly JsonEncodedText PropName_TransportVehicleLocationCityName = JsonEncodedText.Encode("TransportVehicleLocationCityName");
        /// <summary>
        /// DateFrom and DateFromString are two separate keys. Dropping either one removes that key
        /// from the output, and clients reading it will stop getting the value.
        /// </summary>
        private static readonly JsonEncodedText PropName_DateFrom = JsonEncodedText.Encode("DateFrom");
        private static readonly JsonEncodedText PropName_DateFromString = JsonEncodedText.Encode("DateFromString");
        private static readonly JsonEncodedText PropName_DateTo = JsonEncodedText.Encode("DateTo");
        private static readonly JsonEncodedText PropName_DateToString = JsonEncodedText.Encode("DateToString");
        private static readonly JsonEncodedText PropName_Comment = JsonEncodedText.Encode("Comment");
        private static readonly JsonEncodedText PropName_RepairArea = JsonEncodedText.Encode("RepairArea");
        private static readonly JsonEncodedText PropName_RepairAreaEntityLink = JsonEncodedText.Encode("RepairAreaEntityLink");
        private static readonly JsonEncodedText PropName_RepairAreaNameOnlyLink = JsonEncodedText.Encode("RepairAreaNameOnlyLink");
        private static readonly JsonEncodedText PropName_RepairAreaTypeRepairAreaName = JsonEncodedText.Encode("RepairAreaTypeRepairAreaName");
        private static readonly JsonEncodedText PropName_RepairAreaTypeRepairAreaId = JsonEncodedText.Encode("RepairAreaTypeRepairAreaId");
        /// <summary>
        /// Each value key and its ToString partner is written independently. With WhenWritingNull
        /// in effect, either key can be absent while the other is present.
        /// </summary>
        private static readonly JsonEncodedText PropName_DriverWaitRepair = JsonEncodedText.Encode("DriverWaitRepair");
        private static readonly JsonEncodedText PropName_DriverWaitRepairToString = JsonEncodedText.Encode("DriverWaitRepairToString");
        private static readonly JsonEncodedText PropName_VehicleReturnedToWork = JsonEncodedText.Encode("VehicleReturnedToWork");
        private static readonly JsonEncodedText PropName_VehicleReturnedToWorkToString = JsonEncodedText.Encode("VehicleReturnedToWorkToString");
        private static readonly JsonEncodedText PropName_RepairAreaAddress = JsonEncodedText.Encode("RepairAreaAddress");
        private static readonly JsonEncodedText PropName_RepairAreaLatitude = JsonEncodedText.Encode("RepairAreaLatitude");
        private static readonly JsonEncodedText PropName_RepairAreaLongitude = JsonEncodedText.Encode("RepairAreaLongitude");
        private static readonly JsonEncodedText PropName_Duration = JsonEncodedText.Encode("Duration");
        private static readonly JsonEncodedText PropName_DurationToString = JsonEncodedText.Encode("DurationToString");
        private static readonly JsonEncodedText PropName_WorkOrdersCount = JsonEncodedText.Encode("WorkOrdersCount");
        private static readonly JsonEncodedText PropName_VehicleMileage = JsonEncodedText.Encode("VehicleMileage");
        /// <summary>
        /// The PipelineStatus keys are independent fields, not one nested object. Each is written
        /// or omitted on its own, according to whether it is null.
        /// </summary>
        private static readonly JsonEncodedText PropName_PipelineStatus = JsonEncodedText.Encode("PipelineStatus");
        private static readonly JsonEncodedText PropName_PipelineStatusName = JsonEncodedText.Encode("PipelineStatusName");
        private static readonly JsonEncodedText PropName_PipelineStatusPipelineName = JsonEncodedText.Encode("PipelineStatusPipelineName");
        private static readonly JsonEncodedText PropName_PipelineStatusColorHex = JsonEncodedText.Encode("PipelineStatusColorHex");
        private static readonly JsonEncodedText PropName_PipelineStatusIsEnd = JsonEncodedText.Encode("PipelineStatusIsEnd");
        private static readonly JsonEncodedText PropName_PipelineStatusId = JsonEncodedText.Encode("PipelineStatusId");
        private static readonly JsonEncodedText PropName_PipelineId = JsonEncodedText.Encode("PipelineId");
        private static readonly JsonEncodedText PropName_PipelineStatusToDo = JsonEncodedText.Encode("PipelineStatusToDo");
        private static readonly JsonEncodedText PropName_ShortCardView = JsonEncodedText.Encode("ShortCardView");
        private static readonly JsonEncodedText PropName_EntityType = JsonEncodedText.Encode("EntityType");
        private static readonly JsonEncodedText PropName_EntityTypeToString = JsonEncodedText.Encode("EntityTypeToString");
        private static readonly JsonEncodedText PropName_StatusChangedOn = JsonEncodedText.Encode("StatusChangedOn");
        private static readonly JsonEncodedText PropName_StatusChangedBy = JsonEncodedText.Encode("StatusChangedBy");
        private static readonly JsonEncodedText PropName_Id = JsonEncodedText.Encode("Id");
        private static readonly JsonEncodedText PropName_Text = JsonEncodedText.Encode("Text");
        private static readonly JsonEncodedText PropName_EntityLink = JsonEncodedText.Encode("EntityLink");
        private static readonly JsonEncodedText PropName_EntityUrl = JsonEncodedText.Encode("EntityUrl");
        private static readonly JsonEncodedText PropName_Items = JsonEncodedText.Encode("Items");
    }
}
