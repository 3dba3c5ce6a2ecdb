#pragma warning disable

namespace Common.DTO;

using global::System;
using global::System.Collections;
using global::System.Collections.Generic;
using global::System.Diagnostics;
using global::System.Diagnostics.CodeAnalysis;
using global::System.Text.Json;
using global::System.Text.Json.Nodes;
using global::System.Text.Json.Serialization;
using global::System.Text.Json.Serialization.Metadata;

internal sealed partial class TransportTicketContext : JsonSerializerContext, IJsonTypeInfoResolver
{
    /// <summary>
    /// Serialize TransportTicketDto via a fast source-generated method using the <see cref="Utf8JsonWriter"/>.
    /// </summary>
    /// <param name="writer">The <see cref="Utf8JsonWriter"/> to write to.</param>
    /// <param name="value">The <see cref="TransportTicketDto"/> value to serialize.</param>
    private void TransportTicketDtoSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer
    , global::Common.DTO.TransportTicketDto? value)
    {


      // A null ticket becomes a JSON null rather than an empty object, so callers can tell "no
      // ticket" apart from a ticket with every field at its default.
      if (value is null)
      {
        writer.WriteNullValue();
        return;
      }

      // Properties are written in the order below, which fixes the key order of the JSON. Readers
      // that match by name are not affected, but anything that compares text output will see a
      // difference if the order changes.
      writer.WriteStartObject();


      // Null strings are left out entirely, but an empty string is still written as "". Only null
      // counts as absent for reference-typed fields.
      string? valueResult = value.Result;
      if (valueResult is not null)
      {
          writer.WriteString(PropName_Result, valueResult);
      }

      // Plain bools are written only when true. A false value is left out, so the reader falls
      // back to its own default for the missing key.
      bool valueNeedTesting = value.NeedTesting;
      if (default(bool) == false && !System.Collections.Generic.EqualityComparer<bool>.Default.Equals(default(bool), valueNeedTesting))
      {
          writer.WriteBoolean(PropName_NeedTesting, valueNeedTesting);
      }


      // Nested objects are written through their own handlers rather than the general serializer,
      // so their shape and omission rules come from those handlers.
      global::Common.DTO.SimpleDto? valuePriority = value.Priority;
      if (valuePriority is not null)
      {
        writer.WritePropertyName(PropName_Priority);
        SimpleDtoSerializeHandler(writer, valuePriority);
      }


      // A null collection is left out, but an empty one is still written as []. A reader can
      // therefore tell "not loaded" (key missing) apart from "none" (empty array).
      global::System.Collections.Generic.ICollection<global::Common.DTO.TicketProjectShortDto>? valueTicketProjects = value.TicketProjects;
      if (valueTicketProjects is not null)
      {
        writer.WritePropertyName(PropName_TicketProjects);
        ICollectionTicketProjectShortDtoSerializeHandler(writer, valueTicketProjects);
      }

      bool valuePrivate = value.Private;
      if (default(bool) == false && !System.Collections.Generic.EqualityComparer<bool>.Default.Equals(default(bool), valuePrivate))
      {
          writer.WriteBoolean(PropName_Private, valuePrivate);
      }

      bool valueIsMilestone = value.IsMilestone;
      if (default(bool) == false && !System.Collections.Generic.EqualityComparer<bool>.Default.Equals(default(bool), valueIsMilestone))
      {
          writer.WriteBoolean(PropName_IsMilestone, valueIsMilestone);
      }


      global::Common.DTO.TicketCommentDto? valueNewTicketComment = value.NewTicketComment;
      if (valueNewTicketComment is not null)
      {
        writer.WritePropertyName(PropName_NewTicketComment);
        TicketCommentDtoSerializeHandler(writer, valueNewTicketComment);
      }


      global::Common.DTO.TicketTemplateDto? valueTemplate = value.Template;
      if (valueTemplate is not null)
      {
        writer.WritePropertyName(PropName_Template);
        TicketTemplateDtoSerializeHandler(writer, valueTemplate);
      }


      global::Common.DTO.SimpleDto? valueDepartment = value.Department;
      if (valueDepartment is not null)
      {
        writer.WritePropertyName(PropName_Department);
        SimpleDtoSerializeHandler(writer, valueDepartment);
      }

      // Integer costs equal to zero are left out. A real cost of 0 and an unset cost produce the
      // same JSON. For example, InitiatorForecastCosts = 0 gives no key, while 150 gives
      // "InitiatorForecastCosts":150.
      int valueInitiatorForecastCosts = value.InitiatorForecastCosts;
      if (!System.Collections.Generic.EqualityComparer<int>.Default.Equals(default(int), valueInitiatorForecastCosts))
      {
          writer.WriteNumber(PropName_InitiatorForecastCosts, valueInitiatorForecastCosts);
      }

      int valueContractorForecastCosts = value.ContractorForecastCosts;
      if (!System.Collections.Generic.EqualityComparer<int>.Default.Equals(default(int), valueContractorForecastCosts))
      {
          writer.WriteNumber(PropName_ContractorForecastCosts, valueContractorForecastCosts);
      }

      int valueIndependentForecastCosts = value.IndependentForecastCosts;
      if (!System.Collections.Generic.EqualityComparer<int>.Default.Equals(default(int), valueIndependentForecastCosts))
      {
          writer.WriteNumber(PropName_IndependentForecastCosts, valueIndependentForecastCosts);
      }

      int valueForecastUntilEndTicketCosts = value.ForecastUntilEndTicketCosts;
      if (!System.Collections.Generic.EqualityComparer<int>.Default.Equals(default(int), valueForecastUntilEndTicketCosts))
      {
          writer.WriteNumber(PropName_ForecastUntilEndTicketCosts, valueForecastUntilEndTicketCosts);
      }

      int valueTotalCosts = value.TotalCosts;
      if (!System.Collections.Generic.EqualityComparer<int>.Default.Equals(default(int), valueTotalCosts))
      {
          writer.WriteNumber(PropName_TotalCosts, valueTotalCosts);
      }

      int valueCurrentTicketCosts = value.CurrentTicketCosts;
      if (!System.Collections.Generic.EqualityComparer<int>.Default.Equals(default(int), valueCurrentTicketCosts))
      {
          writer.WriteNumber(PropName_CurrentTicketCosts, valueCurrentTicketCosts);
      }


      // PreviousTickets and FutureTickets use the same array handler, so both lists follow
      // identical null and empty rules.
      global::System.Collections.Generic.ICollection<global::Common.DTO.TicketShortDto>? valuePreviousTickets = value.PreviousTickets;
      if (valuePreviousTickets is not null)
      {
        writer.WritePropertyName(PropName_PreviousTickets);
        ICollectionTicketShortDtoSerializeHandler(writer, valuePreviousTickets);
      }


      global::System.Collections.Generic.ICollection<global::Common.DTO.TicketShortDto>? valueFutureTickets = value.FutureTickets;
      if (valueFutureTickets is not null)
      {
        writer.WritePropertyName(PropName_FutureTickets);
        ICollectionTicketShortDtoSerializeHandler(writer, valueFutureTickets);
      }


      global::System.Collections.Generic.ICollection<global::Common.DTO.CheckListUnitDto>? valueCheckListUnits = value.CheckListUnits;
      if (valueCheckListUnits is not null)
      {
        writer.WritePropertyName(PropName_CheckListUnits);
        ICollectionCheckListUnitDtoSerializeHandler(writer, valueCheckListUnits);
      }


      string? valueNeedTestingToString = value.NeedTestingToString;
      if (valueNeedTestingToString is not null)
      {
          writer.WriteString(PropName_NeedTestingToString, valueNeedTestingToString);
      }


      string? valuePriorityName = value.PriorityName;
      if (valuePriorityName is not null)
      {
          writer.WriteString(PropName_PriorityName, valuePriorityName);
      }


      string? valuePriorityColorColorValue = value.PriorityColorColorValue;
      if (valuePriorityColorColorValue is not null)
      {
          writer.WriteString(PropName_PriorityColorColorValue, valuePriorityColorColorValue);
      }


      string? valueTicketProjectToString = value.TicketProjectToString;
      if (valueTicketProjectToString is not null)
      {
          writer.WriteString(PropName_TicketProjectToString, valueTicketProjectToString);
      }


      string? valuePeriod = value.Period;
      if (valuePeriod is not null)
      {
          writer.WriteString(PropName_Period, valuePeriod);
      }


      string? valueTemplateToString = value.TemplateToString;
      if (valueTemplateToString is not null)
      {
          writer.WriteString(PropName_TemplateToString, valueTemplateToString);
      }


      string? valuePreviousTicketsLinks = value.PreviousTicketsLinks;
      if (valuePreviousTicketsLinks is not null)
      {
          writer.WriteString(PropName_PreviousTicketsLinks, valuePreviousTicketsLinks);
      }


      string? valueFutureTicketsLinks = value.FutureTicketsLinks;
      if (valueFutureTicketsLinks is not null)
      {
          writer.WriteString(PropName_FutureTicketsLinks, valueFutureTicketsLinks);
      }


      global::Common.DTO.SimpleDto? valueConference = value.Conference;
      if (valueConference is not null)
      {
        writer.WritePropertyName(PropName_Conference);
        SimpleDtoSerializeHandler(writer, valueConference);
      }


      string? valueConferenceToString = value.ConferenceToString;
      if (valueConferenceToString is not null)
      {
          writer.WriteString(PropName_ConferenceToString, valueConferenceToString);
      }


      global::Common.DTO.SimpleDto? valueOwnSoftware = value.OwnSoftware;
      if (valueOwnSoftware is not null)
      {
        writer.WritePropertyName(PropName_OwnSoftware);
        SimpleDtoSerializeHandler(writer, valueOwnSoftware);
      }


      global::Common.DTO.SimpleDto? valueSoftwareVersion = value.SoftwareVersion;
      if (valueSoftwareVersion is not null)
      {
        writer.WritePropertyName(PropName_SoftwareVersion);
        SimpleDtoSerializeHandler(writer, valueSoftwareVersion);
      }

      bool valueHasChangeLog = value.HasChangeLog;
      if (default(bool) == false && !System.Collections.Generic.EqualityComparer<bool>.Default.Equals(default(bool), valueHasChangeLog))
      {
          writer.WriteBoolean(PropName_HasChangeLog, valueHasChangeLog);
      }

      string? valueName = value.Name;
      if (valueName is not null)
      {
          writer.WriteString(PropName_Name, valueName);
      }

      string? valueDescription = value.Description;
      if (valueDescription is not null)
      {
          writer.WriteString(PropName_Description, valueDescription);
      }


      global::Common.DTO.EmployeeShortDto? valueInitiator = value.Initiator;
      if (valueInitiator is not null)
      {
        writer.WritePropertyName(PropName_Initiator);
        EmployeeShortDtoSerializeHandler(writer, valueInitiator);
      }


      string? valueInitiatorInitials = value.InitiatorInitials;
      if (valueInitiatorInitials is not null)
      {
          writer.WriteString(PropName_InitiatorInitials, valueInitiatorInitials);
      }


      global::Common.DTO.EmployeeShortDto? valueResponsible = value.Responsible;
      if (valueResponsible is not null)
      {
        writer.WritePropertyName(PropName_Responsible);
        EmployeeShortDtoSerializeHandler(writer, valueResponsible);
      }


      string? valueResponsibleInitials = value.ResponsibleInitials;
      if (valueResponsibleInitials is not null)
      {
          writer.WriteString(PropName_ResponsibleInitials, valueResponsibleInitials);
      }


      global::System.Collections.Generic.List<global::Common.DTO.EmployeeShortDto>? valueNewContractors = value.NewContractors;
      if (valueNewContractors is not null)
      {
        writer.WritePropertyName(PropName_NewContractors);
        ListEmployeeShortDtoSerializeHandler(writer, valueNewContractors);
      }

      // A DateTime equal to default(DateTime), which is 0001-01-01T00:00:00, is treated as unset
      // and left out. Any other value is written as an ISO 8601 string.
      global::System.DateTime valueDtStart = value.DtStart;
      if (!System.Collections.Generic.EqualityComparer<global::System.DateTime>.Default.Equals(default(global::System.DateTime), valueDtStart))
      {
          writer.WriteString(PropName_DtStart, valueDtStart);
      }

      global::System.DateTime valueCreatedOn = value.CreatedOn;
      if (!System.Collections.Generic.EqualityComparer<global::System.DateTime>.Default.Equals(default(global::System.DateTime), valueCreatedOn))
      {
          writer.WriteString(PropName_CreatedOn, valueCreatedOn);
      }

      string? valueCreatedByInitials = value.CreatedByInitials;
      if (valueCreatedByInitials is not null)
      {
          writer.WriteString(PropName_CreatedByInitials, valueCreatedByInitials);
      }

      string? valueCreatedByCardUrlLink = value.CreatedByCardUrlLink;
      if (valueCreatedByCardUrlLink is not null)
      {
          writer.WriteString(PropName_CreatedByCardUrlLink, valueCreatedByCardUrlLink);
      }

      global::System.DateTime valueDtEnd = value.DtEnd;
      if (!System.Collections.Generic.EqualityComparer<global::System.DateTime>.Default.Equals(default(global::System.DateTime), valueDtEnd))
      {
          writer.WriteString(PropName_DtEnd, valueDtEnd);
      }

      string? valueResponsibleCardUrlLink = value.ResponsibleCardUrlLink;
      if (valueResponsibleCardUrlLink is not null)
      {
          writer.WriteString(PropName_ResponsibleCardUrlLink, valueResponsibleCardUrlLink);
      }

      string? valueInitiatorCardUrlLink = value.InitiatorCardUrlLink;
      if (valueInitiatorCardUrlLink is not null)
      {
          writer.WriteString(PropName_InitiatorCardUrlLink, valueInitiatorCardUrlLink);
      }

      // An enum whose underlying value is 0 is left out, like other defaults. It goes through the
      // TicketStatus metadata, so any enum converter set in the options decides whether it is
      // written as a name or a number.
      global::Common.Enums.TicketStatus valueStatus = value.Status;
      if (!System.Collections.Generic.EqualityComparer<global::Common.Enums.TicketStatus>.Default.Equals(default(global::Common.Enums.TicketStatus), valueStatus))
      {
        writer.WritePropertyName(PropName_Status);
        global::System.Text.Json.JsonSerializer.Serialize(writer, valueStatus, TicketStatus);
      }

      // Same rule as Status: a TicketType equal to its default value is not written.
      global::Common.Enums.TicketType valueTicketType = value.TicketType;
      if (!System.Collections.Generic.EqualityComparer<global::Common.Enums.TicketType>.Default.Equals(default(global::Common.Enums.TicketType), valueTicketType))
      {
        writer.WritePropertyName(PropName_TicketType);
        global::System.Text.Json.JsonSerializer.Serialize(writer, valueTicketType, TicketType);
      }

      bool valueForEdit = value.ForEdit;
      if (default(bool) == false && !System.Collections.Generic.EqualityComparer<bool>.Default.Equals(default(bool), valueForEdit))
      {
          writer.WriteBoolean(PropName_ForEdit, valueForEdit);
      }

      string? valueInitiatorToString = value.InitiatorToString;
      if (valueInitiatorToString is not null)
      {
          writer.WriteString(PropName_InitiatorToString, valueInitiatorToString);
      }

      string? valueResponsibleToString = value.ResponsibleToString;
      if (valueResponsibleToString is not null)
      {
          writer.WriteString(PropName_ResponsibleToString, valueResponsibleToString);
      }


      global::System.Collections.Generic.List<global::Common.DTO.EmployeeShortDto>? valueObservers = value.Observers;
      if (valueObservers is not null)
      {
        writer.WritePropertyName(PropName_Observers);
        ListEmployeeShortDtoSerializeHandler(writer, valueObservers);
      }


      string? valueObserversToString = value.ObserversToString;
      if (valueObserversToString is not null)
      {
          writer.WriteString(PropName_ObserversToString, valueObserversToString);
      }


      string? valueObserversToStringForEdit = value.ObserversToStringForEdit;
      if (valueObserversToStringForEdit is not null)
      {
          writer.WriteString(PropName_ObserversToStringForEdit, valueObserversToStringForEdit);
      }


      global::Common.DTO.SimpleDto? valuePipelineStatus = value.PipelineStatus;
      if (valuePipelineStatus is not null)
      {
        writer.WritePropertyName(PropName_PipelineStatus);
        SimpleDtoSerializeHandler(writer, valuePipelineStatus);
      }


      string? valuePipelineStatusName = value.PipelineStatusName;
      if (valuePipelineStatusName is not null)
      {
          writer.WriteString(PropName_PipelineStatusName, valuePipelineStatusName);
      }


      string? valuePipelineStatusPipelineName = value.PipelineStatusPipelineName;
      if (valuePipelineStatusPipelineName is not null)
      {
          writer.WriteString(PropName_PipelineStatusPipelineName, valuePipelineStatusPipelineName);
      }


      string? valuePipelineStatusColorHex = value.PipelineStatusColorHex;
      if (valuePipelineStatusColorHex is not null)
      {
          writer.WriteString(PropName_PipelineStatusColorHex, valuePipelineStatusColorHex);
      }


      // Nullable values are written whenever they have a value, even when that value is false or
      // 0. This differs from the plain bool and int fields above, so PipelineStatusIsEnd = false
      // does appear as "PipelineStatusIsEnd":false.
      bool? valuePipelineStatusIsEnd = value.PipelineStatusIsEnd;
      if (valuePipelineStatusIsEnd.HasValue)
      {
        writer.WritePropertyName(PropName_PipelineStatusIsEnd);
        global::System.Text.Json.JsonSerializer.Serialize(writer, valuePipelineStatusIsEnd, NullableBoolean);
      }


      // A PipelineStatusId of 0 is still written because the field is nullable. Only a missing
      // value is left out.
      int? valuePipelineStatusId = value.PipelineStatusId;
      if (valuePipelineStatusId.HasValue)
      {
        writer.WritePropertyName(PropName_PipelineStatusId);
        global::System.Text.Json.JsonSerializer.Serialize(writer, valuePipelineStatusId, NullableInt32);
      }


      int? valuePipelineId = value.PipelineId;
      if (valuePipelineId.HasValue)
      {
        writer.WritePropertyName(PropName_PipelineId);
        global::System.Text.Json.JsonSerializer.Serialize(writer, valuePipelineId, NullableInt32);
      }


      string? valuePipelineStatusToDo = value.PipelineStatusToDo;
      if (valuePipelineStatusToDo is not null)
      {
          writer.WriteString(PropName_PipelineStatusToDo, valuePipelineStatusToDo);
      }


      string? valueShortCardView = value.ShortCardView;
      if (valueShortCardView is not null)
      {
          writer.WriteString(PropName_ShortCardView, valueShortCardView);
      }

      // EntityType equal to its default value is left out, so readers see no key rather than the
      // zero member.
      global::Common.Enums.EntityType valueEntityType = value.EntityType;
      if (!System.Collections.Generic.EqualityComparer<global::Common.Enums.EntityType>.Default.Equals(default(global::Common.Enums.EntityType), valueEntityType))
      {
        writer.WritePropertyName(PropName_EntityType);
        global::System.Text.Json.JsonSerializer.Serialize(writer, valueEntityType, EntityType);
      }

      string? valueEntityTypeToString = value.EntityTypeToString;
      if (valueEntityTypeToString is not null)
      {
          writer.WriteString(PropName_EntityTypeToString, valueEntityTypeToString);
      }


      // StatusChangedOn is written only when it has a value. Unlike DtStart, a value equal to
      // default(DateTime) is still written here.
      global::System.DateTime? valueStatusChangedOn = value.StatusChangedOn;
      if (valueStatusChangedOn.HasValue)
      {
        writer.WritePropertyName(PropName_StatusChangedOn);
        global::System.Text.Json.JsonSerializer.Serialize(writer, valueStatusChangedOn, NullableDateTime);
      }

      string? valueStatusChangedBy = value.StatusChangedBy;
      if (valueStatusChangedBy is not null)
      {
          writer.WriteString(PropName_StatusChangedBy, valueStatusChangedBy);
      }

      // An Id of 0 is left out, so a ticket that has not been given an Id serializes without an
      // "Id" key.
      int valueId = value.Id;
      if (!System.Collections.Generic.EqualityComparer<int>.Default.Equals(default(int), valueId))
      {
          writer.WriteNumber(PropName_Id, valueId);
      }

      string? valueText = value.Text;
      if (valueText is not null)
      {
          writer.WriteString(PropName_Text, valueText);
      }

      string? valueEntityLink = value.EntityLink;
      if (valueEntityLink is not null)
      {
          writer.WriteString(PropName_EntityLink, valueEntityLink);
      }

      string? valueEntityUrl = value.EntityUrl;
      if (valueEntityUrl is not null)
      {
          writer.WriteString(PropName_EntityUrl, valueEntityUrl);
      }
      // Every branch above writes a complete property or nothing, so the object always closes
      // balanced regardless of which fields were skipped.
      writer.WriteEndObject();
    }





    /// <summary>
    /// Builds metadata for this enum. A converter registered for the type in the options takes
    /// precedence; otherwise the standard enum converter for those options is used.
    /// </summary>
    private JsonTypeInfo<global::Common.Enums.CheckListUnitEntity> Create_CheckListUnitEntity(JsonSerializerOptions options)
    {
        // If the options supply their own converter for this type, that converter's metadata is
        // returned unchanged apart from its resolver.
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Common.Enums.CheckListUnitEntity>(options, out JsonTypeInfo<global::Common.Enums.CheckListUnitEntity> jsonTypeInfo))
        {
            jsonTypeInfo = JsonMetadataServices.CreateValueInfo<global::Common.Enums.CheckListUnitEntity>(options, JsonMetadataServices.GetEnumConverter<global::Common.Enums.CheckListUnitEntity>(options));
        }

        // Marks the metadata as coming from this context, so options that chain several resolvers
        // can trace where it came from.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }



    /// <summary>
    /// Metadata about the type to produce.
    /// </summary>
    /// <remarks>
    /// Unlike <see cref="JsonSerializer"/> or <see cref="JsonTypeInfo.CreateJsonTypeInfo"/>, <see cref="global::System.Text.Json.Serialization.Metadata.JsonTypeInfo{T}"/> for value types and sealed reference types will not be cached in <see cref="JsonSerializerOptions"/>.
    /// Repeatedly re-fetching the metadata using this property on <see cref="JsonSerializerContext"/> is discouraged; prefer caching the result in a `static readonly` field.
    /// </remarks>
    public JsonTypeInfo<global::Common.Enums.CheckListUnitEntity?> NullableCheckListUnitEntity
    {
        // The first read resolves through Options and stores the result. Later reads on the same
        // context return the stored instance without another lookup.
        get => _NullableCheckListUnitEntity ??= (JsonTypeInfo<global::Common.Enums.CheckListUnitEntity?>)Options.GetTypeInfo(typeof(global::Common.Enums.CheckListUnitEntity?));
    }

    /// <summary>
    /// The nullable form wraps the converter for the non-nullable enum, so a null value becomes
    /// JSON null and a present value uses the enum's own formatting.
    /// </summary>
    private JsonTypeInfo<global::Common.Enums.CheckListUnitEntity?> Create_NullableCheckListUnitEntity(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Common.Enums.CheckListUnitEntity?>(options, out JsonTypeInfo<global::Common.Enums.CheckListUnitEntity?> jsonTypeInfo))
        {
            // The inner enum converter comes from the same options, so any name policy or numeric
            // mode set there also applies to the nullable form.
            JsonConverter converter = JsonMetadataServices.GetNullableConverter<global::Common.Enums.CheckListUnitEntity>(options);
            jsonTypeInfo = JsonMetadataServices.CreateValueInfo<global::Common.Enums.CheckListUnitEntity?>(options, converter);
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }



    /// <summary>
    /// Metadata about the type to produce.
    /// </summary>
    /// <remarks>
    /// Unlike <see cref="JsonSerializer"/> or <see cref="JsonTypeInfo.CreateJsonTypeInfo"/>, <see cref="global::System.Text.Json.Serialization.Metadata.JsonTypeInfo{T}"/> for value types and sealed reference types will not be cached in <see cref="JsonSerializerOptions"/>.
    /// Repeatedly re-fetching the metadata using this property on <see cref="JsonSerializerContext"/> is discouraged; prefer caching the result in a `static readonly` field.
    /// </remarks>
    public JsonTypeInfo<global::Common.Enums.EntityType> EntityType
    {
        // Used by the ticket handler when writing EntityType. It is fetched lazily so that the
        // options' converters are applied.
        get => _EntityType ??= (JsonTypeInfo<global::Common.Enums.EntityType>)Options.GetTypeInfo(typeof(global::Common.Enums.EntityType));
    }

    private JsonTypeInfo<global::Common.Enums.EntityType> Create_EntityType(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Common.Enums.EntityType>(options, out JsonTypeInfo<global::Common.Enums.EntityType> jsonTypeInfo))
        {
            jsonTypeInfo = JsonMetadataServices.CreateValueInfo<global::Common.Enums.EntityType>(options, JsonMetadataServices.GetEnumConverter<global::Common.Enums.EntityType>(options));
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }



    /// <summary>
    /// Metadata about the type to produce.
    /// </summary>
    /// <remarks>
    /// Unlike <see cref="JsonSerializer"/> or <see cref="JsonTypeInfo.CreateJsonTypeInfo"/>, <see cref="global::System.Text.Json.Serialization.Metadata.JsonTypeInfo{T}"/> for value types and sealed reference types will not be cached in <see cref="JsonSerializerOptions"/>.
    /// Repeatedly re-fetching the metadata using this property on <see cref="JsonSerializerContext"/> is discouraged; prefer caching the result in a `static readonly` field.
    /// </remarks>
    public JsonTypeInfo<global::Common.Enums.TemplateType> TemplateType
    {
        // Lazily resolved and stored on first access, in the same way as the other enum metadata
        // properties.
        get => _TemplateType ??= (JsonTypeInfo<global::Common.Enums.TemplateType>)Options.GetTypeInfo(typeof(global::Common.Enums.TemplateType));
    }

    private JsonTypeInfo<global::Common.Enums.TemplateType> Create_TemplateType(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Common.Enums.TemplateType>(options, out JsonTypeInfo<global::Common.Enums.TemplateType> jsonTypeInfo))
        {
            jsonTypeInfo = JsonMetadataServices.CreateValueInfo<global::Common.Enums.TemplateType>(options, JsonMetadataServices.GetEnumConverter<global::Common.Enums.TemplateType>(options));
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }



    /// <summary>
    /// Metadata about the type to produce.
    /// </summary>
    /// <remarks>
    /// Unlike <see cref="JsonSerializer"/> or <see cref="JsonTypeInfo.CreateJsonTypeInfo"/>, <see cref="global::System.Text.Json.Serialization.Metadata.JsonTypeInfo{T}"/> for value types and sealed reference types will not be cached in <see cref="JsonSerializerOptions"/>.
    /// Repeatedly re-fetching the metadata using this property on <see cref="JsonSerializerContext"/> is discouraged; prefer caching the result in a `static readonly` field.
    /// </remarks>
    public JsonTypeInfo<global::Common.Enums.TicketCommentType> TicketCommentType
    {
        // Lazily resolved and stored on first access. Its formatting follows the options' enum
        // converter.
        get => _TicketCommentType ??= (JsonTypeInfo<global::Common.Enums.TicketCommentType>)Options.GetTypeInfo(typeof(global::Common.Enums.TicketCommentType));
    }

    private JsonTypeInfo<global::Common.Enums.TicketCommentType> Create_TicketCommentType(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Common.Enums.TicketCommentType>(options, out JsonTypeInfo<global::Common.Enums.TicketCommentType> jsonTypeInfo))
        {
            jsonTypeInfo = JsonMetadataServices.CreateValueInfo<global::Common.Enums.TicketCommentType>(options, JsonMetadataServices.GetEnumConverter<global::Common.Enums.TicketCommentType>(options));
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }



    /// <summary>
    /// Metadata about the type to produce.
    /// </summary>
    /// <remarks>
    /// Unlike <see cref="JsonSerializer"/> or <see cref="JsonTypeInfo.CreateJsonTypeInfo"/>, <see cref="global::System.Text.Json.Serialization.Metadata.JsonTypeInfo{T}"/> for value types and sealed reference types will not be cached in <see cref="JsonSerializerOptions"/>.
    /// Repeatedly re-fetching the metadata using this property on <see cref="JsonSerializerContext"/> is discouraged; prefer caching the result in a `static readonly` field.
    /// </remarks>
    public JsonTypeInfo<global::Common.Enums.TicketStatus> TicketStatus
    {
        // The ticket handler reads this property when writing Status, so a change to its converter
        // changes the Status output.
        get => _TicketStatus ??= (JsonTypeInfo<global::Common.Enums.TicketStatus>)Options.GetTypeInfo(typeof(global::Common.Enums.TicketStatus));
    }

    private JsonTypeInfo<global::Common.Enums.TicketStatus> Create_TicketStatus(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Common.Enums.TicketStatus>(options, out JsonTypeInfo<global::Common.Enums.TicketStatus> jsonTypeInfo))
        {
            jsonTypeInfo = JsonMetadataServices.CreateValueInfo<global::Common.Enums.TicketStatus>(options, JsonMetadataServices.GetEnumConverter<global::Common.Enums.TicketStatus>(options));
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }



    /// <summary>
    /// Metadata about the type to produce.
    /// </summary>
    /// <remarks>
    /// Unlike <see cref="JsonSerializer"/> or <see cref="JsonTypeInfo.CreateJsonTypeInfo"/>, <see cref="global::System.Text.Json.Serialization.Metadata.JsonTypeInfo{T}"/> for value types and sealed reference types will not be cached in <see cref="JsonSerializerOptions"/>.
    /// Repeatedly re-fetching the metadata using this property on <see cref="JsonSerializerContext"/> is discouraged; prefer caching the result in a `static readonly` field.
    /// </remarks>
    public JsonTypeInfo<global::Common.Enums.TicketType> TicketType
    {
        // The ticket handler reads this property when writing TicketType.
        get => _TicketType ??= (JsonTypeInfo<global::Common.Enums.TicketType>)Options.GetTypeInfo(typeof(global::Common.Enums.TicketType));
    }

    private JsonTypeInfo<global::Common.Enums.TicketType> Create_TicketType(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Common.Enums.TicketType>(options, out JsonTypeInfo<global::Common.Enums.TicketType> jsonTypeInfo))
        {
            jsonTypeInfo = JsonMetadataServices.CreateValueInfo<global::Common.Enums.TicketType>(options, JsonMetadataServices.GetEnumConverter<global::Common.Enums.TicketType>(options));
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }



    /// <summary>
    /// Metadata about the type to produce.
    /// </summary>
    /// <remarks>
    /// Unlike <see cref="JsonSerializer"/> or <see cref="JsonTypeInfo.CreateJsonTypeInfo"/>, <see cref="global::System.Text.Json.Serialization.Metadata.JsonTypeInfo{T}"/> for value types and sealed reference types will not be cached in <see cref="JsonSerializerOptions"/>.
    /// Repeatedly re-fetching the metadata using this property on <see cref="JsonSerializerContext"/> is discouraged; prefer caching the result in a `static readonly` field.
    /// </remarks>
    public JsonTypeInfo<global::Common.Enums.TicketType?> NullableTicketType
    {
        get => _NullableTicketType ??= (JsonTypeInfo<global::Common.Enums.TicketType?>)Options.GetTypeInfo(typeof(global::Common.Enums.TicketType?));
    }

    /// <summary>
    /// Metadata for a nullable TicketType. A null value writes JSON null, and any other value
    /// follows the TicketType enum formatting.
    /// </summary>
    private JsonTypeInfo<global::Common.Enums.TicketType?> Create_NullableTicketType(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Common.Enums.TicketType?>(options, out JsonTypeInfo<global::Common.Enums.TicketType?> jsonTypeInfo))
        {
            JsonConverter converter = JsonMetadataServices.GetNullableConverter<global::Common.Enums.TicketType>(options);
            jsonTypeInfo = JsonMetadataServices.CreateValueInfo<global::Common.Enums.TicketType?>(options, converter);
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }





    /// <summary>
    /// Metadata for the checklist collection. Serialization goes through the handler below rather
    /// than a generic element loop.
    /// </summary>
    private JsonTypeInfo<global::System.Collections.Generic.ICollection<global::Common.DTO.CheckListUnitDto>> Create_ICollectionCheckListUnitDto(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Collections.Generic.ICollection<global::Common.DTO.CheckListUnitDto>>(options, out JsonTypeInfo<global::System.Collections.Generic.ICollection<global::Common.DTO.CheckListUnitDto>> jsonTypeInfo))
        {
            // No ObjectCreator is given. The type is an interface, so no concrete collection is
            // supplied here for reading.
            JsonCollectionInfoValues<global::System.Collections.Generic.ICollection<global::Common.DTO.CheckListUnitDto>> collectionInfo = new()
            {
                ObjectCreator = null,
                SerializeHandler = ICollectionCheckListUnitDtoSerializeHandler
            };

            jsonTypeInfo = JsonMetadataServices.CreateICollectionInfo<global::System.Collections.Generic.ICollection<global::Common.DTO.CheckListUnitDto>, global::Common.DTO.CheckListUnitDto>(options, collectionInfo);
            // Null means the number handling set in the options applies, rather than a per-type
            // override.
            jsonTypeInfo.NumberHandling = null;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Writes the collection as a JSON array, one element at a time in enumeration order. A null
    /// collection becomes JSON null.
    /// </summary>
    private void ICollectionCheckListUnitDtoSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::System.Collections.Generic.ICollection<global::Common.DTO.CheckListUnitDto>? value)
    {
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }


        writer.WriteStartArray();
        // Elements are written in the order the collection enumerates them. For an unordered
        // collection, the array order follows that collection's own enumeration.
        foreach (global::Common.DTO.CheckListUnitDto item in value)
        {
            // Each element goes through the element handler, so a null element inside the
            // collection is handled by that handler rather than skipped here.
            CheckListUnitDtoSerializeHandler(writer, item);
        }

        writer.WriteEndArray();
    }





    /// <summary>
    /// Metadata for a collection of employees. Its shape matches the checklist collection:
    /// options-level number handling and no creator.
    /// </summary>
    private JsonTypeInfo<global::System.Collections.Generic.ICollection<global::Common.DTO.EmployeeShortDto>> Create_ICollectionEmployeeShortDto(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Collections.Generic.ICollection<global::Common.DTO.EmployeeShortDto>>(options, out JsonTypeInfo<global::System.Collections.Generic.ICollection<global::Common.DTO.EmployeeShortDto>> jsonTypeInfo))
        {
            JsonCollectionInfoValues<global::System.Collections.Generic.ICollection<global::Common.DTO.EmployeeShortDto>> collectionInfo = new()
            {
                ObjectCreator = null,
                SerializeHandler = ICollectionEmployeeShortDtoSerializeHandler
            };

            jsonTypeInfo = JsonMetadataServices.CreateICollectionInfo<global::System.Collections.Generic.ICollection<global::Common.DTO.EmployeeShortDto>, global::Common.DTO.EmployeeShortDto>(options, collectionInfo);
            jsonTypeInfo.NumberHandling = null;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Writes employees as an array in enumeration order. A null collection becomes JSON null
    /// rather than [].
    /// </summary>
    private void ICollectionEmployeeShortDtoSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::System.Collections.Generic.ICollection<global::Common.DTO.EmployeeShortDto>? value)
    {
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }


        writer.WriteStartArray();
        foreach (global::Common.DTO.EmployeeShortDto item in value)
        {
            EmployeeShortDtoSerializeHandler(writer, item);
        }

        writer.WriteEndArray();
    }





    /// <summary>
    /// Metadata for a collection of EmployeeSlackLoginDto. A converter registered in the options
    /// takes precedence over this handler.
    /// </summary>
    private JsonTypeInfo<global::System.Collections.Generic.ICollection<global::Common.DTO.EmployeeSlackLoginDto>> Create_ICollectionEmployeeSlackLoginDto(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Collections.Generic.ICollection<global::Common.DTO.EmployeeSlackLoginDto>>(options, out JsonTypeInfo<global::System.Collections.Generic.ICollection<global::Common.DTO.EmployeeSlackLoginDto>> jsonTypeInfo))
        {
            JsonCollectionInfoValues<global::System.Collections.Generic.ICollection<global::Common.DTO.EmployeeSlackLoginDto>> collectionInfo = new()
            {
                ObjectCreator = null,
                SerializeHandler = ICollectionEmployeeSlackLoginDtoSerializeHandler
            };

            jsonTypeInfo = JsonMetadataServices.CreateICollectionInfo<global::System.Collections.Generic.ICollection<global::Common.DTO.EmployeeSlackLoginDto>, global::Common.DTO.EmployeeSlackLoginDto>(options, collectionInfo);
            jsonTypeInfo.NumberHandling = null;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Writes the logins as an array in enumeration order. A null collection becomes JSON null, and
    /// an empty one becomes [].
    /// </summary>
    private void ICollectionEmployeeSlackLoginDtoSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::System.Collections.Generic.ICollection<global::Common.DTO.EmployeeSlackLoginDto>? value)
    {
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }


        writer.WriteStartArray();
        foreach (global::Common.DTO.EmployeeSlackLoginDto item in value)
        {
            EmployeeSlackLoginDtoSerializeHandler(writer, item);
        }

        writer.WriteEndArray();
    }
}
