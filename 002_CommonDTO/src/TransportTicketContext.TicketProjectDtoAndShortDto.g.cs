namespace Common.DTO
{
    using System;
    using System.Buffers;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using System.Text.Json;
    using System.Text.Json.Serialization;
    using System.Text.Json.Serialization.Metadata;

    internal sealed partial class TransportTicketContext : JsonSerializerContext
    {
        /// <summary>
        /// Writes a full TicketProjectDto as one JSON object, with members in the order of the
        /// checks below. Readers that go by member order depend on this sequence. A null DTO is
        /// written as a JSON null instead of an object.
        /// </summary>
        private void TicketProjectDtoSerializeHandler(Utf8JsonWriter writer, TicketProjectDto? value)
        {
            // Returning here keeps WriteStartObject and WriteEndObject paired. Every object that
            // is opened below is closed at the end.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            // Each reference member is omitted when it is null, so readers must treat a missing
            // member as null and not as an empty string.
            string? valueName = value.Name;
            if (valueName != null)
            {
                writer.WriteString(PropName_Name, valueName);
            }

            string? valueDescription = value.Description;
            if (valueDescription != null)
            {
                writer.WriteString(PropName_Description, valueDescription);
            }

            SimpleDto? valueResponsible = value.Responsible;
            if (valueResponsible != null)
            {
                // The property name has to be written before the nested handler runs, because that
                // handler writes only a value, an object or a null.
                writer.WritePropertyName(PropName_Responsible);
                SimpleDtoSerializeHandler(writer, valueResponsible);
            }

            SimpleDto? valueTicketProjectGroup = value.TicketProjectGroup;
            if (valueTicketProjectGroup != null)
            {
                writer.WritePropertyName(PropName_TicketProjectGroup);
                SimpleDtoSerializeHandler(writer, valueTicketProjectGroup);
            }

            string? valueTicketProjectGroupName = value.TicketProjectGroupName;
            if (valueTicketProjectGroupName != null)
            {
                writer.WriteString(PropName_TicketProjectGroupName, valueTicketProjectGroupName);
            }

            SimpleDto? valueTicketProjectType = value.TicketProjectType;
            if (valueTicketProjectType != null)
            {
                writer.WritePropertyName(PropName_TicketProjectType);
                SimpleDtoSerializeHandler(writer, valueTicketProjectType);
            }

            SimpleDto? valueProjectGroup = value.ProjectGroup;
            if (valueProjectGroup != null)
            {
                writer.WritePropertyName(PropName_ProjectGroup);
                SimpleDtoSerializeHandler(writer, valueProjectGroup);
            }

            // An unset CreatedOn equals default(DateTime) and is left out completely. Any other
            // value goes through WriteString and is written as an ISO 8601 string.
            System.DateTime valueCreatedOn = value.CreatedOn;
            if (!(default(System.DateTime) == valueCreatedOn))
            {
                writer.WriteString(PropName_CreatedOn, valueCreatedOn);
            }

            // Int members equal to 0 are omitted. A reader cannot tell "zero" apart from "not
            // sent" here, so an EndedTicketsCount of 0 simply arrives as a missing member.
            int valueCreatedById = value.CreatedById;
            if (!((System.Int32)0 == valueCreatedById))
            {
                writer.WriteNumber(PropName_CreatedById, valueCreatedById);
            }

            string? valueCreatedByInitials = value.CreatedByInitials;
            if (valueCreatedByInitials != null)
            {
                writer.WriteString(PropName_CreatedByInitials, valueCreatedByInitials);
            }

            string? valueTicketProjectTypeName = value.TicketProjectTypeName;
            if (valueTicketProjectTypeName != null)
            {
                writer.WriteString(PropName_TicketProjectTypeName, valueTicketProjectTypeName);
            }

            string? valueFullNameWithDateRange = value.FullNameWithDateRange;
            if (valueFullNameWithDateRange != null)
            {
                writer.WriteString(PropName_FullNameWithDateRange, valueFullNameWithDateRange);
            }

            string? valueResponsibleInitials = value.ResponsibleInitials;
            if (valueResponsibleInitials != null)
            {
                writer.WriteString(PropName_ResponsibleInitials, valueResponsibleInitials);
            }

            int valueResponsibleId = value.ResponsibleId;
            if (!((System.Int32)0 == valueResponsibleId))
            {
                writer.WriteNumber(PropName_ResponsibleId, valueResponsibleId);
            }

            // The counts follow the same rule. A project with no active tickets sends no
            // ActiveTicketsCount at all, and readers have to default it to 0.
            int valueActiveTicketsCount = value.ActiveTicketsCount;
            if (!((System.Int32)0 == valueActiveTicketsCount))
            {
                writer.WriteNumber(PropName_ActiveTicketsCount, valueActiveTicketsCount);
            }

            int valueActiveTicketsCountForTask = value.ActiveTicketsCountForTask;
            if (!((System.Int32)0 == valueActiveTicketsCountForTask))
            {
                writer.WriteNumber(PropName_ActiveTicketsCountForTask, valueActiveTicketsCountForTask);
            }

            int valueEndedTicketsCount = value.EndedTicketsCount;
            if (!((System.Int32)0 == valueEndedTicketsCount))
            {
                writer.WriteNumber(PropName_EndedTicketsCount, valueEndedTicketsCount);
            }

            int valueTemplatesCount = value.TemplatesCount;
            if (!((System.Int32)0 == valueTemplatesCount))
            {
                writer.WriteNumber(PropName_TemplatesCount, valueTemplatesCount);
            }

            SimpleDto? valueCustomer = value.Customer;
            if (valueCustomer != null)
            {
                writer.WritePropertyName(PropName_Customer);
                SimpleDtoSerializeHandler(writer, valueCustomer);
            }

            string? valueCustomerInitials = value.CustomerInitials;
            if (valueCustomerInitials != null)
            {
                writer.WriteString(PropName_CustomerInitials, valueCustomerInitials);
            }

            int valueCustomerId = value.CustomerId;
            if (!((System.Int32)0 == valueCustomerId))
            {
                writer.WriteNumber(PropName_CustomerId, valueCustomerId);
            }

            SimpleDto? valueCurator = value.Curator;
            if (valueCurator != null)
            {
                writer.WritePropertyName(PropName_Curator);
                SimpleDtoSerializeHandler(writer, valueCurator);
            }

            string? valueCuratorInitials = value.CuratorInitials;
            if (valueCuratorInitials != null)
            {
                writer.WriteString(PropName_CuratorInitials, valueCuratorInitials);
            }

            int valueCuratorId = value.CuratorId;
            if (!((System.Int32)0 == valueCuratorId))
            {
                writer.WriteNumber(PropName_CuratorId, valueCuratorId);
            }

            SlackChannelDto? valueSlackChannel = value.SlackChannel;
            if (valueSlackChannel != null)
            {
                writer.WritePropertyName(PropName_SlackChannel);
                SlackChannelDtoSerializeHandler(writer, valueSlackChannel);
            }

            // A null collection is omitted, but an empty collection is still written as []. This
            // lets a receiver tell "no participants" apart from "not loaded".
            System.Collections.Generic.ICollection<SimpleDto>? valueParticipants = value.Participants;
            if (valueParticipants != null)
            {
                writer.WritePropertyName(PropName_Participants);
                ICollectionSimpleDtoSerializeHandler(writer, valueParticipants);
            }

            System.Collections.Generic.ICollection<SimpleDto>? valueTicketObservers = value.TicketObservers;
            if (valueTicketObservers != null)
            {
                writer.WritePropertyName(PropName_TicketObservers);
                ICollectionSimpleDtoSerializeHandler(writer, valueTicketObservers);
            }

            int valueRemindersCount = value.RemindersCount;
            if (!((System.Int32)0 == valueRemindersCount))
            {
                writer.WriteNumber(PropName_RemindersCount, valueRemindersCount);
            }

            OwnSoftwareDto? valueOwnSoftware = value.OwnSoftware;
            if (valueOwnSoftware != null)
            {
                writer.WritePropertyName(PropName_OwnSoftware);
                OwnSoftwareDtoSerializeHandler(writer, valueOwnSoftware);
            }

            // The nullable members are omitted only when they have no value. GitProjectId = 0 is
            // still written as 0, unlike the int ids above.
            int? valueGitProjectId = value.GitProjectId;
            if (valueGitProjectId.HasValue)
            {
                writer.WritePropertyName(PropName_GitProjectId);
                // The nullable value goes through the context's NullableInt32 type info, so any
                // converter or number handling registered for int? applies here too.
                JsonSerializer.Serialize(writer, valueGitProjectId, NullableInt32);
            }

            SimpleDto? valuePriority = value.Priority;
            if (valuePriority != null)
            {
                writer.WritePropertyName(PropName_Priority);
                SimpleDtoSerializeHandler(writer, valuePriority);
            }

            System.Collections.Generic.ICollection<SimpleDto>? valueTicketProjectInformationSources = value.TicketProjectInformationSources;
            if (valueTicketProjectInformationSources != null)
            {
                writer.WritePropertyName(PropName_TicketProjectInformationSources);
                ICollectionSimpleDtoSerializeHandler(writer, valueTicketProjectInformationSources);
            }

            SimpleDto? valuePipelineStatus = value.PipelineStatus;
            if (valuePipelineStatus != null)
            {
                writer.WritePropertyName(PropName_PipelineStatus);
                SimpleDtoSerializeHandler(writer, valuePipelineStatus);
            }

            string? valuePipelineStatusName = value.PipelineStatusName;
            if (valuePipelineStatusName != null)
            {
                writer.WriteString(PropName_PipelineStatusName, valuePipelineStatusName);
            }

            string? valuePipelineStatusPipelineName = value.PipelineStatusPipelineName;
            if (valuePipelineStatusPipelineName != null)
            {
                writer.WriteString(PropName_PipelineStatusPipelineName, valuePipelineStatusPipelineName);
            }

            string? valuePipelineStatusColorHex = value.PipelineStatusColorHex;
            if (valuePipelineStatusColorHex != null)
            {
                writer.WriteString(PropName_PipelineStatusColorHex, valuePipelineStatusColorHex);
            }

            // A false PipelineStatusIsEnd is still written. Only an unset value drops the member.
            bool? valuePipelineStatusIsEnd = value.PipelineStatusIsEnd;
            if (valuePipelineStatusIsEnd.HasValue)
            {
                writer.WritePropertyName(PropName_PipelineStatusIsEnd);
                JsonSerializer.Serialize(writer, valuePipelineStatusIsEnd, NullableBoolean);
            }

            int? valuePipelineStatusId = value.PipelineStatusId;
            if (valuePipelineStatusId.HasValue)
            {
                writer.WritePropertyName(PropName_PipelineStatusId);
                JsonSerializer.Serialize(writer, valuePipelineStatusId, NullableInt32);
            }

            int? valuePipelineId = value.PipelineId;
            if (valuePipelineId.HasValue)
            {
                writer.WritePropertyName(PropName_PipelineId);
                JsonSerializer.Serialize(writer, valuePipelineId, NullableInt32);
            }

            string? valuePipelineStatusToDo = value.PipelineStatusToDo;
            if (valuePipelineStatusToDo != null)
            {
                writer.WriteString(PropName_PipelineStatusToDo, valuePipelineStatusToDo);
            }

            string? valueShortCardView = value.ShortCardView;
            if (valueShortCardView != null)
            {
                writer.WriteString(PropName_ShortCardView, valueShortCardView);
            }

            // The enum member is dropped when it equals its default, the member whose underlying
            // value is 0. Readers that get no EntityType see that default.
            Common.Enums.EntityType valueEntityType = value.EntityType;
            if (!(default(Common.Enums.EntityType) == valueEntityType))
            {
                writer.WritePropertyName(PropName_EntityType);
                // The enum is written with the context's EntityType type info. Whether it comes
                // out as a number or a name depends on the converter set for that type info.
                JsonSerializer.Serialize(writer, valueEntityType, EntityType);
            }

            string? valueEntityTypeToString = value.EntityTypeToString;
            if (valueEntityTypeToString != null)
            {
                writer.WriteString(PropName_EntityTypeToString, valueEntityTypeToString);
            }

            // A StatusChangedOn that has a value is always written, even when that value is
            // default(DateTime). This is unlike CreatedOn, which drops the default value.
            System.DateTime? valueStatusChangedOn = value.StatusChangedOn;
            if (valueStatusChangedOn.HasValue)
            {
                writer.WritePropertyName(PropName_StatusChangedOn);
                JsonSerializer.Serialize(writer, valueStatusChangedOn, NullableDateTime);
            }

            string? valueStatusChangedBy = value.StatusChangedBy;
            if (valueStatusChangedBy != null)
            {
                writer.WriteString(PropName_StatusChangedBy, valueStatusChangedBy);
            }

            // The Id of 0 is dropped like every other int member, so an unsaved DTO with Id 0 is
            // sent without an Id.
            int valueId = value.Id;
            if (!((System.Int32)0 == valueId))
            {
                writer.WriteNumber(PropName_Id, valueId);
            }

            string? valueText = value.Text;
            if (valueText != null)
            {
                writer.WriteString(PropName_Text, valueText);
            }

            string? valueEntityLink = value.EntityLink;
            if (valueEntityLink != null)
            {
                writer.WriteString(PropName_EntityLink, valueEntityLink);
            }

            string? valueEntityUrl = value.EntityUrl;
            if (valueEntityUrl != null)
            {
                writer.WriteString(PropName_EntityUrl, valueEntityUrl);
            }

            // This closes the object opened at the top. Each nested handler above writes one
            // complete value after its property name, so the writer is back at this object's
            // depth.
            writer.WriteEndObject();
        }

        private JsonTypeInfo<TicketProjectShortDto> Create_TicketProjectShortDto(JsonSerializerOptions options)
        {
            // When the options carry a converter for TicketProjectShortDto, that converter's type
            // info is used as is and none of the metadata below is built. Only the metadata branch
            // gets its number handling cleared.
            if (!TryGetTypeInfoForRuntimeCustomConverter<TicketProjectShortDto>(options, out JsonTypeInfo<TicketProjectShortDto> jsonTypeInfo))
            {
                JsonObjectInfoValues<TicketProjectShortDto> objectInfo = new JsonObjectInfoValues<TicketProjectShortDto>
                {
                    ObjectCreator = () => new TicketProjectShortDto(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => TicketProjectShortDtoPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = () => typeof(TicketProjectShortDto).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, binder: null, types: Array.Empty<Type>(), modifiers: null)!,
                    SerializeHandler = TicketProjectShortDtoSerializeHandler};

                // The serialize handler given above becomes the fast path for writing. The
                // property metadata from TicketProjectShortDtoPropInit is still what reading uses.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<TicketProjectShortDto>(options, objectInfo);
                // Null here means no per-type number handling, so numbers follow whatever the
                // options say.
                jsonTypeInfo.NumberHandling = null;
            }

            // This is set on both branches, so type info taken from a runtime converter is also
            // reported as coming from this context.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Builds the property metadata for TicketProjectShortDto, including the members it
        /// inherits from SimpleDto and BaseDto. This metadata drives reading. Its order also lists
        /// the members the same way TicketProjectShortDtoSerializeHandler writes them, apart from
        /// the two ignored entries.
        /// </summary>
        private static JsonPropertyInfo[] TicketProjectShortDtoPropInit(JsonSerializerOptions options)
        {
            // The size must match the number of entries filled below, eleven from index 0 to 10.
            // If a property is added without growing the array, the code throws an index error. If
            // the array is grown without filling the slot, a null entry is left in it.
            JsonPropertyInfo[] properties = new JsonPropertyInfo[11];

            // The three ids here are int?. The handler writes them whenever they have a value, so
            // 0 is sent as 0 and only null is omitted. This is unlike the int Id.
            JsonPropertyInfoValues<int?> info0 = new JsonPropertyInfoValues<int?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(global::Common.DTO.TicketProjectShortDto),
                Converter = null,
                Getter = static obj => ((TicketProjectShortDto)obj).TicketProjectTypeId!,
                Setter = static (obj, value) => ((TicketProjectShortDto)obj).TicketProjectTypeId = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "TicketProjectTypeId",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.TicketProjectShortDto).GetProperty("TicketProjectTypeId", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(int?), Array.Empty<Type>(), null),
            };

            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);

            JsonPropertyInfoValues<int?> info1 = new JsonPropertyInfoValues<int?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(global::Common.DTO.TicketProjectShortDto),
                Converter = null,
                Getter = static obj => ((TicketProjectShortDto)obj).TicketProjectGroupId!,
                Setter = static (obj, value) => ((TicketProjectShortDto)obj).TicketProjectGroupId = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "TicketProjectGroupId",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.TicketProjectShortDto).GetProperty("TicketProjectGroupId", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(int?), Array.Empty<Type>(), null),
            };

            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);

            JsonPropertyInfoValues<int?> info2 = new JsonPropertyInfoValues<int?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(global::Common.DTO.TicketProjectShortDto),
                Converter = null,
                Getter = static obj => ((TicketProjectShortDto)obj).ProjectGroupId!,
                Setter = static (obj, value) => ((TicketProjectShortDto)obj).ProjectGroupId = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ProjectGroupId",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.TicketProjectShortDto).GetProperty("ProjectGroupId", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(int?), Array.Empty<Type>(), null),
            };

            properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);

            JsonPropertyInfoValues<string> info3 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.TicketProjectShortDto),
                Converter = null,
                Getter = static obj => ((TicketProjectShortDto)obj).ResponsibleInitials!,
                Setter = static (obj, value) => ((TicketProjectShortDto)obj).ResponsibleInitials = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ResponsibleInitials",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.TicketProjectShortDto).GetProperty("ResponsibleInitials", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(string), Array.Empty<Type>(), null),
            };

            properties[3] = JsonMetadataServices.CreatePropertyInfo(options, info3);
            // These two flags mark ResponsibleInitials as non-nullable for reading and writing.
            // When the options turn on RespectNullableAnnotations, a null value on get or a JSON
            // null on set is rejected instead of being passed through.
            properties[3].IsGetNullable = false;
            properties[3].IsSetNullable = false;

            // Name is declared on SimpleDto and Id and the rest on BaseDto, so the getters cast to
            // the declaring type. This works only while TicketProjectShortDto derives from both,
            // through SimpleDto.
            JsonPropertyInfoValues<string> info4 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(global::Common.DTO.SimpleDto),
                Converter = null,
                Getter = static obj => ((SimpleDto)obj).Name,
                Setter = static (obj, value) => ((SimpleDto)obj).Name = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Name",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.SimpleDto).GetProperty("Name", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(string), Array.Empty<Type>(), null),
            };

            properties[4] = JsonMetadataServices.CreatePropertyInfo(options, info4);
            properties[4].IsGetNullable = false;
            properties[4].IsSetNullable = false;

            // Id is a plain int. On reading, a missing Id leaves 0. On writing, the handler drops
            // an Id of 0, so a round trip of Id 0 gives an object with no Id member.
            JsonPropertyInfoValues<int> info5 = new JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(global::Common.DTO.BaseDto),
                Converter = null,
                Getter = static obj => ((BaseDto)obj).Id,
                Setter = static (obj, value) => ((BaseDto)obj).Id = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Id",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseDto).GetProperty("Id", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(int), Array.Empty<Type>(), null),
            };

            properties[5] = JsonMetadataServices.CreatePropertyInfo(options, info5);

            // Text has a getter and no setter, so it is written out but any Text in incoming JSON
            // is skipped on reading. Because there is no setter, only IsGetNullable is set for it
            // below.
            JsonPropertyInfoValues<string> info6 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(global::Common.DTO.BaseDto),
                Converter = null,
                Getter = static obj => ((BaseDto)obj).Text,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Text",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseDto).GetProperty("Text", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(string), Array.Empty<Type>(), null),
            };

            properties[6] = JsonMetadataServices.CreatePropertyInfo(options, info6);
            properties[6].IsGetNullable = false;

            // IdToString is always ignored and has no accessors. It never appears in the output,
            // and an incoming IdToString is not bound. The IsGetNullable flag set below only
            // records its annotation.
            JsonPropertyInfoValues<string> info7 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(global::Common.DTO.BaseDto),
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = JsonIgnoreCondition.Always,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "IdToString",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseDto).GetProperty("IdToString", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(string), Array.Empty<Type>(), null),
            };

            properties[7] = JsonMetadataServices.CreatePropertyInfo(options, info7);
            properties[7].IsGetNullable = false;

            JsonPropertyInfoValues<string> info8 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(global::Common.DTO.BaseDto),
                Converter = null,
                Getter = static obj => ((BaseDto)obj).EntityLink,
                Setter = static (obj, value) => ((BaseDto)obj).EntityLink = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "EntityLink",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseDto).GetProperty("EntityLink", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(string), Array.Empty<Type>(), null),
            };

            properties[8] = JsonMetadataServices.CreatePropertyInfo(options, info8);
            properties[8].IsGetNullable = false;
            properties[8].IsSetNullable = false;

            JsonPropertyInfoValues<string> info9 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(global::Common.DTO.BaseDto),
                Converter = null,
                Getter = static obj => ((BaseDto)obj).EntityUrl,
                Setter = static (obj, value) => ((BaseDto)obj).EntityUrl = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "EntityUrl",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseDto).GetProperty("EntityUrl", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(string), Array.Empty<Type>(), null),
            };

            properties[9] = JsonMetadataServices.CreatePropertyInfo(options, info9);
            properties[9].IsGetNullable = false;
            properties[9].IsSetNullable = false;

            // IsNew is handled the same way as IdToString. It is always ignored, never written,
            // and never read.
            JsonPropertyInfoValues<bool> info10 = new JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.BaseDto),
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = JsonIgnoreCondition.Always,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "IsNew",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseDto).GetProperty("IsNew", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(bool), Array.Empty<Type>(), null),
            };

            properties[10] = JsonMetadataServices.CreatePropertyInfo(options, info10);

            return properties;
        }
        /// <summary>
        /// Writes a TicketProjectShortDto in the same member order as the metadata. A null DTO
        /// becomes a JSON null. A null string is omitted, an int? without a value is omitted, and
        /// an Id of 0 is omitted. IdToString and IsNew are never written.
        /// </summary>
        private void TicketProjectShortDtoSerializeHandler(Utf8JsonWriter writer, TicketProjectShortDto? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            // A value of 0 here is still written, because only HasValue is checked. For example,
            // TicketProjectTypeId = 0 gives "TicketProjectTypeId":0, while Id = 0 gives no member
            // at all.
            int? valueTicketProjectTypeId = value.TicketProjectTypeId;
            if (valueTicketProjectTypeId.HasValue)
            {
                writer.WritePropertyName(PropName_TicketProjectTypeId);
                JsonSerializer.Serialize(writer, valueTicketProjectTypeId, NullableInt32);
            }

            int? valueTicketProjectGroupId = value.TicketProjectGroupId;
            if (valueTicketProjectGroupId.HasValue)
            {
                writer.WritePropertyName(PropName_TicketProjectGroupId);
                JsonSerializer.Serialize(writer, valueTicketProjectGroupId, NullableInt32);
            }

            int? valueProjectGroupId = value.ProjectGroupId;
            if (valueProjectGroupId.HasValue)
            {
                writer.WritePropertyName(PropName_ProjectGroupId);
                JsonSerializer.Serialize(writer, valueProjectGroupId, NullableInt32);
            }

            string? valueResponsibleInitials = value.ResponsibleInitials;
            if (valueResponsibleInitials != null)
            {
                writer.WriteString(PropName_ResponsibleInitials, valueResponsibleInitials);
            }

            string? valueName = value.Name;
            if (valueName != null)
            {
                writer.WriteString(PropName_Name, valueName);
            }

            // Going through BaseDto reads the base Id, the member the metadata also binds.
            int valueId = ((BaseDto)value).Id;
            if (!((System.Int32)0 == valueId))
            {
                writer.WriteNumber(PropName_Id, valueId);
            }

            string? valueText = ((BaseDto)value).Text;
            if (valueText != null)
            {
                writer.WriteString(PropName_Text, valueText);
            }

            string? valueEntityLink = ((BaseDto)value).EntityLink;
            if (valueEntityLink != null)
            {
                writer.WriteString(PropName_EntityLink, valueEntityLink);
            }

            string? valueEntityUrl = ((BaseDto)value).EntityUrl;
            if (valueEntityUrl != null)
            {
                writer.WriteString(PropName_EntityUrl, valueEntityUrl);
            }

            writer.WriteEndObject();
        }
    }
}
