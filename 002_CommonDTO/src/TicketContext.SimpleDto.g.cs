#pragma warning disable CS0162 // Unreachable code
#pragma warning disable CS0219 // Variable assigned but never used

namespace Common.DTO
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Text.Json;
    using System.Text.Json.Serialization;
    using System.Text.Json.Serialization.Metadata;

    /// <summary>
    /// Source generated JsonSerializerContext that uses Roslyn to emit
    /// optimized, statically typed serialization logic for various DTO's.
    /// </summary>
    [JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingDefault)]
    [JsonSerializable(typeof(global::System.Collections.Generic.List<TicketDto>))]
    internal sealed partial class TicketContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        private static JsonPropertyInfo[] SimpleDtoPropInit(JsonSerializerOptions _)
        {
            // Seven slots, one per property of SimpleDto and its BaseDto base; index order here
            // sets the order in the resulting metadata, and each index below must be filled
            // exactly once.
            JsonPropertyInfo[] properties = new JsonPropertyInfo[7];

            var info0 = new JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(SimpleDto),
                Converter = null,
                Getter = (Func<object, string?>)(static (obj) => ((SimpleDto)obj).Name),
                Setter = (Action<object, string?>)(static (obj, value) => ((SimpleDto)obj).Name = value!),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Name",
                JsonPropertyName = null,
                AttributeProviderFactory = static ()=>typeof(SimpleDto).GetProperty("Name", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<Type>(), null),
            };
            // Name is declared on SimpleDto itself, so its getter and setter cast to SimpleDto,
            // while the remaining entries cast to BaseDto.
            properties[0] = JsonMetadataServices.CreatePropertyInfo<string?>(_, info0);
            // Marking get and set as non-nullable lets the serializer honour the non-nullable
            // string annotation, so a null Name can be rejected when nullable annotations are
            // respected.
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            var info1 = new JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(BaseDto),
                Converter = null,
                Getter = (Func<object, int>)(static (obj) => ((BaseDto)obj).Id),
                Setter = (Action<object, int>)(static (obj, value) => ((BaseDto)obj).Id = value!),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Id",
                JsonPropertyName = null,
                AttributeProviderFactory = static ()=>typeof(BaseDto).GetProperty("Id", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(int), global::System.Array.Empty<Type>(), null),
            };
            // Id is an int, so there is no nullability flag to set; with WhenWritingDefault an Id
            // of 0 is left out on write.
            properties[1] = JsonMetadataServices.CreatePropertyInfo<int>(_, info1);

            var info2 = new JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(BaseDto),
                Converter = null,
                Getter = (Func<object, string?>)(static (obj) => ((BaseDto)obj).Text),
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Text",
                JsonPropertyName = null,
                AttributeProviderFactory = static ()=>typeof(BaseDto).GetProperty("Text", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<Type>(), null),
            };
            // Text has a getter but no setter, so it is written but never populated when reading;
            // only get-nullability applies.
            properties[2] = JsonMetadataServices.CreatePropertyInfo<string?>(_, info2);
            properties[2].IsGetNullable = false;

            var info3 = new JsonPropertyInfoValues<string?>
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
                AttributeProviderFactory = static ()=>typeof(BaseDto).GetProperty("IdToString", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<Type>(), null),
            };
            // IdToString is always ignored and has neither getter nor setter, so it never appears
            // in JSON in either direction; the entry still exists so the property is known to the
            // metadata.
            properties[3] = JsonMetadataServices.CreatePropertyInfo<string?>(_, info3);
            properties[3].IsGetNullable = false;

            var info4 = new JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(BaseDto),
                Converter = null,
                Getter = (Func<object, string?>)(static (obj) => ((BaseDto)obj).EntityLink),
                Setter = (Action<object, string?>)(static (obj, value) => ((BaseDto)obj).EntityLink = value!),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "EntityLink",
                JsonPropertyName = null,
                AttributeProviderFactory = static ()=>typeof(BaseDto).GetProperty("EntityLink", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<Type>(), null),
            };
            // EntityLink and EntityUrl are read-write strings with the same non-nullable get and
            // set flags as Name.
            properties[4] = JsonMetadataServices.CreatePropertyInfo<string?>(_, info4);
            properties[4].IsGetNullable = false;
            properties[4].IsSetNullable = false;

            var info5 = new JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(BaseDto),
                Converter = null,
                Getter = (Func<object, string?>)(static (obj) => ((BaseDto)obj).EntityUrl),
                Setter = (Action<object, string?>)(static (obj, value) => ((BaseDto)obj).EntityUrl = value!),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "EntityUrl",
                JsonPropertyName = null,
                AttributeProviderFactory = static ()=>typeof(BaseDto).GetProperty("EntityUrl", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<Type>(), null),
            };
            properties[5] = JsonMetadataServices.CreatePropertyInfo<string?>(_, info5);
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
                NumberHandling = null,
                PropertyName = "IsNew",
                JsonPropertyName = null,
                AttributeProviderFactory = static ()=>typeof(BaseDto).GetProperty("IsNew", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(bool), global::System.Array.Empty<Type>(), null),
            };
            // IsNew is always ignored, so its value is neither written nor read.
            properties[6] = JsonMetadataServices.CreatePropertyInfo<bool>(_, info6);

            return properties;
        }

        /// <summary>
        /// Fast-path writer used instead of the property metadata when serializing; it must write
        /// the same set of properties the metadata above allows, skipping the two always-ignored
        /// ones.
        /// </summary>
        private void SimpleDtoSerializeHandler(Utf8JsonWriter writer, SimpleDto? value)
        {
            // A null reference becomes a JSON null literal rather than an empty object.
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            // Each string is skipped when null, matching the WhenWritingDefault option: for
            // example a SimpleDto with Name "a" and everything else default serializes as
            // {"Name":"a"}.
            var __name = value.Name;
            if (__name is not null)
            {
                writer.WriteString(PropName_Name, __name);
            }
            // The cast reaches members declared on BaseDto; Id is compared with 0 and omitted when
            // equal, so an Id of 0 does not round-trip as an explicit field.
            var __id = ((BaseDto)value).Id;
            if (!EqualityComparer<int>.Default.Equals(default(int)!, __id))
            {
                writer.WriteNumber(PropName_Id, __id);
            }
            var __text = ((BaseDto)value).Text;
            if (__text is not null)
            {
                writer.WriteString(PropName_Text, __text);
            }
            var __entityLink = ((BaseDto)value).EntityLink;
            if (__entityLink is not null)
            {
                writer.WriteString(PropName_EntityLink, __entityLink);
            }
            var __entityUrl = ((BaseDto)value).EntityUrl;
            if (__entityUrl is not null)
            {
                writer.WriteString(PropName_EntityUrl, __entityUrl);
            }

            // The properties are written in the same order as the metadata array: Name, Id, Text,
            // EntityLink, EntityUrl.
            writer.WriteEndObject();
        }

        private JsonTypeInfo<global::Common.DTO.SlackChannelDto> Create_SlackChannelDto(JsonSerializerOptions options)
        {
            // A converter registered at runtime in the options takes precedence; the generated
            // metadata is built only when none applies.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Common.DTO.SlackChannelDto>(options, out JsonTypeInfo<global::Common.DTO.SlackChannelDto>? jsonTypeInfo))
            {
                var objectInfo = new JsonObjectInfoValues<global::Common.DTO.SlackChannelDto>
                {
                    // Objects are built through the public parameterless constructor, so no
                    // constructor-parameter metadata is supplied.
                    ObjectCreator = static () => new global::Common.DTO.SlackChannelDto(),
                        ObjectWithParameterizedConstructorCreator = null,
                        PropertyMetadataInitializer = _ => SlackChannelDtoPropInit(options),
                        ConstructorParameterMetadataInitializer = null,
                        ConstructorAttributeProviderFactory = static () => typeof(global::Common.DTO.SlackChannelDto).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, global::System.Array.Empty<Type>(), null),
                        SerializeHandler = SlackChannelDtoSerializeHandler
                };

                // Number handling is cleared so that this type follows the options rather than an
                // attribute-level setting.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Common.DTO.SlackChannelDto>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            // Records this context as the resolver that produced the metadata, in both the
            // custom-converter path and the generated path.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo!;
        }
    }
}
