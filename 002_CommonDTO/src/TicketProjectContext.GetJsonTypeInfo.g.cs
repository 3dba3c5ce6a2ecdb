using Common.Enums;
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using System.Text.Json;
using Common.DTO;

namespace Common.DTO
{
    internal sealed partial class TicketProjectContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        private void TicketProjectDtoSerializeHandler(Utf8JsonWriter writer, TicketProjectDto? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            string? nameValue = value.Name;
            if (nameValue != null)
            {
                writer.WriteString(PropName_Name, nameValue);
            }

            string? descriptionValue = value.Description;
            if (descriptionValue != null)
            {
                writer.WriteString(PropName_Description, descriptionValue);
            }

            var responsibleValue = value.Responsible;
            if (responsibleValue != null)
            {
                writer.WritePropertyName(PropName_Responsible);
                SimpleDtoSerializeHandler(writer, responsibleValue);
            }

            var ticketProjectGroupValue = value.TicketProjectGroup;
            if (ticketProjectGroupValue != null)
            {
                writer.WritePropertyName(PropName_TicketProjectGroup);
                SimpleDtoSerializeHandler(writer, ticketProjectGroupValue);
            }

            string? ticketProjectGroupNameValue = value.TicketProjectGroupName;
            if (ticketProjectGroupNameValue != null)
            {
                writer.WriteString(PropName_TicketProjectGroupName, ticketProjectGroupNameValue);
            }

            var ticketProjectTypeValue = value.TicketProjectType;
            if (ticketProjectTypeValue != null)
            {
                writer.WritePropertyName(PropName_TicketProjectType);
                SimpleDtoSerializeHandler(writer, ticketProjectTypeValue);
            }

            var projectGroupValue = value.ProjectGroup;
            if (projectGroupValue != null)
            {
                writer.WritePropertyName(PropName_ProjectGroup);
                SimpleDtoSerializeHandler(writer, projectGroupValue);
            }

            System.DateTime createdOnValue = value.CreatedOn;
            if (default(System.DateTime) != createdOnValue)
            {
                writer.WriteString(PropName_CreatedOn, createdOnValue);
            }

            int createdByIdValue = value.CreatedById;
            if (default(int) != createdByIdValue)
            {
                writer.WriteNumber(PropName_CreatedById, createdByIdValue);
            }

            string? createdByInitialsValue = value.CreatedByInitials;
            if (createdByInitialsValue != null)
            {
                writer.WriteString(PropName_CreatedByInitials, createdByInitialsValue);
            }

            string? ticketProjectTypeNameValue = value.TicketProjectTypeName;
            if (ticketProjectTypeNameValue != null)
            {
                writer.WriteString(PropName_TicketProjectTypeName, ticketProjectTypeNameValue);
            }

            string? fullNameWithDateRangeValue = value.FullNameWithDateRange;
            if (fullNameWithDateRangeValue != null)
            {
                writer.WriteString(PropName_FullNameWithDateRange, fullNameWithDateRangeValue);
            }

            string? responsibleInitialsValue = value.ResponsibleInitials;
            if (responsibleInitialsValue != null)
            {
                writer.WriteString(PropName_ResponsibleInitials, responsibleInitialsValue);
            }

            int responsibleIdValue = value.ResponsibleId;
            if (default(int) != responsibleIdValue)
            {
                writer.WriteNumber(PropName_ResponsibleId, responsibleIdValue);
            }

            int activeTicketsCountValue = value.ActiveTicketsCount;
            if (default(int) != activeTicketsCountValue)
            {
                writer.WriteNumber(PropName_ActiveTicketsCount, activeTicketsCountValue);
            }

            int activeTicketsCountForTaskValue = value.ActiveTicketsCountForTask;
            if (default(int) != activeTicketsCountForTaskValue)
            {
                writer.WriteNumber(PropName_ActiveTicketsCountForTask, activeTicketsCountForTaskValue);
            }

            int endedTicketsCountValue = value.EndedTicketsCount;
            if (default(int) != endedTicketsCountValue)
            {
                writer.WriteNumber(PropName_EndedTicketsCount, endedTicketsCountValue);
            }

            int templatesCountValue = value.TemplatesCount;
            if (default(int) != templatesCountValue)
            {
                writer.WriteNumber(PropName_TemplatesCount, templatesCountValue);
            }

            var customerValue = value.Customer;
            if (customerValue != null)
            {
                writer.WritePropertyName(PropName_Customer);
                SimpleDtoSerializeHandler(writer, customerValue);
            }

            string? customerInitialsValue = value.CustomerInitials;
            if (customerInitialsValue != null)
            {
                writer.WriteString(PropName_CustomerInitials, customerInitialsValue);
            }

            int customerIdValue = value.CustomerId;
            if (default(int) != customerIdValue)
            {
                writer.WriteNumber(PropName_CustomerId, customerIdValue);
            }

            var curatorValue = value.Curator;
            if (curatorValue != null)
            {
                writer.WritePropertyName(PropName_Curator);
                SimpleDtoSerializeHandler(writer, curatorValue);
            }

            string? curatorInitialsValue = value.CuratorInitials;
            if (curatorInitialsValue != null)
            {
                writer.WriteString(PropName_CuratorInitials, curatorInitialsValue);
            }

            int curatorIdValue = value.CuratorId;
            if (default(int) != curatorIdValue)
            {
                writer.WriteNumber(PropName_CuratorId, curatorIdValue);
            }

            var slackChannelValue = value.SlackChannel;
            if (slackChannelValue != null)
            {
                writer.WritePropertyName(PropName_SlackChannel);
                SlackChannelDtoSerializeHandler(writer, slackChannelValue);
            }

            var participantsValue = value.Participants;
            if (participantsValue != null)
            {
                writer.WritePropertyName(PropName_Participants);
                ICollectionSimpleDtoSerializeHandler(writer, participantsValue);
            }

            var ticketObserversValue = value.TicketObservers;
            if (ticketObserversValue != null)
            {
                writer.WritePropertyName(PropName_TicketObservers);
                ICollectionSimpleDtoSerializeHandler(writer, ticketObserversValue);
            }

            int remindersCountValue = value.RemindersCount;
            if (default(int) != remindersCountValue)
            {
                writer.WriteNumber(PropName_RemindersCount, remindersCountValue);
            }

            var ownSoftwareValue = value.OwnSoftware;
            if (ownSoftwareValue != null)
            {
                writer.WritePropertyName(PropName_OwnSoftware);
                OwnSoftwareDtoSerializeHandler(writer, ownSoftwareValue);
            }

            int? gitProjectIdValue = value.GitProjectId;
            if (gitProjectIdValue.HasValue)
            {
                writer.WritePropertyName(PropName_GitProjectId);
                JsonSerializer.Serialize(writer, gitProjectIdValue, NullableInt32);
            }

            var priorityValue = value.Priority;
            if (priorityValue != null)
            {
                writer.WritePropertyName(PropName_Priority);
                SimpleDtoSerializeHandler(writer, priorityValue);
            }

            var ticketProjectInformationSourcesValue = value.TicketProjectInformationSources;
            if (ticketProjectInformationSourcesValue != null)
            {
                writer.WritePropertyName(PropName_TicketProjectInformationSources);
                ICollectionSimpleDtoSerializeHandler(writer, ticketProjectInformationSourcesValue);
            }

            var pipelineStatusValue = value.PipelineStatus;
            if (pipelineStatusValue != null)
            {
                writer.WritePropertyName(PropName_PipelineStatus);
                SimpleDtoSerializeHandler(writer, pipelineStatusValue);
            }

            string? pipelineStatusNameValue = value.PipelineStatusName;
            if (pipelineStatusNameValue != null)
            {
                writer.WriteString(PropName_PipelineStatusName, pipelineStatusNameValue);
            }

            string? pipelineStatusPipelineNameValue = value.PipelineStatusPipelineName;
            if (pipelineStatusPipelineNameValue != null)
            {
                writer.WriteString(PropName_PipelineStatusPipelineName, pipelineStatusPipelineNameValue);
            }

            string? pipelineStatusColorHexValue = value.PipelineStatusColorHex;
            if (pipelineStatusColorHexValue != null)
            {
                writer.WriteString(PropName_PipelineStatusColorHex, pipelineStatusColorHexValue);
            }

            bool? pipelineStatusIsEndValue = value.PipelineStatusIsEnd;
            if (pipelineStatusIsEndValue.HasValue)
            {
                writer.WritePropertyName(PropName_PipelineStatusIsEnd);
                JsonSerializer.Serialize(writer, pipelineStatusIsEndValue, NullableBoolean);
            }

            int? pipelineStatusIdValue = value.PipelineStatusId;
            if (pipelineStatusIdValue.HasValue)
            {
                writer.WritePropertyName(PropName_PipelineStatusId);
                JsonSerializer.Serialize(writer, pipelineStatusIdValue, NullableInt32);
            }

            int? pipelineIdValue = value.PipelineId;
            if (pipelineIdValue.HasValue)
            {
                writer.WritePropertyName(PropName_PipelineId);
                JsonSerializer.Serialize(writer, pipelineIdValue, NullableInt32);
            }

            string? pipelineStatusToDoValue = value.PipelineStatusToDo;
            if (pipelineStatusToDoValue != null)
            {
                writer.WriteString(PropName_PipelineStatusToDo, pipelineStatusToDoValue);
            }

            string? shortCardViewValue = value.ShortCardView;
            if (shortCardViewValue != null)
            {
                writer.WriteString(PropName_ShortCardView, shortCardViewValue);
            }

            Common.Enums.EntityType entityTypeValue = value.EntityType;
            if (default(Common.Enums.EntityType) != entityTypeValue)
            {
                writer.WritePropertyName(PropName_EntityType);
                JsonSerializer.Serialize(writer, entityTypeValue, EntityType);
            }

            string? entityTypeToStringValue = value.EntityTypeToString;
            if (entityTypeToStringValue != null)
            {
                writer.WriteString(PropName_EntityTypeToString, entityTypeToStringValue);
            }

            System.DateTime? statusChangedOnValue = value.StatusChangedOn;
            if (statusChangedOnValue.HasValue)
            {
                writer.WritePropertyName(PropName_StatusChangedOn);
                JsonSerializer.Serialize(writer, statusChangedOnValue, NullableDateTime);
            }

            string? statusChangedByValue = value.StatusChangedBy;
            if (statusChangedByValue != null)
            {
                writer.WriteString(PropName_StatusChangedBy, statusChangedByValue);
            }

            int idValue = value.Id;
            if (default(int) != idValue)
            {
                writer.WriteNumber(PropName_Id, idValue);
            }

            string? textValue = value.Text;
            if (textValue != null)
            {
                writer.WriteString(PropName_Text, textValue);
            }

            string? entityLinkValue = value.EntityLink;
            if (entityLinkValue != null)
            {
                writer.WriteString(PropName_EntityLink, entityLinkValue);
            }

            string? entityUrlValue = value.EntityUrl;
            if (entityUrlValue != null)
            {
                writer.WriteString(PropName_EntityUrl, entityUrlValue);
            }

            writer.WriteEndObject();
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Common.Enums.EntityType> EntityType
        {
            get => _EntityType ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Common.Enums.EntityType>)Options.GetTypeInfo(typeof(global::Common.Enums.EntityType));
        }
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Common.Enums.EntityType> Create_EntityType(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Common.Enums.EntityType>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Common.Enums.EntityType> jsonTypeInfo))
            {
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Common.Enums.EntityType>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetEnumConverter<global::Common.Enums.EntityType>(options));
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.ICollection<global::Common.DTO.EmployeeSlackLoginDto>> Create_ICollectionEmployeeSlackLoginDto(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Collections.Generic.ICollection<global::Common.DTO.EmployeeSlackLoginDto>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.ICollection<global::Common.DTO.EmployeeSlackLoginDto>> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::System.Collections.Generic.ICollection<global::Common.DTO.EmployeeSlackLoginDto>> objectInfo = new()
                {
                    ObjectCreator = null,
                    SerializeHandler = ICollectionEmployeeSlackLoginDtoSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateICollectionInfo<global::System.Collections.Generic.ICollection<global::Common.DTO.EmployeeSlackLoginDto>, global::Common.DTO.EmployeeSlackLoginDto>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        private void ICollectionEmployeeSlackLoginDtoSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::System.Collections.Generic.ICollection<global::Common.DTO.EmployeeSlackLoginDto>? value)
        {
            if (value == null)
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
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.ICollection<global::Common.DTO.SimpleDto>> Create_ICollectionSimpleDto(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Collections.Generic.ICollection<global::Common.DTO.SimpleDto>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.ICollection<global::Common.DTO.SimpleDto>> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::System.Collections.Generic.ICollection<global::Common.DTO.SimpleDto>> objectInfo = new()
                {
                    ObjectCreator = null,
                    SerializeHandler = ICollectionSimpleDtoSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateICollectionInfo<global::System.Collections.Generic.ICollection<global::Common.DTO.SimpleDto>, global::Common.DTO.SimpleDto>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        private void ICollectionSimpleDtoSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::System.Collections.Generic.ICollection<global::Common.DTO.SimpleDto>? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();

            foreach (global::Common.DTO.SimpleDto item in value)
            {
                SimpleDtoSerializeHandler(writer, item);
            }

            writer.WriteEndArray();
        }
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.DateTime> Create_DateTime(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.DateTime>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.DateTime> jsonTypeInfo))
            {
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::System.DateTime>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.DateTimeConverter);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<global::System.DateTime>> NullableDateTime
        {
            get => _NullableDateTime ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<global::System.DateTime>>)Options.GetTypeInfo(typeof(global::System.Nullable<global::System.DateTime>));
        }
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<global::System.DateTime>> Create_NullableDateTime(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Nullable<global::System.DateTime>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<global::System.DateTime>> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.JsonConverter converter = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetNullableConverter<global::System.DateTime>(options);
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::System.Nullable<global::System.DateTime>>(options, converter);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<int> Create_Int32(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<int>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<int> jsonTypeInfo))
            {
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<int>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.Int32Converter);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<int>> NullableInt32
        {
            get => _NullableInt32 ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<int>>)Options.GetTypeInfo(typeof(global::System.Nullable<int>));
        }
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<int>> Create_NullableInt32(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Nullable<int>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<int>> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.JsonConverter converter = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetNullableConverter<int>(options);
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::System.Nullable<int>>(options, converter);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<string> Create_String(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<string>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<string> jsonTypeInfo))
            {
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<string>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.StringConverter);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// The default <see cref="JsonSerializerOptions"/> used by this context, if any.
        /// </summary>
        protected override JsonSerializerOptions? GeneratedSerializerOptions { get; } = s_defaultOptions;

        /// <summary>
        /// Initializes a new instance of <see cref="TicketProjectContext"/> using the provided <see cref="global::System.Text.Json.JsonSerializerOptions"/>.
        /// </summary>
        public TicketProjectContext(JsonSerializerOptions options) : base(options)
        {
        }

        private static bool TryGetTypeInfoForRuntimeCustomConverter<TJsonMetadataType>(JsonSerializerOptions options, out JsonTypeInfo<TJsonMetadataType> jsonTypeInfo)
        {
            JsonConverter? converter = GetRuntimeConverterForType(typeof(TJsonMetadataType), options);
            if (converter != null)
            {
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<TJsonMetadataType>(options, converter);
                return true;
            }

            jsonTypeInfo = null;
            return false;
        }

        private static JsonConverter? GetRuntimeConverterForType(Type type, JsonSerializerOptions options)
        {
            for (int i = 0; i < options.Converters.Count; i++)
            {
                JsonConverter? converter = options.Converters[i];
                if (converter?.CanConvert(type) == true)
                {
                    return ExpandConverter(type, converter, options, validateCanConvert: false);
                }
            }

            return null;
        }

        private static JsonConverter ExpandConverter(Type type, JsonConverter converter, JsonSerializerOptions options, bool validateCanConvert = true)
        {
            if (validateCanConvert && !converter.CanConvert(type))
            {
                throw new InvalidOperationException(string.Format("The converter '{0}' is not compatible with the type '{1}'.", converter.GetType(), type));
            }

            if (converter is JsonConverterFactory factory)
            {
                converter = factory.CreateConverter(type, options);
                if (converter is null || converter is JsonConverterFactory)
                {
                    throw new InvalidOperationException(string.Format("The converter '{0}' cannot return null or a JsonConverterFactory instance.", factory.GetType()));
                }
            }

            return converter;
        }

        /// <inheritdoc/>
        public override JsonTypeInfo? GetTypeInfo(Type type)
        {
            Options.TryGetTypeInfo(type, out JsonTypeInfo typeInfo);
            return typeInfo;
        }

        JsonTypeInfo? IJsonTypeInfoResolver.GetTypeInfo(Type type, JsonSerializerOptions options)
        {
            if (type == typeof(bool))
            {
                return Create_Boolean(options);
            }

            if (type == typeof(bool?))
            {
                return Create_NullableBoolean(options);
            }

            if (type == typeof(global::Common.DTO.DepartmentShortDto))
            {
                return Create_DepartmentShortDto(options);
            }

            if (type == typeof(global::Common.DTO.EmployeeShortDto))
            {
                return Create_EmployeeShortDto(options);
            }

            if (type == typeof(global::Common.DTO.EmployeeSlackLoginDto))
            {
                return Create_EmployeeSlackLoginDto(options);
            }

            if (type == typeof(global::Common.DTO.OwnSoftwareDto))
            {
                return Create_OwnSoftwareDto(options);
            }

            if (type == typeof(global::Common.DTO.SimpleDto))
            {
                return Create_SimpleDto(options);
            }

            if (type == typeof(global::Common.DTO.SlackChannelDto))
            {
                return Create_SlackChannelDto(options);
            }

            if (type == typeof(global::Common.DTO.TicketProjectDto))
            {
                return Create_TicketProjectDto(options);
            }

            if (type == typeof(global::Common.Enums.EntityType))
            {
                return Create_EntityType(options);
            }

            if (type == typeof(global::System.Collections.Generic.ICollection<global::Common.DTO.EmployeeSlackLoginDto>))
            {
                return Create_ICollectionEmployeeSlackLoginDto(options);
            }

            if (type == typeof(global::System.Collections.Generic.ICollection<global::Common.DTO.SimpleDto>))
            {
                return Create_ICollectionSimpleDto(options);
            }

            if (type == typeof(global::System.DateTime))
            {
                return Create_DateTime(options);
            }

            if (type == typeof(global::System.Nullable<global::System.DateTime>))
            {
                return Create_NullableDateTime(options);
            }

            if (type == typeof(int))
            {
                return Create_Int32(options);
            }

            if (type == typeof(global::System.Nullable<int>))
            {
                return Create_NullableInt32(options);
            }

            if (type == typeof(string))
            {
                return Create_String(options);
            }

            return null;
        }
    }
}
