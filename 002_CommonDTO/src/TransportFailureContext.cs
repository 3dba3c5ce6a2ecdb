/*
 * Supplies System.Text.Json with the metadata it needs to read and write a
 * List<TransportFailureDto> and the types reached from it. Each Create_ method first lets a
 * converter registered at runtime in the options take over. Otherwise it builds value or object
 * metadata, and on both paths it tags the result with this context as its originating resolver.
 * Object types pair a property table, used for reading and for describing members, with a
 * serialize handler that writes members straight to the Utf8JsonWriter. That handler skips null
 * and default values to match the context-wide WhenWritingDefault setting. The private fields
 * cache metadata once it has been resolved.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

using Common.Enums;

#nullable enable

namespace Common.DTO
{
    [JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingDefault)]
    [JsonSerializable(typeof(List<TransportFailureDto>))]
    internal sealed partial class TransportFailureContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        /// <summary>
        /// Each field holds the resolved metadata for one type so that later lookups reuse it.
        /// _NullableBoolean stays null until NullableBoolean is first read.
        /// </summary>
        private JsonTypeInfo<bool?>? _NullableBoolean;
        private JsonTypeInfo<EntityType>? _EntityType;
        private JsonTypeInfo<StarredFieldsReady>? _StarredFieldsReady;
        private JsonTypeInfo<TransportFailureSource>? _TransportFailureSource;
        private JsonTypeInfo<DateTime?>? _NullableDateTime;
        private JsonTypeInfo<int?>? _NullableInt32;

        private JsonTypeInfo<bool> Create_Boolean(JsonSerializerOptions options)
        {
            // A bool converter registered in the options wins; the built-in Boolean converter is
            // used only when no such converter exists.
            if (!TryGetTypeInfoForRuntimeCustomConverter<bool>(options, out JsonTypeInfo<bool> jsonTypeInfo))
            {
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<bool>(options, JsonMetadataServices.BooleanConverter);
            }

            // This is set on both branches, including the custom-converter one, so every
            // JsonTypeInfo handed out here records this context as the resolver it came from.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        public JsonTypeInfo<bool?> NullableBoolean
        {
            // The first read resolves bool? through the options, and ??= keeps that instance for
            // every later read.
            get => _NullableBoolean ??= (JsonTypeInfo<bool?>)Options.GetTypeInfo(typeof(bool?));
        }

        private JsonTypeInfo<bool?> Create_NullableBoolean(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<bool?>(options, out JsonTypeInfo<bool?> jsonTypeInfo))
            {
                // The nullable converter wraps the bool converter. JSON null becomes a null bool?,
                // and true or false go to the wrapped converter.
                JsonConverter converter = JsonMetadataServices.GetNullableConverter<bool>(options);
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<bool?>(options, converter);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Builds object metadata for DepartmentShortDto. Reading uses the parameterless
        /// constructor plus the property setters, and writing uses
        /// DepartmentShortDtoSerializeHandler.
        /// </summary>
        private JsonTypeInfo<DepartmentShortDto> Create_DepartmentShortDto(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<DepartmentShortDto>(options, out JsonTypeInfo<DepartmentShortDto> jsonTypeInfo))
            {
                // The property initializer is a callback, so the eight property entries are built
                // only when the metadata first needs them. The constructor lookup only supplies
                // attributes.
                JsonObjectInfoValues<DepartmentShortDto> objectInfo = new JsonObjectInfoValues<DepartmentShortDto>
                {
                    ObjectCreator = static () => new DepartmentShortDto(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => DepartmentShortDtoPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(DepartmentShortDto).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null),
                    SerializeHandler = DepartmentShortDtoSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                // Null leaves number handling to the options instead of overriding it for this
                // type.
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Lists all eight members: the two declared on DepartmentShortDto come first, followed by
        /// the six from BaseDto. The property-name strings must match the real member names,
        /// because the attribute lookups search by name.
        /// </summary>
        private static JsonPropertyInfo[] DepartmentShortDtoPropInit(JsonSerializerOptions options)
        {
            JsonPropertyInfo[] properties = new JsonPropertyInfo[8];
            JsonPropertyInfoValues<string?> info0 = new JsonPropertyInfoValues<string?>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(DepartmentShortDto),
                Converter = null,
                Getter = static obj => ((DepartmentShortDto)obj).Name,
                Setter = static (obj, value) => ((DepartmentShortDto)obj).Name = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Name",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(DepartmentShortDto).GetProperty("Name", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(string), Type.EmptyTypes, null),
            };
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
            // The int is non-nullable, so a JSON null for this member cannot be stored into it.
            JsonPropertyInfoValues<int> info1 = new JsonPropertyInfoValues<int>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(DepartmentShortDto),
                Converter = null,
                Getter = static obj => ((DepartmentShortDto)obj).FinancialResponsibilityCenterId,
                Setter = static (obj, value) => ((DepartmentShortDto)obj).FinancialResponsibilityCenterId = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "FinancialResponsibilityCenterId",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(DepartmentShortDto).GetProperty("FinancialResponsibilityCenterId", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(int), Type.EmptyTypes, null),
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);
            // Id is declared virtual on BaseDto, and the getter casts to BaseDto, so it reads
            // whatever an override returns.
            JsonPropertyInfoValues<int> info2 = new JsonPropertyInfoValues<int>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(BaseDto),
                Converter = null,
                Getter = static obj => ((BaseDto)obj).Id,
                Setter = static (obj, value) => ((BaseDto)obj).Id = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Id",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(BaseDto).GetProperty("Id", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(int), Type.EmptyTypes, null),
            };
            properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);
            // Text has a getter but no setter. It is written on output and skipped when JSON is
            // read into a DepartmentShortDto.
            JsonPropertyInfoValues<string?> info3 = new JsonPropertyInfoValues<string?>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(BaseDto),
                Converter = null,
                Getter = static obj => ((BaseDto)obj).Text,
                Setter = null,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Text",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(BaseDto).GetProperty("Text", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(string), Type.EmptyTypes, null),
            };
            properties[3] = JsonMetadataServices.CreatePropertyInfo(options, info3);
            // Marks the getter as declared non-nullable. This only has an effect when the options
            // enforce nullable annotations.
            properties[3].IsGetNullable = false;
            // IdToString has neither getter nor setter and is ignored always, so it is never
            // written to or read from JSON.
            JsonPropertyInfoValues<string?> info4 = new JsonPropertyInfoValues<string?>()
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
                AttributeProviderFactory = static () => typeof(BaseDto).GetProperty("IdToString", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(string), Type.EmptyTypes, null),
            };
            properties[4] = JsonMetadataServices.CreatePropertyInfo(options, info4);
            properties[4].IsGetNullable = false;
            JsonPropertyInfoValues<string?> info5 = new JsonPropertyInfoValues<string?>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(BaseDto),
                Converter = null,
                Getter = static obj => ((BaseDto)obj).EntityLink,
                Setter = static (obj, value) => ((BaseDto)obj).EntityLink = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "EntityLink",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(BaseDto).GetProperty("EntityLink", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(string), Type.EmptyTypes, null),
            };
            properties[5] = JsonMetadataServices.CreatePropertyInfo(options, info5);
            // EntityLink is non-nullable on both sides. Under annotation enforcement, a JSON null
            // is rejected rather than assigned, and the value! in the setter performs no runtime
            // check.
            properties[5].IsGetNullable = false;
            properties[5].IsSetNullable = false;
            JsonPropertyInfoValues<string?> info6 = new JsonPropertyInfoValues<string?>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(BaseDto),
                Converter = null,
                Getter = static obj => ((BaseDto)obj).EntityUrl,
                Setter = static (obj, value) => ((BaseDto)obj).EntityUrl = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "EntityUrl",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(BaseDto).GetProperty("EntityUrl", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(string), Type.EmptyTypes, null),
            };
            // EntityUrl follows the same read and write nullability rules as EntityLink.
            properties[6] = JsonMetadataServices.CreatePropertyInfo(options, info6);
            properties[6].IsGetNullable = false;
            properties[6].IsSetNullable = false;
            // IsNew, like IdToString, is always ignored and has no accessors here. Its value never
            // travels through JSON in either direction.
            JsonPropertyInfoValues<bool> info7 = new JsonPropertyInfoValues<bool>()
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
                AttributeProviderFactory = static () => typeof(BaseDto).GetProperty("IsNew", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(bool), Type.EmptyTypes, null),
            };
            properties[7] = JsonMetadataServices.CreatePropertyInfo(options, info7);
            return properties;
        }

        /// <summary>
        /// Writes the object directly, without consulting the property table, so the order of these
        /// blocks sets the member order in the output. For example, Name "Sales",
        /// FinancialResponsibilityCenterId 0, Id 7 and all other strings null produce
        /// {"Name":"Sales","Id":7}.
        /// </summary>
        private void DepartmentShortDtoSerializeHandler(Utf8JsonWriter writer, DepartmentShortDto? value)
        {
            if (value is null)
            {
                // A null DTO becomes the JSON literal null, not an empty object.
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            // Each value is read through its getter once into a local. The local is then both
            // tested and written, so the getter runs a single time.
            string? nameValue = value.Name;
            if (nameValue != null)
            {
                writer.WriteString(PropName_Name, nameValue);
            }
            int financialResponsibilityCenterIdValue = value.FinancialResponsibilityCenterId;
            // Comparing against default(int) drops only 0. Negative values are still written.
            if (!EqualityComparer<int>.Default.Equals(default, financialResponsibilityCenterIdValue))
            {
                writer.WriteNumber(PropName_FinancialResponsibilityCenterId, financialResponsibilityCenterIdValue);
            }
            int idValue = value.Id;
            // Id comes from BaseDto but is written after the DepartmentShortDto members, following
            // the order of the blocks in this handler.
            if (!EqualityComparer<int>.Default.Equals(default, idValue))
            {
                writer.WriteNumber(PropName_Id, idValue);
            }
            string? textValue = value.Text;
            // Text is written when present even though reading ignores it, so a round trip does
            // not restore Text.
            if (textValue != null)
            {
                writer.WriteString(PropName_Text, textValue);
            }
            string? entityLinkValue = value.EntityLink;
            // A null EntityLink is omitted. An empty string is not null, so it is still written.
            if (entityLinkValue != null)
            {
                writer.WriteString(PropName_EntityLink, entityLinkValue);
            }
            string? entityUrlValue = value.EntityUrl;
            if (entityUrlValue != null)
            {
                writer.WriteString(PropName_EntityUrl, entityUrlValue);
            }
            // Closes the object opened above. With every member null or zero, the output is {}.
            writer.WriteEndObject();
        }

        /// <summary>
        /// Builds EmployeeShortDto metadata in the same way as DepartmentShortDto: a custom
        /// converter check, then a parameterless constructor, a deferred property table and a
        /// direct serialize handler.
        /// </summary>
        private JsonTypeInfo<EmployeeShortDto> Create_EmployeeShortDto(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<EmployeeShortDto>(options, out JsonTypeInfo<EmployeeShortDto> jsonTypeInfo))
            {
                JsonObjectInfoValues<EmployeeShortDto> objectInfo = new JsonObjectInfoValues<EmployeeShortDto>
                {
                    ObjectCreator = static () => new EmployeeShortDto(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => EmployeeShortDtoPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(EmployeeShortDto).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null),
                    SerializeHandler = EmployeeShortDtoSerializeHandler
                };

                // CreateObjectInfo combines the creator, the deferred property callback and the
                // handler into one JsonTypeInfo bound to these options.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                // As for DepartmentShortDto, number handling is left to the options.
                jsonTypeInfo.NumberHandling = null;
            }

            // Tagging happens after either branch, so metadata from a runtime custom converter
            // also points back to this context.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
