using System;
using System.Buffers;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Converters;
using System.Text.Json.Serialization.Metadata;

namespace Common.DTO
{
    [JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull)]
    [JsonSerializable(typeof(TicketProjectDto))]
    internal sealed partial class TicketProjectContext : JsonSerializerContext
    {
        /// <summary>
        /// Writes one SlackChannelDto as a JSON object, leaving out every member that holds its
        /// default value. A null string or object, DateTime default, false, or an Id of 0 are all
        /// skipped, so readers must treat a missing key as that default.
        /// </summary>
        private void SlackChannelDtoSerializeHandler(Utf8JsonWriter writer, SlackChannelDto? value)
        {
            // A null channel still produces a JSON null token, so the writer stays valid when this
            // is called for a property or array element.
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            // Keys are written in the fixed order below. A member with a default value leaves no
            // gap in that order.
            writer.WriteStartObject();

            string? valueChannelId = value.ChannelId;
            if (valueChannelId is not null)
            {
                writer.WriteString(PropName_ChannelId, valueChannelId);
            }

            string? valueName = value.Name;
            if (valueName is not null)
            {
                writer.WriteString(PropName_Name, valueName);
            }

            string? valuePurpose = value.Purpose;
            if (valuePurpose is not null)
            {
                writer.WriteString(PropName_Purpose, valuePurpose);
            }

            string? valueAccess = value.Access;
            if (valueAccess is not null)
            {
                writer.WriteString(PropName_Access, valueAccess);
            }

            global::Common.DTO.EmployeeShortDto? valueCreatedBy = value.CreatedBy;
            if (valueCreatedBy is not null)
            {
                // The property name has to be written before the nested handler, because that
                // handler writes only a value.
                writer.WritePropertyName(PropName_CreatedBy);
                EmployeeShortDtoSerializeHandler(writer, valueCreatedBy);
            }

            global::System.DateTime valueCreatedOn = value.CreatedOn;
            // An unset CreatedOn equals DateTime default, which is 0001-01-01T00:00:00. Such a
            // value is left out and never written as that date.
            if (!global::System.Collections.Generic.EqualityComparer<global::System.DateTime>.Default.Equals(default, valueCreatedOn))
            {
                writer.WriteString(PropName_CreatedOn, valueCreatedOn);
            }

            bool valueSendRecruitmentInformationChannel = value.SendRecruitmentInformationChannel;
            // False counts as unset, so the key only ever appears with the value true. A reader
            // cannot tell false from absent.
            if (!global::System.Collections.Generic.EqualityComparer<bool>.Default.Equals(false, valueSendRecruitmentInformationChannel))
            {
                writer.WriteBoolean(PropName_SendRecruitmentInformationChannel, valueSendRecruitmentInformationChannel);
            }

            bool valueIsArchived = value.IsArchived;
            if (!global::System.Collections.Generic.EqualityComparer<bool>.Default.Equals(false, valueIsArchived))
            {
                writer.WriteBoolean(PropName_IsArchived, valueIsArchived);
            }

            global::System.Collections.Generic.ICollection<global::Common.DTO.EmployeeSlackLoginDto>? valueChannelEmployees = value.ChannelEmployees;
            // A null collection is skipped, but an empty one is still written, as [].
            if (valueChannelEmployees is not null)
            {
                writer.WritePropertyName(PropName_ChannelEmployees);
                ICollectionEmployeeSlackLoginDtoSerializeHandler(writer, valueChannelEmployees);
            }

            global::System.Collections.Generic.ICollection<global::Common.DTO.SimpleDto>? valueHoldingPosts = value.HoldingPosts;
            if (valueHoldingPosts is not null)
            {
                writer.WritePropertyName(PropName_HoldingPosts);
                ICollectionSimpleDtoSerializeHandler(writer, valueHoldingPosts);
            }

            string? valueChannelEmployeesToString = value.ChannelEmployeesToString;
            if (valueChannelEmployeesToString is not null)
            {
                writer.WriteString(PropName_ChannelEmployeesToString, valueChannelEmployeesToString);
            }

            string? valueCreatedByCardUrlLink = value.CreatedByCardUrlLink;
            if (valueCreatedByCardUrlLink is not null)
            {
                writer.WriteString(PropName_CreatedByCardUrlLink, valueCreatedByCardUrlLink);
            }

            string? valueCreatedByCardUrlText = value.CreatedByCardUrlText;
            if (valueCreatedByCardUrlText is not null)
            {
                writer.WriteString(PropName_CreatedByCardUrlText, valueCreatedByCardUrlText);
            }

            global::Common.DTO.SimpleDto? valueLanguageWorld = value.LanguageWorld;
            if (valueLanguageWorld is not null)
            {
                writer.WritePropertyName(PropName_LanguageWorld);
                SimpleDtoSerializeHandler(writer, valueLanguageWorld);
            }

            int valueId = value.Id;
            // An Id of 0 is treated as unset and omitted. A record whose real Id is 0 therefore
            // loses its Id in the output.
            if (!global::System.Collections.Generic.EqualityComparer<int>.Default.Equals(default, valueId))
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

            writer.WriteEndObject();
        }

        /// <summary>
        /// Builds the metadata for TicketProjectDto. A custom converter registered at runtime in
        /// the options takes precedence over the generated object description.
        /// </summary>
        private JsonTypeInfo<global::Common.DTO.TicketProjectDto> Create_TicketProjectDto(JsonSerializerOptions options)
        {
            // If a runtime converter is found, the generated object metadata is not built at all.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Common.DTO.TicketProjectDto>(options, out JsonTypeInfo<global::Common.DTO.TicketProjectDto> jsonTypeInfo))
            {
                JsonObjectInfoValues<global::Common.DTO.TicketProjectDto> objectInfo = new()
                {
                    ObjectCreator = static () => new TicketProjectDto(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => TicketProjectDtoPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Common.DTO.TicketProjectDto).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = TicketProjectDtoSerializeHandler
                };

                // The DTO is created through its parameterless constructor and is filled from the
                // property metadata. No constructor parameters are bound.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                // Null here means no per-type override, so number handling comes from the options.
                jsonTypeInfo.NumberHandling = null;
            }

            // Set on both paths, so either kind of type info reports this context as its source.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
