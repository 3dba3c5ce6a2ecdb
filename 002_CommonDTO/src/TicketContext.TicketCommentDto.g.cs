using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Common.Enums;

namespace Common.DTO
{
    /// <summary>
    /// Compiled context for <see cref="TicketDto"/>.
    /// </summary>
    internal sealed partial class TicketContext : JsonSerializerContext
    {
        /// <summary>
        /// Writes one channel as a JSON object, omitting any property whose value is null, false,
        /// zero or the default DateTime. A reader therefore sees a missing key, not an explicit
        /// null or 0, and gets the type's default back on deserialization. For example, a channel
        /// with Id 0 and IsArchived false produces no "Id" or "IsArchived" keys at all.
        /// </summary>
        private void SlackChannelDtoSerializeHandler(Utf8JsonWriter writer, global::Common.DTO.SlackChannelDto? value)
        {
            // A null channel becomes the JSON literal null rather than an empty object, so callers
            // can tell "no channel" apart from "channel with no data".
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            // Properties are written in this fixed order, and the output key order follows it.
            // Moving a block changes the JSON text, though not its meaning.
            writer.WriteStartObject();
            string stringValue0 = value.ChannelId;
            if (stringValue0 != null)
            {
                writer.WriteString(PropName_ChannelId, stringValue0);
            }

            string stringValue1 = value.Name;
            if (stringValue1 != null)
            {
                writer.WriteString(PropName_Name, stringValue1);
            }

            string stringValue2 = value.Purpose;
            if (stringValue2 != null)
            {
                writer.WriteString(PropName_Purpose, stringValue2);
            }

            string stringValue3 = value.Access;
            if (stringValue3 != null)
            {
                writer.WriteString(PropName_Access, stringValue3);
            }

            // The nested employee goes through its own handler, so its omission rules apply inside
            // the nested object as well.
            global::Common.DTO.EmployeeShortDto? objectValue4 = value.CreatedBy;
            if (objectValue4 != null)
            {
                writer.WritePropertyName(PropName_CreatedBy);
                EmployeeShortDtoSerializeHandler(writer, objectValue4);
            }

            // DateTime is not nullable here, so default (midnight of year 1) is treated as "unset"
            // and skipped. A real value equal to that default would also be dropped.
            global::System.DateTime global__System_DateTimeValue5 = value.CreatedOn;
            if (global__System_DateTimeValue5 != default(global::System.DateTime))
            {
                writer.WriteString(PropName_CreatedOn, global__System_DateTimeValue5);
            }

            // Only true is written. A consumer must treat an absent key as false.
            bool boolValue6 = value.SendRecruitmentInformationChannel;
            if (boolValue6 != false)
            {
                writer.WriteBoolean(PropName_SendRecruitmentInformationChannel, boolValue6);
            }

            bool boolValue7 = value.IsArchived;
            if (boolValue7 != false)
            {
                writer.WriteBoolean(PropName_IsArchived, boolValue7);
            }

            // A null collection is omitted, but an empty collection is still written as []. This
            // keeps "not loaded" distinguishable from "no members".
            global::System.Collections.Generic.ICollection<global::Common.DTO.EmployeeSlackLoginDto>? genericCollection8 = value.ChannelEmployees;
            if (genericCollection8 != null)
            {
                writer.WritePropertyName(PropName_ChannelEmployees);
                ICollectionEmployeeSlackLoginDtoSerializeHandler(writer, genericCollection8);
            }

            global::System.Collections.Generic.ICollection<global::Common.DTO.SimpleDto>? genericCollection9 = value.HoldingPosts;
            if (genericCollection9 != null)
            {
                writer.WritePropertyName(PropName_HoldingPosts);
                ICollectionSimpleDtoSerializeHandler(writer, genericCollection9);
            }

            string stringValue10 = value.ChannelEmployeesToString;
            if (stringValue10 != null)
            {
                writer.WriteString(PropName_ChannelEmployeesToString, stringValue10);
            }

            string stringValue11 = value.CreatedByCardUrlLink;
            if (stringValue11 != null)
            {
                writer.WriteString(PropName_CreatedByCardUrlLink, stringValue11);
            }

            string stringValue12 = value.CreatedByCardUrlText;
            if (stringValue12 != null)
            {
                writer.WriteString(PropName_CreatedByCardUrlText, stringValue12);
            }

            global::Common.DTO.SimpleDto? objectValue13 = value.LanguageWorld;
            if (objectValue13 != null)
            {
                writer.WritePropertyName(PropName_LanguageWorld);
                SimpleDtoSerializeHandler(writer, objectValue13);
            }

            // Id 0 is taken as "not assigned" and left out, so a new record carries no Id key.
            int int32Value14 = value.Id;
            if (int32Value14 != 0)
            {
                writer.WriteNumber(PropName_Id, int32Value14);
            }

            string stringValue15 = value.Text;
            if (stringValue15 != null)
            {
                writer.WriteString(PropName_Text, stringValue15);
            }

            string stringValue16 = value.EntityLink;
            if (stringValue16 != null)
            {
                writer.WriteString(PropName_EntityLink, stringValue16);
            }

            string stringValue17 = value.EntityUrl;
            if (stringValue17 != null)
            {
                writer.WriteString(PropName_EntityUrl, stringValue17);
            }

            writer.WriteEndObject();
        }

        #region JsonTypeInfo metadata factories
        /// <summary>
        /// Builds the metadata for TicketCommentDto. A converter registered at runtime in the
        /// options takes precedence, and the object contract below is built only when none exists.
        /// </summary>
        private JsonTypeInfo<global::Common.DTO.TicketCommentDto> Create_TicketCommentDto(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Common.DTO.TicketCommentDto>(options, out JsonTypeInfo<global::Common.DTO.TicketCommentDto> jsonTypeInfo))
            {
                // The object is created through its parameterless constructor, and then each
                // property listed in TicketCommentDtoPropInit is set in turn.
                JsonObjectInfoValues<global::Common.DTO.TicketCommentDto> objectInfo = new()
                {
                    ObjectCreator = static () => new global::Common.DTO.TicketCommentDto(),
                    PropertyMetadataInitializer = _ => TicketCommentDtoPropInit(options),
                    ConstructorAttributeProviderFactory = static () => typeof(global::Common.DTO.TicketCommentDto).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = TicketCommentDtoSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Common.DTO.TicketCommentDto>(options, objectInfo);
                // Null here means number handling is inherited from the options rather than
                // overridden for this type.
                jsonTypeInfo.NumberHandling = null;
            }
            // This is set on both paths, including when a runtime converter supplied the info, so
            // the serializer can tell which resolver produced it.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Lists all 16 serializable members: the comment's own fields first, then the
        /// BaseCommentDto members, then the BaseDto members. The array length must equal the number
        /// of slots filled. Adding a member without resizing throws, and resizing without filling
        /// leaves a null entry.
        /// </summary>
        private static JsonPropertyInfo[] TicketCommentDtoPropInit(JsonSerializerOptions options)
        {
            // Slots 0 to 15 are assigned below, each exactly once.
            JsonPropertyInfo[] properties = new JsonPropertyInfo[16];

            JsonPropertyInfoValues<global::Common.DTO.TicketShortDto?> info15 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.TicketCommentDto),
                Converter = null,
                Getter = static obj => ((global::Common.DTO.TicketCommentDto)obj).Ticket,
                Setter = static (obj, value) => ((global::Common.DTO.TicketCommentDto)obj).Ticket = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Ticket",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.TicketCommentDto).GetProperty("Ticket", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Common.DTO.TicketShortDto), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[0] = JsonMetadataServices.CreatePropertyInfo<global::Common.DTO.TicketShortDto>(options, info15);

            JsonPropertyInfoValues<global::System.String> info14 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.TicketCommentDto),
                Converter = null,
                Getter = static obj => ((global::Common.DTO.TicketCommentDto)obj).TextChangeCurrentTicketCosts!,
                Setter = static (obj, value) => ((global::Common.DTO.TicketCommentDto)obj).TextChangeCurrentTicketCosts = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "TextChangeCurrentTicketCosts",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.TicketCommentDto).GetProperty("TextChangeCurrentTicketCosts", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.String), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[1] = JsonMetadataServices.CreatePropertyInfo<global::System.String>(options, info14);

            // CurrentTicketCosts is a plain int, so it always reads back as a number and cannot
            // carry "unknown". ForecastUntilEndTicketCosts below is nullable for that case.
            JsonPropertyInfoValues<global::System.Int32> info13 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.TicketCommentDto),
                Converter = null,
                Getter = static obj => ((global::Common.DTO.TicketCommentDto)obj).CurrentTicketCosts,
                Setter = static (obj, value) => ((global::Common.DTO.TicketCommentDto)obj).CurrentTicketCosts = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "CurrentTicketCosts",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.TicketCommentDto).GetProperty("CurrentTicketCosts", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Int32), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[2] = JsonMetadataServices.CreatePropertyInfo<global::System.Int32>(options, info13);

            JsonPropertyInfoValues<global::System.String> info12 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.TicketCommentDto),
                Converter = null,
                Getter = static obj => ((global::Common.DTO.TicketCommentDto)obj).TextChangeForecastUntilEndTicketCosts!,
                Setter = static (obj, value) => ((global::Common.DTO.TicketCommentDto)obj).TextChangeForecastUntilEndTicketCosts = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "TextChangeForecastUntilEndTicketCosts",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.TicketCommentDto).GetProperty("TextChangeForecastUntilEndTicketCosts", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.String), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[3] = JsonMetadataServices.CreatePropertyInfo<global::System.String>(options, info12);

            // Nullable, so a JSON null or a missing key leaves the forecast as null rather than 0.
            JsonPropertyInfoValues<global::System.Nullable<global::System.Int32>> info11 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.TicketCommentDto),
                Converter = null,
                Getter = static obj => ((global::Common.DTO.TicketCommentDto)obj).ForecastUntilEndTicketCosts,
                Setter = static (obj, value) => ((global::Common.DTO.TicketCommentDto)obj).ForecastUntilEndTicketCosts = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ForecastUntilEndTicketCosts",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.TicketCommentDto).GetProperty("ForecastUntilEndTicketCosts", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Nullable<global::System.Int32>), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[4] = JsonMetadataServices.CreatePropertyInfo<global::System.Nullable<global::System.Int32>>(options, info11);

            JsonPropertyInfoValues<global::System.String?> info10 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.BaseCommentDto),
                Converter = null,
                Getter = static obj => ((global::Common.DTO.BaseCommentDto)obj).CreatedBy,
                Setter = static (obj, value) => ((global::Common.DTO.BaseCommentDto)obj).CreatedBy = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "CreatedBy",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseCommentDto).GetProperty("CreatedBy", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.String), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[5] = JsonMetadataServices.CreatePropertyInfo<global::System.String?>(options, info10);

            // On comments CreatedOn is nullable, unlike the channel's non-nullable CreatedOn, so
            // an absent date round-trips as null.
            JsonPropertyInfoValues<global::System.Nullable<global::System.DateTime>> info9 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.BaseCommentDto),
                Converter = null,
                Getter = static obj => ((global::Common.DTO.BaseCommentDto)obj).CreatedOn,
                Setter = static (obj, value) => ((global::Common.DTO.BaseCommentDto)obj).CreatedOn = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "CreatedOn",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseCommentDto).GetProperty("CreatedOn", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Nullable<global::System.DateTime>), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[6] = JsonMetadataServices.CreatePropertyInfo<global::System.Nullable<global::System.DateTime>>(options, info9);

            // With no setter, this property is emitted on serialization and ignored when reading.
            // Its value always comes from the getter.
            JsonPropertyInfoValues<global::System.String> info8 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.BaseCommentDto),
                Converter = null,
                Getter = static obj => ((global::Common.DTO.BaseCommentDto)obj).CreatedOnToString,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "CreatedOnToString",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseCommentDto).GetProperty("CreatedOnToString", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.String), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[7] = JsonMetadataServices.CreatePropertyInfo<global::System.String>(options, info8);
            // With nullable annotations respected by the options, a null returned from the getter
            // fails serialization instead of writing null.
            properties[7].IsGetNullable = false;

            JsonPropertyInfoValues<global::System.String> info7 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.BaseCommentDto),
                Converter = null,
                Getter = static obj => ((global::Common.DTO.BaseCommentDto)obj).Text,
                Setter = static (obj, value) => ((global::Common.DTO.BaseCommentDto)obj).Text = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Text",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseCommentDto).GetProperty("Text", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.String), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[8] = JsonMetadataServices.CreatePropertyInfo<global::System.String>(options, info7);

            JsonPropertyInfoValues<global::Common.Enums.TicketCommentType> info6 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.BaseCommentDto),
                Converter = null,
                Getter = static obj => ((global::Common.DTO.BaseCommentDto)obj).CommentType,
                Setter = static (obj, value) => ((global::Common.DTO.BaseCommentDto)obj).CommentType = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "CommentType",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseCommentDto).GetProperty("CommentType", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Common.Enums.TicketCommentType), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[9] = JsonMetadataServices.CreatePropertyInfo<global::Common.Enums.TicketCommentType>(options, info6);

            // Id is declared virtual on BaseDto, so the getter dispatches to any override in a
            // derived DTO.
            JsonPropertyInfoValues<global::System.Int32> info5 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(global::Common.DTO.BaseDto),
                Converter = null,
                Getter = static obj => ((global::Common.DTO.BaseDto)obj).Id,
                Setter = static (obj, value) => ((global::Common.DTO.BaseDto)obj).Id = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Id",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseDto).GetProperty("Id", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Int32), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[10] = JsonMetadataServices.CreatePropertyInfo<global::System.Int32>(options, info5);

            // Get-only, like CreatedOnToString: written out but never populated from JSON.
            JsonPropertyInfoValues<global::System.String?> info4 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(global::Common.DTO.BaseDto),
                Converter = null,
                Getter = static obj => ((global::Common.DTO.BaseDto)obj).Text,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Text",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseDto).GetProperty("Text", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.String), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[11] = JsonMetadataServices.CreatePropertyInfo<global::System.String?>(options, info4);
            properties[11].IsGetNullable = false;

            // With no getter or setter and an Always ignore condition, IdToString never appears in
            // the JSON and is never read from it.
            JsonPropertyInfoValues<global::System.String?> info3 = new()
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
                AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseDto).GetProperty("IdToString", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.String), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[12] = JsonMetadataServices.CreatePropertyInfo<global::System.String?>(options, info3);
            properties[12].IsGetNullable = false;

            JsonPropertyInfoValues<global::System.String?> info2 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(global::Common.DTO.BaseDto),
                Converter = null,
                Getter = static obj => ((global::Common.DTO.BaseDto)obj).EntityLink,
                Setter = static (obj, value) => ((global::Common.DTO.BaseDto)obj).EntityLink = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "EntityLink",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseDto).GetProperty("EntityLink", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.String), global::System.Array.Empty<global::System.Type>(), null),
            };

            // EntityLink is marked non-nullable in both directions. When nullable annotations are
            // respected, both writing a null and reading a JSON null throw.
            properties[13] = JsonMetadataServices.CreatePropertyInfo<global::System.String?>(options, info2);
            properties[13].IsGetNullable = false;
            properties[13].IsSetNullable = false;

            JsonPropertyInfoValues<global::System.String?> info1 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(global::Common.DTO.BaseDto),
                Converter = null,
                Getter = static obj => ((global::Common.DTO.BaseDto)obj).EntityUrl,
                Setter = static (obj, value) => ((global::Common.DTO.BaseDto)obj).EntityUrl = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "EntityUrl",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseDto).GetProperty("EntityUrl", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.String), global::System.Array.Empty<global::System.Type>(), null),
            };

            // Same rule as EntityLink: null is rejected on both read and write when the options
            // enforce nullable annotations.
            properties[14] = JsonMetadataServices.CreatePropertyInfo<global::System.String?>(options, info1);
            properties[14].IsGetNullable = false;
            properties[14].IsSetNullable = false;

            // IsNew is always ignored, so JSON input can never set it and it is never emitted.
            JsonPropertyInfoValues<global::System.Boolean> info0 = new()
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
                AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseDto).GetProperty("IsNew", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Boolean), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[15] = JsonMetadataServices.CreatePropertyInfo<global::System.Boolean>(options, info0);

            return properties;
        }

        #endregion
    }
}
