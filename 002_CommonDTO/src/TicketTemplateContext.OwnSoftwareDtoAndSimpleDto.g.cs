using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace Common.DTO
{
    internal sealed partial class TicketTemplateContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        /// <summary>
        /// Builds the property metadata for OwnSoftwareDto. It covers its own two members plus
        /// those inherited through SimpleDto and BaseDto, each bound to the type that declares it.
        /// </summary>
        private static JsonPropertyInfo[] OwnSoftwareDtoPropInit(JsonSerializerOptions options)
        {
            // The length must equal the number of slots filled below. Adding or removing a member
            // means changing this count and the indexes after it. A slot left unfilled stays null
            // in the array.
            var properties = new JsonPropertyInfo[9];
            // This slot is the only non-string, non-int member. It reuses the SimpleDto metadata,
            // so its nested content follows the SimpleDto rules.
            var info0 = new JsonPropertyInfoValues<SimpleDto>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(OwnSoftwareDto),
                Converter = null,
                Getter = static obj => ((OwnSoftwareDto)obj).TypeOfYourSoftware,
                Setter = static (obj, value) => ((OwnSoftwareDto)obj).TypeOfYourSoftware = value,
                IgnoreCondition = default(JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(JsonNumberHandling?),
                PropertyName = "TypeOfYourSoftware",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(OwnSoftwareDto).GetProperty("TypeOfYourSoftware", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(SimpleDto), System.Array.Empty<Type>(), null),
            };
            properties[0] = JsonMetadataServices.CreatePropertyInfo<SimpleDto>(options, info0);
            var info1 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(OwnSoftwareDto),
                Converter = null,
                Getter = static obj => ((OwnSoftwareDto)obj).TypeOfYourSoftwareName,
                Setter = static (obj, value) => ((OwnSoftwareDto)obj).TypeOfYourSoftwareName = value,
                IgnoreCondition = default(JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(JsonNumberHandling?),
                PropertyName = "TypeOfYourSoftwareName",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(OwnSoftwareDto).GetProperty("TypeOfYourSoftwareName", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(string), System.Array.Empty<Type>(), null),
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo<string>(options, info1);
            var info2 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(SimpleDto),
                Converter = null,
                Getter = static obj => ((SimpleDto)obj).Name,
                Setter = static (obj, value) => ((SimpleDto)obj).Name = value,
                IgnoreCondition = default(JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(JsonNumberHandling?),
                PropertyName = "Name",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(SimpleDto).GetProperty("Name", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(string), System.Array.Empty<Type>(), null),
            };
            properties[2] = JsonMetadataServices.CreatePropertyInfo<string>(options, info2);
            // When the options respect nullable annotations, writing or reading a null Name raises
            // an error on the metadata path. The fast-path handler avoids that on write by
            // skipping nulls.
            properties[2].IsGetNullable = false;
            properties[2].IsSetNullable = false;
            var info3 = new JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(BaseDto),
                Converter = null,
                Getter = static obj => ((BaseDto)obj).Id,
                Setter = static (obj, value) => ((BaseDto)obj).Id = value,
                IgnoreCondition = default(JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(JsonNumberHandling?),
                PropertyName = "Id",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(BaseDto).GetProperty("Id", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(int), System.Array.Empty<Type>(), null),
            };
            properties[3] = JsonMetadataServices.CreatePropertyInfo<int>(options, info3);
            // Text has no setter, so it is emitted but never read back. A "Text" value in incoming
            // JSON has no effect on the object.
            var info4 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(BaseDto),
                Converter = null,
                Getter = static obj => ((BaseDto)obj).Text,
                Setter = null,
                IgnoreCondition = default(JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(JsonNumberHandling?),
                PropertyName = "Text",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(BaseDto).GetProperty("Text", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(string), System.Array.Empty<Type>(), null),
            };
            properties[4] = JsonMetadataServices.CreatePropertyInfo<string>(options, info4);
            // Only the get side is marked non-nullable because the property has no set side.
            properties[4].IsGetNullable = false;
            // IdToString is always ignored. It has neither getter nor setter here, so it never
            // appears in output and is not populated on read. The slot exists so the metadata
            // still lists the member.
            var info5 = new JsonPropertyInfoValues<string>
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
                NumberHandling = default(JsonNumberHandling?),
                PropertyName = "IdToString",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(BaseDto).GetProperty("IdToString", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(string), System.Array.Empty<Type>(), null),
            };
            properties[5] = JsonMetadataServices.CreatePropertyInfo<string>(options, info5);
            properties[5].IsGetNullable = false;
            var info6 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(BaseDto),
                Converter = null,
                Getter = static obj => ((BaseDto)obj).EntityLink,
                Setter = static (obj, value) => ((BaseDto)obj).EntityLink = value,
                IgnoreCondition = default(JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(JsonNumberHandling?),
                PropertyName = "EntityLink",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(BaseDto).GetProperty("EntityLink", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(string), System.Array.Empty<Type>(), null),
            };
            properties[6] = JsonMetadataServices.CreatePropertyInfo<string>(options, info6);
            // EntityLink and EntityUrl are non-nullable in both directions. Under
            // nullable-annotation checks, an explicit JSON null for either is rejected on read.
            properties[6].IsGetNullable = false;
            properties[6].IsSetNullable = false;
            var info7 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(BaseDto),
                Converter = null,
                Getter = static obj => ((BaseDto)obj).EntityUrl,
                Setter = static (obj, value) => ((BaseDto)obj).EntityUrl = value,
                IgnoreCondition = default(JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(JsonNumberHandling?),
                PropertyName = "EntityUrl",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(BaseDto).GetProperty("EntityUrl", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(string), System.Array.Empty<Type>(), null),
            };
            properties[7] = JsonMetadataServices.CreatePropertyInfo<string>(options, info7);
            properties[7].IsGetNullable = false;
            properties[7].IsSetNullable = false;
            // IsNew is always ignored on both write and read. Its value comes only from the object
            // itself, never from JSON.
            var info8 = new JsonPropertyInfoValues<bool>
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
                NumberHandling = default(JsonNumberHandling?),
                PropertyName = "IsNew",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(BaseDto).GetProperty("IsNew", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(bool), System.Array.Empty<Type>(), null),
            };
            properties[8] = JsonMetadataServices.CreatePropertyInfo<bool>(options, info8);
            return properties;
        }

        /// <summary>
        /// Fast-path writer for OwnSoftwareDto. It writes null members and an Id of 0 as absent, so
        /// output holds only the values that are set.
        /// </summary>
        private void OwnSoftwareDtoSerializeHandler(Utf8JsonWriter writer, OwnSoftwareDto? value)
        {
            // A null instance, top-level or nested, becomes a JSON null instead of an empty
            // object.
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            // The object is written in the same order as the property array below: derived members
            // first, then the base members. Changing the order in one place and not the other
            // makes the fast path and the metadata path emit different JSON.
            writer.WriteStartObject();

            var value0 = value.TypeOfYourSoftware;
            // A null nested object is left out completely rather than written as null. When it is
            // present, the nested handler applies the same omit-empty rules, so an inner Id of 0
            // is dropped too.
            if (value0 != null)
            {
                writer.WritePropertyName(PropName_TypeOfYourSoftware);
                SimpleDtoSerializeHandler(writer, value0);
            }

            var value1 = value.TypeOfYourSoftwareName;
            if (value1 != null)
            {
                writer.WriteString(PropName_TypeOfYourSoftwareName, value1);
            }

            var value2 = value.Name;
            if (value2 != null)
            {
                writer.WriteString(PropName_Name, value2);
            }

            // An Id of 0 is left out. Reading that JSON back still gives 0, since that is the int
            // default. Negative ids are non-zero and are written.
            var value3 = value.Id;
            if (!EqualityComparer<int>.Default.Equals(0, value3))
            {
                writer.WriteNumber(PropName_Id, value3);
            }

            var value4 = value.Text;
            if (value4 != null)
            {
                writer.WriteString(PropName_Text, value4);
            }

            // IdToString and IsNew are ignored, so there is no value5 here and nothing is written
            // for them. The gap in the local names tracks the ignored slots in the property array.
            var value6 = value.EntityLink;
            if (value6 != null)
            {
                writer.WriteString(PropName_EntityLink, value6);
            }

            var value7 = value.EntityUrl;
            if (value7 != null)
            {
                writer.WriteString(PropName_EntityUrl, value7);
            }

            writer.WriteEndObject();
        }

        private JsonTypeInfo<SimpleDto> Create_SimpleDto(JsonSerializerOptions options)
        {
            // If the options carry a converter for SimpleDto, that converter's info is used and
            // the metadata below is never built. This also means SimpleDtoSerializeHandler is not
            // used in that case.
            if (!TryGetTypeInfoForRuntimeCustomConverter<SimpleDto>(options, out JsonTypeInfo<SimpleDto> jsonTypeInfo))
            {
                JsonObjectInfoValues<SimpleDto> objectInfo = new()
                {
                    ObjectCreator = static () => new SimpleDto(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => SimpleDtoPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(SimpleDto).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, System.Array.Empty<Type>(), null),
                    SerializeHandler = SimpleDtoSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                // Null here makes the type inherit number handling from the options instead of
                // overriding it.
                jsonTypeInfo.NumberHandling = null;
            }

            // This is set on both branches, so a converter-based type info is still attributed to
            // this context.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Builds the property metadata for SimpleDto. The slots are the same as the base part of
        /// OwnSoftwareDto, shifted down by two, and each ignore rule must stay in step with it.
        /// </summary>
        private static JsonPropertyInfo[] SimpleDtoPropInit(JsonSerializerOptions options)
        {
            var properties = new JsonPropertyInfo[7];

            var info0 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(SimpleDto),
                Converter = null,
                Getter = static obj => ((SimpleDto)obj).Name,
                Setter = static (obj, value) => ((SimpleDto)obj).Name = value,
                IgnoreCondition = default(JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(JsonNumberHandling?),
                PropertyName = "Name",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(SimpleDto).GetProperty("Name", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(string), System.Array.Empty<Type>(), null),
            };

            properties[0] = JsonMetadataServices.CreatePropertyInfo<string>(options, info0);
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            var info1 = new JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(BaseDto),
                Converter = null,
                Getter = static obj => ((BaseDto)obj).Id,
                Setter = static (obj, value) => ((BaseDto)obj).Id = value,
                IgnoreCondition = default(JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(JsonNumberHandling?),
                PropertyName = "Id",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(BaseDto).GetProperty("Id", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(int), System.Array.Empty<Type>(), null),
            };

            // Id is not marked non-nullable because an int cannot hold null.
            properties[1] = JsonMetadataServices.CreatePropertyInfo<int>(options, info1);

            var info2 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(BaseDto),
                Converter = null,
                Getter = static obj => ((BaseDto)obj).Text,
                Setter = null,
                IgnoreCondition = default(JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(JsonNumberHandling?),
                PropertyName = "Text",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(BaseDto).GetProperty("Text", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(string), System.Array.Empty<Type>(), null),
            };

            properties[2] = JsonMetadataServices.CreatePropertyInfo<string>(options, info2);
            properties[2].IsGetNullable = false;

            var info3 = new JsonPropertyInfoValues<string>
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
                NumberHandling = default(JsonNumberHandling?),
                PropertyName = "IdToString",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(BaseDto).GetProperty("IdToString", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(string), System.Array.Empty<Type>(), null),
            };

            properties[3] = JsonMetadataServices.CreatePropertyInfo<string>(options, info3);
            properties[3].IsGetNullable = false;

            var info4 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(BaseDto),
                Converter = null,
                Getter = static obj => ((BaseDto)obj).EntityLink,
                Setter = static (obj, value) => ((BaseDto)obj).EntityLink = value,
                IgnoreCondition = default(JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(JsonNumberHandling?),
                PropertyName = "EntityLink",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(BaseDto).GetProperty("EntityLink", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(string), System.Array.Empty<Type>(), null),
            };

            properties[4] = JsonMetadataServices.CreatePropertyInfo<string>(options, info4);
            properties[4].IsGetNullable = false;
            properties[4].IsSetNullable = false;

            var info5 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(BaseDto),
                Converter = null,
                Getter = static obj => ((BaseDto)obj).EntityUrl,
                Setter = static (obj, value) => ((BaseDto)obj).EntityUrl = value,
                IgnoreCondition = default(JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(JsonNumberHandling?),
                PropertyName = "EntityUrl",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(BaseDto).GetProperty("EntityUrl", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(string), System.Array.Empty<Type>(), null),
            };

            properties[5] = JsonMetadataServices.CreatePropertyInfo<string>(options, info5);
            properties[5].IsGetNullable = false;
            properties[5].IsSetNullable = false;

            var info6 = new JsonPropertyInfoValues<bool>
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
                NumberHandling = default(JsonNumberHandling?),
                PropertyName = "IsNew",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(BaseDto).GetProperty("IsNew", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(bool), System.Array.Empty<Type>(), null),
            };

            properties[6] = JsonMetadataServices.CreatePropertyInfo<bool>(options, info6);
            return properties;
        }

        /// <summary>
        /// Fast-path writer for SimpleDto. The same omit-empty rules apply, and it is also called
        /// for nested instances inside OwnSoftwareDto.
        /// </summary>
        private void SimpleDtoSerializeHandler(Utf8JsonWriter writer, SimpleDto? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            var value0 = value.Name;
            if (value0 != null)
            {
                writer.WriteString(PropName_Name, value0);
            }

            var value1 = value.Id;
            // Zero is treated as unset and omitted. Any other value, including a negative one, is
            // written.
            if (!EqualityComparer<int>.Default.Equals(0, value1))
            {
                writer.WriteNumber(PropName_Id, value1);
            }

            var value2 = value.Text;
            if (value2 != null)
            {
                writer.WriteString(PropName_Text, value2);
            }

            // value3 is skipped because IdToString (slot 3) is always ignored. IsNew (slot 6) is
            // also never written.
            var value4 = value.EntityLink;
            if (value4 != null)
            {
                writer.WriteString(PropName_EntityLink, value4);
            }

            var value5 = value.EntityUrl;
            if (value5 != null)
            {
                writer.WriteString(PropName_EntityUrl, value5);
            }

            writer.WriteEndObject();
        }

        /// <summary>
        /// Same pattern as Create_SimpleDto: a runtime converter in the options takes precedence
        /// over the metadata built here.
        /// </summary>
        private JsonTypeInfo<SlackChannelDto> Create_SlackChannelDto(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<SlackChannelDto>(options, out JsonTypeInfo<SlackChannelDto> jsonTypeInfo))
            {
                JsonObjectInfoValues<SlackChannelDto> objectInfo = new()
                {
                    ObjectCreator = static () => new SlackChannelDto(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => SlackChannelDtoPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(SlackChannelDto).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, System.Array.Empty<Type>(), null),
                    SerializeHandler = SlackChannelDtoSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                // This inherits number handling from the options.
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
