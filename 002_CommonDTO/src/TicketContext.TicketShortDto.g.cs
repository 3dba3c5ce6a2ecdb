using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Common;

namespace Common.DTO
{
    internal sealed partial class TicketContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        private JsonTypeInfo<TicketShortDto> Create_TicketShortDto(JsonSerializerOptions options)
        {
            // When the options carry a converter for TicketShortDto, that converter's type info is
            // used as is, and none of the property metadata or the fast-path handler below
            // applies.
            if (!TryGetTypeInfoForRuntimeCustomConverter<TicketShortDto>(options, out JsonTypeInfo<TicketShortDto> jsonTypeInfo))
            {
                JsonObjectInfoValues<TicketShortDto> objectInfo = new()
                {
                    ObjectCreator = static () => new TicketShortDto(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => TicketShortDtoPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(TicketShortDto).GetConstructor(
                        bindingAttr: System.Reflection.BindingFlags.ExactBinding | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance,
                        binder: null,
                        types: System.Array.Empty<Type>(),
                        modifiers: null),
                    SerializeHandler = TicketShortDtoSerializeHandler,
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<TicketShortDto>(options, objectInfo);
                // Null means the options' number handling applies, with no per-type override.
                jsonTypeInfo.NumberHandling = null;
            }
            // Set on both branches, so even a converter-backed type info reports this context as
            // its resolver.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private static JsonPropertyInfo[] TicketShortDtoPropInit(JsonSerializerOptions options)
        {
            // The order of this array is the property order for the metadata path, so it should
            // match the write order in TicketShortDtoSerializeHandler. Slots 5 and 8 hold ignored
            // properties but still need entries.
            JsonPropertyInfo[] properties = new JsonPropertyInfo[9];

            JsonPropertyInfoValues<SimpleDto> info0 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(TicketShortDto),
                Converter = null,
                Getter = static (obj) => ((TicketShortDto)obj).Contractor,
                Setter = static (obj, value) => ((TicketShortDto)obj).Contractor = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Contractor",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(TicketShortDto).GetProperty("Contractor", System.Reflection.BindingFlags.ExactBinding | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, typeof(SimpleDto), Array.Empty<Type>(), null),
            };
            // Contractor's own shape comes from the SimpleDto metadata in the same options.
            // Nothing about its members is set here.
            properties[0] = JsonMetadataServices.CreatePropertyInfo<SimpleDto>(options, info0);

            JsonPropertyInfoValues<PipelineStatusSimpleDto> info1 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(TicketShortDto),
                Converter = null,
                Getter = static (obj) => ((TicketShortDto)obj).PipelineStatus,
                Setter = static (obj, value) => ((TicketShortDto)obj).PipelineStatus = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "PipelineStatus",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(TicketShortDto).GetProperty("PipelineStatus", System.Reflection.BindingFlags.ExactBinding | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, typeof(PipelineStatusSimpleDto), Array.Empty<Type>(), null),
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo<PipelineStatusSimpleDto>(options, info1);

            // Name is declared on SimpleDto, so the accessors cast to that base type rather than
            // to TicketShortDto.
            JsonPropertyInfoValues<string> info5 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(SimpleDto),
                Converter = null,
                Getter = static (obj) => ((SimpleDto)obj).Name,
                Setter = static (obj, value) => ((SimpleDto)obj).Name = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Name",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(SimpleDto).GetProperty("Name", System.Reflection.BindingFlags.ExactBinding | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, typeof(string), Array.Empty<Type>(), null),
            };
            properties[2] = JsonMetadataServices.CreatePropertyInfo<string>(options, info5);
            // Marks Name as non-nullable in both directions. When the options respect nullable
            // annotations, a null read or written here raises an error instead of passing through.
            properties[2].IsGetNullable = false;
            properties[2].IsSetNullable = false;

            JsonPropertyInfoValues<int> info10 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(BaseDto),
                Converter = null,
                Getter = static (obj) => ((BaseDto)obj).Id,
                Setter = static (obj, value) => ((BaseDto)obj).Id = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Id",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(BaseDto).GetProperty("Id", System.Reflection.BindingFlags.ExactBinding | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, typeof(int), Array.Empty<Type>(), null),
            };
            properties[3] = JsonMetadataServices.CreatePropertyInfo<int>(options, info10);

            // With no setter, Text is write-only JSON. A "Text" value in incoming JSON is skipped,
            // not assigned.
            JsonPropertyInfoValues<string> info13 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(BaseDto),
                Converter = null,
                Getter = static (obj) => ((BaseDto)obj).Text,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Text",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(BaseDto).GetProperty("Text", System.Reflection.BindingFlags.ExactBinding | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, typeof(string), Array.Empty<Type>(), null),
            };
            properties[4] = JsonMetadataServices.CreatePropertyInfo<string>(options, info13);
            // Only the get side is marked, because Text has no set side to check.
            properties[4].IsGetNullable = false;

            // IdToString has no accessors and an Always ignore condition, so it is never read from
            // or written to JSON. The entry exists only so the property is known and excluded.
            JsonPropertyInfoValues<string> info16 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(BaseDto),
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = JsonIgnoreCondition.Always,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "IdToString",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(BaseDto).GetProperty("IdToString", System.Reflection.BindingFlags.ExactBinding | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, typeof(string), Array.Empty<Type>(), null),
            };
            properties[5] = JsonMetadataServices.CreatePropertyInfo<string>(options, info16);
            properties[5].IsGetNullable = false;

            JsonPropertyInfoValues<string> info19 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(BaseDto),
                Converter = null,
                Getter = static (obj) => ((BaseDto)obj).EntityLink,
                Setter = static (obj, value) => ((BaseDto)obj).EntityLink = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "EntityLink",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(BaseDto).GetProperty("EntityLink", System.Reflection.BindingFlags.ExactBinding | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, typeof(string), Array.Empty<Type>(), null),
            };
            properties[6] = JsonMetadataServices.CreatePropertyInfo<string>(options, info19);
            properties[6].IsGetNullable = false;
            properties[6].IsSetNullable = false;

            JsonPropertyInfoValues<string> info22 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(BaseDto),
                Converter = null,
                Getter = static (obj) => ((BaseDto)obj).EntityUrl,
                Setter = static (obj, value) => ((BaseDto)obj).EntityUrl = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "EntityUrl",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(BaseDto).GetProperty("EntityUrl", System.Reflection.BindingFlags.ExactBinding | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, typeof(string), Array.Empty<Type>(), null),
            };
            properties[7] = JsonMetadataServices.CreatePropertyInfo<string>(options, info22);
            properties[7].IsGetNullable = false;
            properties[7].IsSetNullable = false;

            // IsNew is excluded the same way, so this flag never appears in output and is never
            // bound from input.
            JsonPropertyInfoValues<bool> info25 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(BaseDto),
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = JsonIgnoreCondition.Always,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "IsNew",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(BaseDto).GetProperty("IsNew", System.Reflection.BindingFlags.ExactBinding | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, typeof(bool), Array.Empty<Type>(), null),
            };
            properties[8] = JsonMetadataServices.CreatePropertyInfo<bool>(options, info25);

            return properties;
        }

        /// <summary>
        /// Fast path used instead of the property metadata. A null or default member is left out
        /// entirely rather than written as null, so readers must treat a missing key as empty.
        /// </summary>
        private void TicketShortDtoSerializeHandler(Utf8JsonWriter writer, TicketShortDto? value)
        {
            // A null ticket becomes the JSON literal null, not an empty object.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            SimpleDto? contractorValue = value.Contractor;
            if (contractorValue != null)
            {
                writer.WritePropertyName(PropName_Contractor);
                // The nested object is written by its own handler directly, not through a
                // converter lookup on the options.
                SimpleDtoSerializeHandler(writer, contractorValue);
            }

            PipelineStatusSimpleDto? pipelineStatusValue = value.PipelineStatus;
            if (pipelineStatusValue != null)
            {
                writer.WritePropertyName(PropName_PipelineStatus);
                PipelineStatusSimpleDtoSerializeHandler(writer, pipelineStatusValue);
            }

            string? nameValue = value.Name;
            if (nameValue != null)
            {
                writer.WriteString(PropName_Name, nameValue);
            }

            // The cast reads Id through its BaseDto declaration. Zero is treated as empty: Id 0
            // writes no "Id" key, Id 42 writes "Id":42. Reading JSON without "Id" leaves 0, so the
            // round trip keeps the value.
            int idValue = ((BaseDto)value).Id;
            if (!EqualityComparer<int>.Default.Equals(default, idValue))
            {
                writer.WriteNumber(PropName_Id, idValue);
            }

            // Text is typed non-nullable but is still checked, so a null Text is omitted instead
            // of reaching the writer.
            string textValue = ((BaseDto)value).Text;
            if (textValue != null)
            {
                writer.WriteString(PropName_Text, textValue);
            }

            string entityLinkValue = ((BaseDto)value).EntityLink;
            if (entityLinkValue != null)
            {
                writer.WriteString(PropName_EntityLink, entityLinkValue);
            }

            string entityUrlValue = ((BaseDto)value).EntityUrl;
            if (entityUrlValue != null)
            {
                writer.WriteString(PropName_EntityUrl, entityUrlValue);
            }

            // IdToString and IsNew are never written on this path, which matches their Always
            // ignore condition in the metadata.
            writer.WriteEndObject();
        }

        /// <summary>
        /// Same pattern as Create_TicketShortDto: a runtime converter from the options wins,
        /// otherwise metadata and the fast-path handler are built.
        /// </summary>
        private JsonTypeInfo<TicketTemplateDto> Create_TicketTemplateDto(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<TicketTemplateDto>(options, out JsonTypeInfo<TicketTemplateDto> jsonTypeInfo))
            {
                JsonObjectInfoValues<TicketTemplateDto> objectInfo = new()
                {
                    ObjectCreator = static () => new TicketTemplateDto(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => TicketTemplateDtoPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(TicketTemplateDto).GetConstructor(
                        bindingAttr: System.Reflection.BindingFlags.ExactBinding | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance,
                        binder: null,
                        types: System.Array.Empty<Type>(),
                        modifiers: null),
                    SerializeHandler = TicketTemplateDtoSerializeHandler,
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<TicketTemplateDto>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            // Set on both branches, for the same reason as in Create_TicketShortDto.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
