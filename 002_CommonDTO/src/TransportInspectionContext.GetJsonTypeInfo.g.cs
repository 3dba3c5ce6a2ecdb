#nullable enable

using Common.Enums;
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Common.DTO;

internal sealed partial class TransportInspectionContext : JsonSerializerContext
{
    /// <summary>
    /// Writes one inspection record as a JSON object. Every member that is null, or that equals its
    /// default for non-nullable value types, is omitted.
    /// </summary>
    private void TransportInspectionDtoSerializeHandler(Utf8JsonWriter writer, TransportInspectionDto? value)
    {
        // A null record becomes JSON null. This is also how a null element inside a list is
        // written.
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        // Properties appear in the output in the order of the checks below, so moving a block
        // changes the property order.
        writer.WriteStartObject();

        // Inspection Dto properties
        global::System.DateTime? valueTObjInspectionDate = value.InspectionDate;
        // Nullable and reference members are skipped only when null. An empty string is still
        // written as "", and a bool? holding false is written as false.
        if (valueTObjInspectionDate != null)
        {
            writer.WritePropertyName(PropName_InspectionDate);
            // Because of the null check above, the property is dropped rather than written as
            // null. The nullable metadata uses a matching converter from the options if one is
            // registered.
            JsonSerializer.Serialize(writer, valueTObjInspectionDate, NullableDateTime);
        }
        global::Common.DTO.SimpleDto? valueObjInspectionSimpleDto = value.Inspection;
        if (valueObjInspectionSimpleDto != null)
        {
            writer.WritePropertyName(PropName_Inspection);
            SimpleDtoSerializeHandler(writer, valueObjInspectionSimpleDto);
        }
        int? valueTObjInspectionFaultTypeId = value.InspectionFaultTypeId;
        if (valueTObjInspectionFaultTypeId != null)
        {
            writer.WritePropertyName(PropName_InspectionFaultTypeId);
            JsonSerializer.Serialize(writer, valueTObjInspectionFaultTypeId, NullableInt32);
        }
        int? valueTObjInspectionFaultTypeFaultCategoryId = value.InspectionFaultTypeFaultCategoryId;
        if (valueTObjInspectionFaultTypeFaultCategoryId != null)
        {
            writer.WritePropertyName(PropName_InspectionFaultTypeFaultCategoryId);
            JsonSerializer.Serialize(writer, valueTObjInspectionFaultTypeFaultCategoryId, NullableInt32);
        }
        string? valueStrInspectionName = value.InspectionName;
        if (valueStrInspectionName != null)
        {
            writer.WriteString(PropName_InspectionName, valueStrInspectionName);
        }
        global::Common.DTO.SimpleDto? valueObjInspectionResult = value.InspectionResult;
        if (valueObjInspectionResult != null)
        {
            writer.WritePropertyName(PropName_InspectionResult);
            SimpleDtoSerializeHandler(writer, valueObjInspectionResult);
        }
        string? valueStrInspectionResultName = value.InspectionResultName;
        if (valueStrInspectionResultName != null)
        {
            writer.WriteString(PropName_InspectionResultName, valueStrInspectionResultName);
        }
        bool? valueTObjInspectionResultNorm = value.InspectionResultNorm;
        if (valueTObjInspectionResultNorm != null)
        {
            writer.WritePropertyName(PropName_InspectionResultNorm);
            JsonSerializer.Serialize(writer, valueTObjInspectionResultNorm, NullableBoolean);
        }
        string? valueStrNorm = value.Norm;
        if (valueStrNorm != null)
        {
            writer.WriteString(PropName_Norm, valueStrNorm);
        }
        global::Common.DTO.SimpleDto? valueObjTransportVehicle = value.TransportVehicle;
        if (valueObjTransportVehicle != null)
        {
            writer.WritePropertyName(PropName_TransportVehicle);
            SimpleDtoSerializeHandler(writer, valueObjTransportVehicle);
        }
        string? valueStrTransportVehicleEntityLinkWithFullName = value.TransportVehicleEntityLinkWithFullName;
        if (valueStrTransportVehicleEntityLinkWithFullName != null)
        {
            writer.WriteString(PropName_TransportVehicleEntityLinkWithFullName, valueStrTransportVehicleEntityLinkWithFullName);
        }
        string? valueStrTransportVehicleFullName = value.TransportVehicleFullName;
        if (valueStrTransportVehicleFullName != null)
        {
            writer.WriteString(PropName_TransportVehicleFullName, valueStrTransportVehicleFullName);
        }
        string? valueStrTransportVehicleTransportModelTransportTypeName = value.TransportVehicleTransportModelTransportTypeName;
        if (valueStrTransportVehicleTransportModelTransportTypeName != null)
        {
            writer.WriteString(PropName_TransportVehicleTransportModelTransportTypeName, valueStrTransportVehicleTransportModelTransportTypeName);
        }
        string? valueStrTransportVehicleTransportModelClusterTransportTransportCategoryName = value.TransportVehicleTransportModelClusterTransportTransportCategoryName;
        if (valueStrTransportVehicleTransportModelClusterTransportTransportCategoryName != null)
        {
            writer.WriteString(PropName_TransportVehicleTransportModelClusterTransportTransportCategoryName, valueStrTransportVehicleTransportModelClusterTransportTransportCategoryName);
        }
        string? valueStrTransportVehicleTransportManufacturerName = value.TransportVehicleTransportManufacturerName;
        if (valueStrTransportVehicleTransportManufacturerName != null)
        {
            writer.WriteString(PropName_TransportVehicleTransportManufacturerName, valueStrTransportVehicleTransportManufacturerName);
        }
        string? valueStrTransportVehicleTransportModelName = value.TransportVehicleTransportModelName;
        if (valueStrTransportVehicleTransportModelName != null)
        {
            writer.WriteString(PropName_TransportVehicleTransportModelName, valueStrTransportVehicleTransportModelName);
        }
        string? valueStrTransportVehicleLocationCityName = value.TransportVehicleLocationCityName;
        if (valueStrTransportVehicleLocationCityName != null)
        {
            writer.WriteString(PropName_TransportVehicleLocationCityName, valueStrTransportVehicleLocationCityName);
        }
        string? valueStrTransportVehicleModelName = value.TransportVehicleModelName;
        if (valueStrTransportVehicleModelName != null)
        {
            writer.WriteString(PropName_TransportVehicleModelName, valueStrTransportVehicleModelName);
        }
        string? valueStrTransportVehicleGovNumber = value.TransportVehicleGovNumber;
        if (valueStrTransportVehicleGovNumber != null)
        {
            writer.WriteString(PropName_TransportVehicleGovNumber, valueStrTransportVehicleGovNumber);
        }
        int valueTransportVehicleTransportModelTransportTypeId = value.TransportVehicleTransportModelTransportTypeId;
        // Non-nullable value members are left out when they hold their default, so a type id of 0
        // is never written and a reader cannot tell 0 from a missing value.
        if (!global::System.Collections.Generic.EqualityComparer<int>.Default.Equals(default, valueTransportVehicleTransportModelTransportTypeId))
        {
            writer.WriteNumber(PropName_TransportVehicleTransportModelTransportTypeId, valueTransportVehicleTransportModelTransportTypeId);
        }
        global::Common.DTO.SimpleDto? valueObjInspectedBy = value.InspectedBy;
        if (valueObjInspectedBy != null)
        {
            writer.WritePropertyName(PropName_InspectedBy);
            SimpleDtoSerializeHandler(writer, valueObjInspectedBy);
        }
        string? valueStrInspectedByInitials = value.InspectedByInitials;
        if (valueStrInspectedByInitials != null)
        {
            writer.WriteString(PropName_InspectedByInitials, valueStrInspectedByInitials);
        }
        string? valueStrInspectedByCardUrlLink = value.InspectedByCardUrlLink;
        if (valueStrInspectedByCardUrlLink != null)
        {
            writer.WriteString(PropName_InspectedByCardUrlLink, valueStrInspectedByCardUrlLink);
        }
        string? valueStrRequestAcceptedByInitials = value.RequestAcceptedByInitials;
        if (valueStrRequestAcceptedByInitials != null)
        {
            writer.WriteString(PropName_RequestAcceptedByInitials, valueStrRequestAcceptedByInitials);
        }
        string? valueStrRequestAcceptedByCardUrlLink = value.RequestAcceptedByCardUrlLink;
        if (valueStrRequestAcceptedByCardUrlLink != null)
        {
            writer.WriteString(PropName_RequestAcceptedByCardUrlLink, valueStrRequestAcceptedByCardUrlLink);
        }
        string? valueStrTransportFailureEntityLink = value.TransportFailureEntityLink;
        if (valueStrTransportFailureEntityLink != null)
        {
            writer.WriteString(PropName_TransportFailureEntityLink, valueStrTransportFailureEntityLink);
        }
        string? valueStrTransportFailureDescription = value.TransportFailureDescription;
        if (valueStrTransportFailureDescription != null)
        {
            writer.WriteString(PropName_TransportFailureDescription, valueStrTransportFailureDescription);
        }
        global::Common.Enums.TransportInspectionTiming? valueTObjInspectionInspectionTiming = value.InspectionInspectionTiming;
        if (valueTObjInspectionInspectionTiming != null)
        {
            writer.WritePropertyName(PropName_InspectionInspectionTiming);
            JsonSerializer.Serialize(writer, valueTObjInspectionInspectionTiming, NullableTransportInspectionTiming);
        }
        string? valueStrInspectionTimingName = value.InspectionTimingName;
        if (valueStrInspectionTimingName != null)
        {
            writer.WriteString(PropName_InspectionTimingName, valueStrInspectionTimingName);
        }
        global::System.Collections.Generic.List<int>? valueObjPhotoIds = value.PhotoIds;
        if (valueObjPhotoIds != null)
        {
            writer.WritePropertyName(PropName_PhotoIds);
            // Each id is written as a bare JSON number, so ids 3 and 7 come out as [3,7].
            ListInt32SerializeHandler(writer, valueObjPhotoIds);
        }
        global::Common.DTO.EmployeeShortDto? valueObjCreatedBy = value.CreatedBy;
        if (valueObjCreatedBy != null)
        {
            writer.WritePropertyName(PropName_CreatedBy);
            EmployeeShortDtoSerializeHandler(writer, valueObjCreatedBy);
        }
        string? valueStrCreatedByCardUrlLink = value.CreatedByCardUrlLink;
        if (valueStrCreatedByCardUrlLink != null)
        {
            writer.WriteString(PropName_CreatedByCardUrlLink, valueStrCreatedByCardUrlLink);
        }
        string? valueStrCreatedByName = value.CreatedByName;
        if (valueStrCreatedByName != null)
        {
            writer.WriteString(PropName_CreatedByName, valueStrCreatedByName);
        }
        global::System.DateTime valueCreatedOn = value.CreatedOn;
        // A CreatedOn equal to default(DateTime), which is DateTime.MinValue, is omitted entirely.
        if (!global::System.Collections.Generic.EqualityComparer<global::System.DateTime>.Default.Equals(default, valueCreatedOn))
        {
            // Written directly by the writer in its ISO 8601 form, so a DateTime converter
            // registered in the options does not apply here. The nullable date members go through
            // NullableDateTime instead, and that one does pick up such a converter.
            writer.WriteString(PropName_CreatedOn, valueCreatedOn);
        }
        int valueInspectionPhotoCount = value.InspectionPhotoCount;
        // A photo count of 0 is omitted like any other default int. PhotoIds is still written as
        // [] when the list is empty but not null, so the two can disagree in the output.
        if (!global::System.Collections.Generic.EqualityComparer<int>.Default.Equals(default, valueInspectionPhotoCount))
        {
            writer.WriteNumber(PropName_InspectionPhotoCount, valueInspectionPhotoCount);
        }
        string? valueStrDriverName = value.DriverName;
        if (valueStrDriverName != null)
        {
            writer.WriteString(PropName_DriverName, valueStrDriverName);
        }
        string? valueStrDriverEntityLink = value.DriverEntityLink;
        if (valueStrDriverEntityLink != null)
        {
            writer.WriteString(PropName_DriverEntityLink, valueStrDriverEntityLink);
        }
        int? valueTObjDriverId = value.DriverId;
        if (valueTObjDriverId != null)
        {
            writer.WritePropertyName(PropName_DriverId);
            JsonSerializer.Serialize(writer, valueTObjDriverId, NullableInt32);
        }
        string? valueStrComment = value.Comment;
        if (valueStrComment != null)
        {
            writer.WriteString(PropName_Comment, valueStrComment);
        }
        global::Common.Enums.TransportInspectionState? valueTObjState = value.State;
        if (valueTObjState != null)
        {
            writer.WritePropertyName(PropName_State);
            JsonSerializer.Serialize(writer, valueTObjState, NullableTransportInspectionState);
        }
        string? valueStrStateToString = value.StateToString;
        if (valueStrStateToString != null)
        {
            writer.WriteString(PropName_StateToString, valueStrStateToString);
        }
        string? valueStrStateColor = value.StateColor;
        if (valueStrStateColor != null)
        {
            writer.WriteString(PropName_StateColor, valueStrStateColor);
        }
        bool? valueTObjRideReleased = value.RideReleased;
        if (valueTObjRideReleased != null)
        {
            writer.WritePropertyName(PropName_RideReleased);
            // false is written as false; only null is skipped.
            JsonSerializer.Serialize(writer, valueTObjRideReleased, NullableBoolean);
        }
        string? valueStrRideReleasedBy = value.RideReleasedBy;
        if (valueStrRideReleasedBy != null)
        {
            writer.WriteString(PropName_RideReleasedBy, valueStrRideReleasedBy);
        }
        global::System.DateTime? valueTObjRideReleasedOn = value.RideReleasedOn;
        if (valueTObjRideReleasedOn != null)
        {
            writer.WritePropertyName(PropName_RideReleasedOn);
            JsonSerializer.Serialize(writer, valueTObjRideReleasedOn, NullableDateTime);
        }
        string? valueStrInspectionDescription = value.InspectionDescription;
        if (valueStrInspectionDescription != null)
        {
            writer.WriteString(PropName_InspectionDescription, valueStrInspectionDescription);
        }
        global::System.DateTime? valueTObjDateRide = value.DateRide;
        if (valueTObjDateRide != null)
        {
            writer.WritePropertyName(PropName_DateRide);
            JsonSerializer.Serialize(writer, valueTObjDateRide, NullableDateTime);
        }
        global::Common.DTO.SimpleDto? valueObjDriver = value.Driver;
        if (valueObjDriver != null)
        {
            writer.WritePropertyName(PropName_Driver);
            SimpleDtoSerializeHandler(writer, valueObjDriver);
        }
        int? valueTObjMileage = value.Mileage;
        if (valueTObjMileage != null)
        {
            writer.WritePropertyName(PropName_Mileage);
            JsonSerializer.Serialize(writer, valueTObjMileage, NullableInt32);
        }
        global::Common.DTO.SimpleDto? valueObjPipelineStatus = value.PipelineStatus;
        if (valueObjPipelineStatus != null)
        {
            writer.WritePropertyName(PropName_PipelineStatus);
            SimpleDtoSerializeHandler(writer, valueObjPipelineStatus);
        }
        string? valueStrPipelineStatusName = value.PipelineStatusName;
        if (valueStrPipelineStatusName != null)
        {
            writer.WriteString(PropName_PipelineStatusName, valueStrPipelineStatusName);
        }
        string? valueStrPipelineStatusPipelineName = value.PipelineStatusPipelineName;
        if (valueStrPipelineStatusPipelineName != null)
        {
            writer.WriteString(PropName_PipelineStatusPipelineName, valueStrPipelineStatusPipelineName);
        }
        string? valueStrPipelineStatusColorHex = value.PipelineStatusColorHex;
        if (valueStrPipelineStatusColorHex != null)
        {
            writer.WriteString(PropName_PipelineStatusColorHex, valueStrPipelineStatusColorHex);
        }
        bool? valueTObjPipelineStatusIsEnd = value.PipelineStatusIsEnd;
        if (valueTObjPipelineStatusIsEnd != null)
        {
            writer.WritePropertyName(PropName_PipelineStatusIsEnd);
            JsonSerializer.Serialize(writer, valueTObjPipelineStatusIsEnd, NullableBoolean);
        }
        int? valueTObjPipelineStatusId = value.PipelineStatusId;
        if (valueTObjPipelineStatusId != null)
        {
            writer.WritePropertyName(PropName_PipelineStatusId);
            JsonSerializer.Serialize(writer, valueTObjPipelineStatusId, NullableInt32);
        }
        int? valueTObjPipelineId = value.PipelineId;
        if (valueTObjPipelineId != null)
        {
            writer.WritePropertyName(PropName_PipelineId);
            JsonSerializer.Serialize(writer, valueTObjPipelineId, NullableInt32);
        }
        string? valueStrPipelineStatusToDo = value.PipelineStatusToDo;
        if (valueStrPipelineStatusToDo != null)
        {
            writer.WriteString(PropName_PipelineStatusToDo, valueStrPipelineStatusToDo);
        }
        string? valueStrShortCardView = value.ShortCardView;
        if (valueStrShortCardView != null)
        {
            writer.WriteString(PropName_ShortCardView, valueStrShortCardView);
        }
        global::Common.Enums.EntityType valueEntityType = value.EntityType;
        // An enum member whose underlying value is 0 is omitted. Any other value goes through the
        // EntityType metadata, so the options decide whether it appears as a number or a name.
        if (!global::System.Collections.Generic.EqualityComparer<global::Common.Enums.EntityType>.Default.Equals(default, valueEntityType))
        {
            writer.WritePropertyName(PropName_EntityType);
            JsonSerializer.Serialize(writer, valueEntityType, EntityType);
        }
        string? valueStrEntityTypeToString = value.EntityTypeToString;
        if (valueStrEntityTypeToString != null)
        {
            writer.WriteString(PropName_EntityTypeToString, valueStrEntityTypeToString);
        }
        global::System.DateTime? valueTObjStatusChangedOn = value.StatusChangedOn;
        if (valueTObjStatusChangedOn != null)
        {
            writer.WritePropertyName(PropName_StatusChangedOn);
            JsonSerializer.Serialize(writer, valueTObjStatusChangedOn, NullableDateTime);
        }
        string? valueStrStatusChangedBy = value.StatusChangedBy;
        if (valueStrStatusChangedBy != null)
        {
            writer.WriteString(PropName_StatusChangedBy, valueStrStatusChangedBy);
        }
        int valueId = value.Id;
        // An Id of 0 is treated as absent and left out.
        if (!global::System.Collections.Generic.EqualityComparer<int>.Default.Equals(default, valueId))
        {
            writer.WriteNumber(PropName_Id, valueId);
        }
        string? valueStrText = value.Text;
        if (valueStrText != null)
        {
            writer.WriteString(PropName_Text, valueStrText);
        }
        string? valueStrEntityLink = value.EntityLink;
        if (valueStrEntityLink != null)
        {
            writer.WriteString(PropName_EntityLink, valueStrEntityLink);
        }
        string? valueStrEntityUrl = value.EntityUrl;
        if (valueStrEntityUrl != null)
        {
            writer.WriteString(PropName_EntityUrl, valueStrEntityUrl);
        }
        writer.WriteEndObject();
    }

    /// <summary>
    /// Resolved through Options on first use and kept in the backing field after that. The cast
    /// requires Options to return metadata of exactly this generic type.
    /// </summary>
    public JsonTypeInfo<global::Common.Enums.EntityType> EntityType => _EntityType ??= (JsonTypeInfo<global::Common.Enums.EntityType>)Options.GetTypeInfo(typeof(global::Common.Enums.EntityType));

    private JsonTypeInfo<global::Common.Enums.EntityType> Create_EntityType(JsonSerializerOptions options)
    {
        // A converter in options.Converters takes precedence over the built-in enum converter, so
        // registering a string enum converter changes how this enum is written.
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Common.Enums.EntityType>(options, out JsonTypeInfo<global::Common.Enums.EntityType> jsonTypeInfo))
        {
            // With no custom converter, the default enum converter writes the underlying number.
            JsonConverter jsonConverter = JsonMetadataServices.GetEnumConverter<global::Common.Enums.EntityType>(options);
            jsonTypeInfo = JsonMetadataServices.CreateValueInfo<global::Common.Enums.EntityType>(options, jsonConverter);
        }
        // Records this context as the resolver that produced the metadata.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    private JsonTypeInfo<global::Common.Enums.TransportInspectionState> Create_TransportInspectionState(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Common.Enums.TransportInspectionState>(options, out JsonTypeInfo<global::Common.Enums.TransportInspectionState> jsonTypeInfo))
        {
            JsonConverter jsonConverter = JsonMetadataServices.GetEnumConverter<global::Common.Enums.TransportInspectionState>(options);
            jsonTypeInfo = JsonMetadataServices.CreateValueInfo<global::Common.Enums.TransportInspectionState>(options, jsonConverter);
        }
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Used for the State member; its null case never reaches this metadata, because the caller
    /// skips null first.
    /// </summary>
    public JsonTypeInfo<global::Common.Enums.TransportInspectionState?> NullableTransportInspectionState => _NullableTransportInspectionState ??= (JsonTypeInfo<global::Common.Enums.TransportInspectionState?>)Options.GetTypeInfo(typeof(global::Common.Enums.TransportInspectionState?));

    private JsonTypeInfo<global::Common.Enums.TransportInspectionState?> Create_NullableTransportInspectionState(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Common.Enums.TransportInspectionState?>(options, out JsonTypeInfo<global::Common.Enums.TransportInspectionState?> jsonTypeInfo))
        {
            // The nullable converter wraps the underlying enum converter: null maps to JSON null,
            // and any other value is written as the enum itself.
            JsonConverter<global::Common.Enums.TransportInspectionState?> jsonConverter = JsonMetadataServices.GetNullableConverter<global::Common.Enums.TransportInspectionState>(options);
            jsonTypeInfo = JsonMetadataServices.CreateValueInfo<global::Common.Enums.TransportInspectionState?>(options, jsonConverter);
        }
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    private JsonTypeInfo<global::Common.Enums.TransportInspectionTiming> Create_TransportInspectionTiming(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Common.Enums.TransportInspectionTiming>(options, out JsonTypeInfo<global::Common.Enums.TransportInspectionTiming> jsonTypeInfo))
        {
            JsonConverter jsonConverter = JsonMetadataServices.GetEnumConverter<global::Common.Enums.TransportInspectionTiming>(options);
            jsonTypeInfo = JsonMetadataServices.CreateValueInfo<global::Common.Enums.TransportInspectionTiming>(options, jsonConverter);
        }
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Used for the InspectionInspectionTiming member, under the same null-skipping rule as State.
    /// </summary>
    public JsonTypeInfo<global::Common.Enums.TransportInspectionTiming?> NullableTransportInspectionTiming => _NullableTransportInspectionTiming ??= (JsonTypeInfo<global::Common.Enums.TransportInspectionTiming?>)Options.GetTypeInfo(typeof(global::Common.Enums.TransportInspectionTiming?));

    private JsonTypeInfo<global::Common.Enums.TransportInspectionTiming?> Create_NullableTransportInspectionTiming(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Common.Enums.TransportInspectionTiming?>(options, out JsonTypeInfo<global::Common.Enums.TransportInspectionTiming?> jsonTypeInfo))
        {
            JsonConverter<global::Common.Enums.TransportInspectionTiming?> jsonConverter = JsonMetadataServices.GetNullableConverter<global::Common.Enums.TransportInspectionTiming>(options);
            jsonTypeInfo = JsonMetadataServices.CreateValueInfo<global::Common.Enums.TransportInspectionTiming?>(options, jsonConverter);
        }
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Metadata for a list of records. New lists start empty, and writing goes through
    /// ListTransportInspectionDtoSerializeHandler unless a custom converter for the list type is
    /// registered.
    /// </summary>
    private JsonTypeInfo<global::System.Collections.Generic.List<global::Common.DTO.TransportInspectionDto>> Create_ListTransportInspectionDto(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Collections.Generic.List<global::Common.DTO.TransportInspectionDto>>(options, out JsonTypeInfo<global::System.Collections.Generic.List<global::Common.DTO.TransportInspectionDto>> jsonTypeInfo))
        {
            var objectInfo = new JsonCollectionInfoValues<global::System.Collections.Generic.List<global::Common.DTO.TransportInspectionDto>>
            {
                ObjectCreator = static () => new global::System.Collections.Generic.List<global::Common.DTO.TransportInspectionDto>(),

                
                SerializeHandler = ListTransportInspectionDtoSerializeHandler
            };

            jsonTypeInfo = JsonMetadataServices.CreateListInfo<global::System.Collections.Generic.List<global::Common.DTO.TransportInspectionDto>, global::Common.DTO.TransportInspectionDto>(options, objectInfo);
            // No per-type number handling is set, so the options-wide setting applies to the list.
            jsonTypeInfo.NumberHandling = null;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Writes records in list order. An empty list becomes [] and a null list becomes null.
    /// </summary>
    private void ListTransportInspectionDtoSerializeHandler(Utf8JsonWriter writer, global::System.Collections.Generic.List<global::Common.DTO.TransportInspectionDto>? value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartArray();

        for (int i = 0; i < value.Count; i++)
        {
            // Each element uses the single-record handler, so the same omission rules apply inside
            // arrays.
            TransportInspectionDtoSerializeHandler(writer, value[i]);
        }

        writer.WriteEndArray();
    }

    private JsonTypeInfo<global::System.Collections.Generic.List<int>> Create_ListInt32(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Collections.Generic.List<int>>(options, out JsonTypeInfo<global::System.Collections.Generic.List<int>> jsonTypeInfo))
        {
            var objectInfo = new JsonCollectionInfoValues<global::System.Collections.Generic.List<int>>
            {
                ObjectCreator = static () => new global::System.Collections.Generic.List<int>(),

                
                SerializeHandler = ListInt32SerializeHandler
            };

            jsonTypeInfo = JsonMetadataServices.CreateListInfo<global::System.Collections.Generic.List<int>, int>(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// An empty list becomes [] and a null list becomes null; the caller already skips a null
    /// PhotoIds.
    /// </summary>
    private void ListInt32SerializeHandler(Utf8JsonWriter writer, global::System.Collections.Generic.List<int>? value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartArray();

        for (int i = 0; i < value.Count; i++)
        {
            // Written straight to the writer, so an int converter or number handling set in the
            // options is not consulted for list elements.
            writer.WriteNumberValue(value[i]);
        }

        writer.WriteEndArray();
    }

    private JsonTypeInfo<global::System.DateTime> Create_DateTime(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.DateTime>(options, out JsonTypeInfo<global::System.DateTime> jsonTypeInfo))
        {
            // The built-in DateTime converter is used only when no converter in the options
            // accepts DateTime.
            jsonTypeInfo = JsonMetadataServices.CreateValueInfo<global::System.DateTime>(options, JsonMetadataServices.DateTimeConverter);
        }
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Shared by InspectionDate, RideReleasedOn, DateRide and StatusChangedOn.
    /// </summary>
    public JsonTypeInfo<global::System.DateTime?> NullableDateTime => _NullableDateTime ??= (JsonTypeInfo<global::System.DateTime?>)Options.GetTypeInfo(typeof(global::System.DateTime?));

    private JsonTypeInfo<global::System.DateTime?> Create_NullableDateTime(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.DateTime?>(options, out JsonTypeInfo<global::System.DateTime?> jsonTypeInfo))
        {
            JsonConverter<global::System.DateTime?> jsonConverter = JsonMetadataServices.GetNullableConverter<global::System.DateTime>(options);
            jsonTypeInfo = JsonMetadataServices.CreateValueInfo<global::System.DateTime?>(options, jsonConverter);
        }
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    private JsonTypeInfo<int> Create_Int32(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<int>(options, out JsonTypeInfo<int> jsonTypeInfo))
        {
            jsonTypeInfo = JsonMetadataServices.CreateValueInfo<int>(options, JsonMetadataServices.Int32Converter);
        }
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Shared by all int? members, such as DriverId, Mileage and the pipeline ids.
    /// </summary>
    public JsonTypeInfo<int?> NullableInt32 => _NullableInt32 ??= (JsonTypeInfo<int?>)Options.GetTypeInfo(typeof(int?));

    private JsonTypeInfo<int?> Create_NullableInt32(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<int?>(options, out JsonTypeInfo<int?> jsonTypeInfo))
        {
            JsonConverter<int?> jsonConverter = JsonMetadataServices.GetNullableConverter<int>(options);
            jsonTypeInfo = JsonMetadataServices.CreateValueInfo<int?>(options, jsonConverter);
        }
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    private JsonTypeInfo<string?> Create_String(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<string?>(options, out JsonTypeInfo<string?> jsonTypeInfo))
        {
            jsonTypeInfo = JsonMetadataServices.CreateValueInfo<string?>(options, JsonMetadataServices.StringConverter);
        }
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    protected override JsonSerializerOptions? GeneratedSerializerOptions { get; } = s_defaultOptions;
    public TransportInspectionContext(JsonSerializerOptions? options) : base(options)
    {
    }

    /// <summary>
    /// Returns true with metadata built around the first matching converter from the options.
    /// Callers fall back to the built-in converters only when this returns false.
    /// </summary>
    private static bool TryGetTypeInfoForRuntimeCustomConverter<TJsonMetadataType>(JsonSerializerOptions options, out JsonTypeInfo<TJsonMetadataType> jsonTypeInfo)
    {
        JsonConverter? converter = GetRuntimeConverterForType(typeof(TJsonMetadataType), options);
        if (converter != null)
        {
            jsonTypeInfo = JsonMetadataServices.CreateValueInfo<TJsonMetadataType>(options, converter);
            return true;
        }

        // Only reached when false is returned, and callers overwrite the value before using it.
        jsonTypeInfo = null!;
        return false;
    }

    private static JsonConverter? GetRuntimeConverterForType(Type type, JsonSerializerOptions options)
    {
        // The first converter whose CanConvert accepts the type wins, so the order of
        // options.Converters matters. Null entries are skipped.
        for (int i = 0; i < options.Converters.Count; i++)
        {
            JsonConverter? converter = options.Converters[i];
            if (converter?.CanConvert(type) == true)
            {
                // CanConvert has just accepted the type, so validation is turned off.
                return ExpandConverter(type, converter, options, validate: false);
            }
        }

        return null;
    }

    /// <summary>
    /// Turns a factory into the concrete converter for the given type; a non-factory converter is
    /// returned unchanged.
    /// </summary>
    private static JsonConverter ExpandConverter(Type type, JsonConverter converter, JsonSerializerOptions options, bool validate=true)
    {
        // Callers that pass validate true get an exception here instead of a converter that cannot
        // handle the type.
        if (validate && !converter.CanConvert(type))
        {
            throw new InvalidOperationException(string.Format("The converter '{0}' is not compatible with the type '{1}'.", converter.GetType(), type));
        }

        if (converter is JsonConverterFactory factory)
        {
            converter = factory.CreateConverter(type, options);
            // A factory must produce a concrete converter. A null result or another factory is
            // rejected with an exception.
            if (converter is null || converter is JsonConverterFactory)
            {
                throw new InvalidOperationException(string.Format("The converter '{0}' cannot return null or a JsonConverterFactory instance.", factory.GetType()));
            }
        }

        return converter;
    }

    /// <summary>
    /// Returns null instead of throwing when the options cannot supply metadata for the type.
    /// </summary>
    public override JsonTypeInfo? GetTypeInfo(Type type)
    {
        Options.TryGetTypeInfo(type, out JsonTypeInfo? info);
        return info;
    }
}
