/*
 * Supplies JSON metadata for the registered List<FineDto> and for the types its members need, with
 * members left out on write when they hold their default value. Each Create_ method first checks
 * whether the options carry a custom converter for its type. If not, it builds metadata through
 * JsonMetadataServices: value types get a built-in or nullable-wrapping converter, and object
 * types get a parameterless creator, a lazily built property list and a direct serialize handler.
 * Every result is tagged with this context as its originating resolver. The cached fields back
 * public properties that fetch metadata from Options on first read.
 */
#nullable disable annotations // Disable warnings about annotations being possibly null for compatibility with lower .NET versions.

#pragma warning disable CS0162 // Unreachable code detected (https://github.com/dotnet/runtime/issues/101147).
#pragma warning disable IL3050 // Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.
#pragma warning disable IL2026 // Calling members annotated with 'RequiresUnreferencedCodeAttribute' may break functionality when trimming application code.

namespace Common.DTO
{
    using global::System;
    using global::System.Collections;
    using global::System.Collections.Generic;
    using global::System.Diagnostics.CodeAnalysis;
    using global::System.Text.Json;
    using global::System.Text.Json.Serialization;
    using global::System.Text.Json.Serialization.Converters;
    using global::System.Text.Json.Serialization.Metadata;

    [global::System.Text.Json.Serialization.JsonSourceGenerationOptionsAttribute(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingDefault)]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.List<global::Common.DTO.FineDto>))]
    internal sealed partial class FineContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Lazily filled caches for the public metadata properties. Each stays null until its
        /// property is first read, and is then reused on every later read.
        /// </summary>
        private JsonTypeInfo<bool?> _NullableBoolean;
        private JsonTypeInfo<decimal?> _NullableDecimal;
        private JsonTypeInfo<global::Common.Enums.EntityType> _EntityType;
        private JsonTypeInfo<global::Common.Enums.FinePayStatusEnum> _FinePayStatusEnum;
        private JsonTypeInfo<DateTime?> _NullableDateTime;
        private JsonTypeInfo<int?> _NullableInt32;

        private JsonTypeInfo<bool> Create_Boolean(JsonSerializerOptions options)
        {
            // When the options' Converters list holds a converter for bool, that converter wins
            // and metadata is built around it. The built-in BooleanConverter is used only when no
            // such converter is found.
            if (!TryGetTypeInfoForRuntimeCustomConverter<bool>(options, out JsonTypeInfo<bool> jsonTypeInfo))
            {
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<bool>(options, JsonMetadataServices.BooleanConverter);
            }

            // Set on both branches, so metadata wrapped around a custom converter is also recorded
            // as coming from this context.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private JsonTypeInfo<bool?> Create_NullableBoolean(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<bool?>(options, out JsonTypeInfo<bool?> jsonTypeInfo))
            {
                // The converter resolved for bool from the options is wrapped so that a JSON null
                // maps to a null bool? and a JSON true or false maps to the wrapped value.
                JsonConverter<bool?> converter = JsonMetadataServices.GetNullableConverter<bool>(options);
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<bool?>(options, converter);
            }

            // Tagged the same way as the non-nullable case, whichever branch produced the
            // metadata.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private JsonTypeInfo<decimal> Create_Decimal(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<decimal>(options, out JsonTypeInfo<decimal> jsonTypeInfo))
            {
                // Decimal follows the same rule as bool: a converter found in the options takes
                // precedence over the built-in DecimalConverter.
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<decimal>(options, JsonMetadataServices.DecimalConverter);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private JsonTypeInfo<decimal?> Create_NullableDecimal(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<decimal?>(options, out JsonTypeInfo<decimal?> jsonTypeInfo))
            {
                // Mirrors the bool? case. The decimal converter from the options, custom or
                // built-in, is wrapped so that null round-trips as a null decimal?.
                JsonConverter<decimal?> converter = JsonMetadataServices.GetNullableConverter<decimal>(options);
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<decimal?>(options, converter);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private JsonTypeInfo<global::Common.DTO.DepartmentShortDto> Create_DepartmentShortDto(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Common.DTO.DepartmentShortDto>(options, out JsonTypeInfo<global::Common.DTO.DepartmentShortDto> jsonTypeInfo))
            {
                // Deserialization creates instances through the public parameterless constructor,
                // so no constructor parameters are bound. The property list is built only when
                // first needed, through DepartmentShortDtoPropInit. The attribute provider finds
                // that same constructor by reflection so that attributes on it can be read.
                JsonObjectInfoValues<global::Common.DTO.DepartmentShortDto> objectInfo = new()
                {
                    ObjectCreator = static () => new global::Common.DTO.DepartmentShortDto(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => DepartmentShortDtoPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Common.DTO.DepartmentShortDto).GetConstructor(global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, Array.Empty<Type>(), null),
                    SerializeHandler = DepartmentShortDtoSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Common.DTO.DepartmentShortDto>(options, objectInfo);
                // A null NumberHandling means the type has no setting of its own, and the number
                // handling configured on the options applies.
                jsonTypeInfo.NumberHandling = default(JsonNumberHandling?);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Builds eight property entries. The first two are declared on DepartmentShortDto, and the
        /// other six are inherited from BaseDto and read by casting to BaseDto. The array size must
        /// match the number of entries filled, or a slot is left null.
        /// </summary>
        private static JsonPropertyInfo[] DepartmentShortDtoPropInit(JsonSerializerOptions options)
        {
            JsonPropertyInfo[] properties = new JsonPropertyInfo[8];
            var info0 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.DepartmentShortDto),
                Converter = null,
                Getter = static obj => ((global::Common.DTO.DepartmentShortDto)obj).Name,
                Setter = static (obj, value) => ((global::Common.DTO.DepartmentShortDto)obj).Name = value,
                IgnoreCondition = default(JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(JsonNumberHandling?),
                PropertyName = "Name",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.DepartmentShortDto).GetProperty("Name", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(string), Array.Empty<Type>(), null),
            };
            properties[0] = JsonMetadataServices.CreatePropertyInfo<string>(options, info0);
            // FinancialResponsibilityCenterId is a plain int with both accessors. On read, a
            // missing member leaves the constructor's value in place.
            var info1 = new JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.DepartmentShortDto),
                Converter = null,
                Getter = static obj => ((global::Common.DTO.DepartmentShortDto)obj).FinancialResponsibilityCenterId,
                Setter = static (obj, value) => ((global::Common.DTO.DepartmentShortDto)obj).FinancialResponsibilityCenterId = value,
                IgnoreCondition = default(JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(JsonNumberHandling?),
                PropertyName = "FinancialResponsibilityCenterId",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.DepartmentShortDto).GetProperty("FinancialResponsibilityCenterId", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(int), Array.Empty<Type>(), null),
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo<int>(options, info1);
            // Id is virtual and declared on BaseDto. The getter and setter cast to BaseDto so that
            // an override in a derived DTO is the one called.
            var info2 = new JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(global::Common.DTO.BaseDto),
                Converter = null,
                Getter = static obj => ((global::Common.DTO.BaseDto)obj).Id,
                Setter = static (obj, value) => ((global::Common.DTO.BaseDto)obj).Id = value,
                IgnoreCondition = default(JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(JsonNumberHandling?),
                PropertyName = "Id",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseDto).GetProperty("Id", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(int), Array.Empty<Type>(), null),
            };
            properties[2] = JsonMetadataServices.CreatePropertyInfo<int>(options, info2);
            // Text has a getter and no setter. It is written on serialization but cannot be filled
            // from JSON, so any incoming Text value is not applied.
            var info3 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(global::Common.DTO.BaseDto),
                Converter = null,
                Getter = static obj => ((global::Common.DTO.BaseDto)obj).Text,
                Setter = null,
                IgnoreCondition = default(JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(JsonNumberHandling?),
                PropertyName = "Text",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseDto).GetProperty("Text", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(string), Array.Empty<Type>(), null),
            };
            properties[3] = JsonMetadataServices.CreatePropertyInfo<string>(options, info3);
            // Marks Text's getter as non-nullable. This is enforced only when the options opt into
            // respecting nullable annotations; otherwise a null Text is simply omitted on write.
            properties[3].IsGetNullable = false;
            // IdToString is ignored always and has no accessors. It stays in the list so that the
            // member is known, but it is never written or read.
            var info4 = new JsonPropertyInfoValues<string>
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
                NumberHandling = default(JsonNumberHandling?),
                PropertyName = "IdToString",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseDto).GetProperty("IdToString", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(string), Array.Empty<Type>(), null),
            };
            properties[4] = JsonMetadataServices.CreatePropertyInfo<string>(options, info4);
            properties[4].IsGetNullable = false;
            var info5 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(global::Common.DTO.BaseDto),
                Converter = null,
                Getter = static obj => ((global::Common.DTO.BaseDto)obj).EntityLink,
                Setter = static (obj, value) => ((global::Common.DTO.BaseDto)obj).EntityLink = value,
                IgnoreCondition = default(JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(JsonNumberHandling?),
                PropertyName = "EntityLink",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseDto).GetProperty("EntityLink", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(string), Array.Empty<Type>(), null),
            };
            properties[5] = JsonMetadataServices.CreatePropertyInfo<string>(options, info5);
            properties[5].IsGetNullable = false;
            // EntityLink is non-nullable in both directions. Under options that respect nullable
            // annotations, a JSON null for it would be rejected on read.
            properties[5].IsSetNullable = false;
            var info6 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(global::Common.DTO.BaseDto),
                Converter = null,
                Getter = static obj => ((global::Common.DTO.BaseDto)obj).EntityUrl,
                Setter = static (obj, value) => ((global::Common.DTO.BaseDto)obj).EntityUrl = value,
                IgnoreCondition = default(JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(JsonNumberHandling?),
                PropertyName = "EntityUrl",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseDto).GetProperty("EntityUrl", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(string), Array.Empty<Type>(), null),
            };
            properties[6] = JsonMetadataServices.CreatePropertyInfo<string>(options, info6);
            properties[6].IsGetNullable = false;
            // Same rule as EntityLink, applied to EntityUrl for both getting and setting.
            properties[6].IsSetNullable = false;
            // IsNew, like IdToString, is always ignored, so this flag never appears in the JSON
            // and is never set from it.
            var info7 = new JsonPropertyInfoValues<bool>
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
                NumberHandling = default(JsonNumberHandling?),
                PropertyName = "IsNew",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseDto).GetProperty("IsNew", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(bool), Array.Empty<Type>(), null),
            };
            properties[7] = JsonMetadataServices.CreatePropertyInfo<bool>(options, info7);
            // Entries keep declaration order, with the subclass's own members ahead of the
            // inherited ones. The direct serialize handler below writes them in that same order.
            return properties;
        }

        /// <summary>
        /// Writes a DepartmentShortDto without going through the property metadata. Each member is
        /// skipped when it holds its default value, which matches the WhenWritingDefault option on
        /// the context. IdToString and IsNew are never written. A null instance becomes a JSON
        /// null.
        /// </summary>
        private void DepartmentShortDtoSerializeHandler(Utf8JsonWriter writer, global::Common.DTO.DepartmentShortDto value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            string name = value.Name;
            // A string's default is null, so Name is omitted when null. An empty string is still
            // written, as "Name":"".
            if (name != null)
            {
                writer.WriteString(PropName_Name, name);
            }

            int financialResponsibilityCenterId = value.FinancialResponsibilityCenterId;
            // Zero is the default for int and is omitted. For example, 0 writes nothing, while 42
            // writes "FinancialResponsibilityCenterId":42. Because a missing member keeps the
            // constructor's value on read, 0 only round-trips if the constructor leaves it at 0.
            if(!EqualityComparer<int>.Default.Equals(default, financialResponsibilityCenterId))
            {
                writer.WriteNumber(PropName_FinancialResponsibilityCenterId, financialResponsibilityCenterId);
            }

            int id = value.Id;
            // An Id of 0 is omitted in the same way, so an object whose Id is still 0 produces
            // JSON with no Id member at all.
            if(!EqualityComparer<int>.Default.Equals(default, id))
            {
                writer.WriteNumber(PropName_Id, id);
            }

            string text = value.Text;
            // Text is written when non-null even though it cannot be read back, since the property
            // list gives it no setter.
            if (text != null)
            {
                writer.WriteString(PropName_Text, text);
            }

            string entityLink = value.EntityLink;
            if (entityLink != null)
            {
                writer.WriteString(PropName_EntityLink, entityLink);
            }

            string entityUrl = value.EntityUrl;
            // EntityUrl is skipped when null, just like EntityLink above, regardless of its
            // non-nullable annotation.
            if (entityUrl != null)
            {
                writer.WriteString(PropName_EntityUrl, entityUrl);
            }

            writer.WriteEndObject();
        }

        /// <summary>
        /// On first read, the metadata is fetched from Options, which resolves it through the
        /// configured resolver, and is then cast and cached. The cache is not locked, so concurrent
        /// first reads may each fetch the metadata, and the last assignment is kept.
        /// </summary>
        public JsonTypeInfo<bool?> NullableBoolean => _NullableBoolean ?? (_NullableBoolean = (JsonTypeInfo<bool?>)Options.GetTypeInfo(typeof(bool?)));

        /// <summary>
        /// Same lazy fetch-and-cache pattern, for decimal?.
        /// </summary>
        public JsonTypeInfo<decimal?> NullableDecimal => _NullableDecimal ?? (_NullableDecimal = (JsonTypeInfo<decimal?>)Options.GetTypeInfo(typeof(decimal?)));

        private JsonTypeInfo<global::Common.DTO.EmployeeShortDto> Create_EmployeeShortDto(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Common.DTO.EmployeeShortDto>(options, out JsonTypeInfo<global::Common.DTO.EmployeeShortDto> jsonTypeInfo))
            {
                // Built the same way as DepartmentShortDto: a public parameterless constructor for
                // creation, a property list produced on demand by EmployeeShortDtoPropInit, and
                // EmployeeShortDtoSerializeHandler for direct writing.
                JsonObjectInfoValues<global::Common.DTO.EmployeeShortDto> objectInfo = new()
                {
                    ObjectCreator = static () => new global::Common.DTO.EmployeeShortDto(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => EmployeeShortDtoPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Common.DTO.EmployeeShortDto).GetConstructor(global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, Array.Empty<Type>(), null),
                    SerializeHandler = EmployeeShortDtoSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Common.DTO.EmployeeShortDto>(options, objectInfo);
                // A null NumberHandling defers to the options, as for the other object types.
                jsonTypeInfo.NumberHandling = default(JsonNumberHandling?);
            }
            // Tagged with this context whether the metadata came from a custom converter or from
            // the object info built above.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
