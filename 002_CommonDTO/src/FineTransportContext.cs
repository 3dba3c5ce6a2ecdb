/*
 * Supplies System.Text.Json serialization metadata for FineTransportDto and the types it reaches,
 * so that serialization can run without reflecting over those types at run time. Each Create_
 * method first asks TryGetTypeInfoForRuntimeCustomConverter for a type info. When that fails, it
 * builds one, either from a built-in converter for primitives and nullables or, for objects, from
 * a lazily built property table plus a direct serialize handler. In both cases it then records
 * this context as the originating resolver. Public properties such as NullableDecimal cache the
 * result of Options.GetTypeInfo in nullable backing fields. The serialize handlers leave out nulls
 * and zero values, matching the WhenWritingDefault ignore condition set on the class.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Common.Enums;

namespace Common.DTO
{
    [JsonSerializable(typeof(FineTransportDto))]

    [JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingDefault)]
    internal sealed partial class FineTransportContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        /// <summary>
        /// Backing cache for NullableBoolean; it stays null until the property is first read, then
        /// the ??= stores the cast result of Options.GetTypeInfo so later reads skip the lookup.
        /// </summary>
        private JsonTypeInfo<bool?>? _NullableBoolean;
        /// <summary>
        /// Defines a <see cref="JsonTypeInfo{T}"/> for <see cref="bool"/>.
        /// </summary>
        private JsonTypeInfo<bool> Create_Boolean(JsonSerializerOptions options)
        {
            // If the helper returns true, its out type info is kept as is, and the built-in
            // BooleanConverter below is used only when it returns false.
            if (!TryGetTypeInfoForRuntimeCustomConverter<bool>(options, out JsonTypeInfo<bool> jsonTypeInfo))
            {
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<bool>(options, JsonMetadataServices.BooleanConverter);
            }

            // Set on both branches, so any bool metadata this method returns is marked as coming
            // from this context, whichever path produced it.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// The default serialization metadata.
        /// </summary>
        public JsonTypeInfo<bool?> NullableBoolean => _NullableBoolean ??= (JsonTypeInfo<bool?>)Options.GetTypeInfo(typeof(bool?));

        /// <summary>
        /// Defines a <see cref="JsonTypeInfo{T}"/> for <see cref="bool?"/>.
        /// </summary>
        private JsonTypeInfo<bool?> Create_NullableBoolean(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<bool?>(options, out JsonTypeInfo<bool?> jsonTypeInfo))
            {
                // The nullable converter wraps the plain bool converter: a JSON null maps to a
                // null bool?, and true or false pass through to the underlying converter.
                JsonConverter converter = JsonMetadataServices.GetNullableConverter<bool>(options);
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<bool?>(options, converter);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Same pattern as Create_Boolean, using the built-in DecimalConverter when the runtime
        /// converter lookup returns false.
        /// </summary>
        private JsonTypeInfo<decimal> Create_Decimal(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<decimal>(options, out JsonTypeInfo<decimal> jsonTypeInfo))
            {
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<decimal>(options, JsonMetadataServices.DecimalConverter);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Lazy cache for NullableDecimal, filled on first access by the ??= in the property below
        /// it.
        /// </summary>
        private JsonTypeInfo<decimal?>? _NullableDecimal;
        /// <summary>
        /// The default serialization metadata.
        /// </summary>
        public JsonTypeInfo<decimal?> NullableDecimal => _NullableDecimal ??= (JsonTypeInfo<decimal?>)Options.GetTypeInfo(typeof(decimal?));

        /// <summary>
        /// Defines a <see cref="JsonTypeInfo{T}"/> for <see cref="decimal?"/>.
        /// </summary>
        private JsonTypeInfo<decimal?> Create_NullableDecimal(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<decimal?>(options, out JsonTypeInfo<decimal?> jsonTypeInfo))
            {
                // Builds the decimal? handling on top of the decimal converter that the options
                // resolve, so JSON null becomes a null decimal?.
                JsonConverter converter = JsonMetadataServices.GetNullableConverter<decimal>(options);
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<decimal?>(options, converter);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Object metadata for DepartmentShortDto, built only when the runtime converter lookup
        /// returns false; otherwise that lookup's result is returned unchanged apart from its
        /// resolver.
        /// </summary>
        private JsonTypeInfo<DepartmentShortDto> Create_DepartmentShortDto(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<DepartmentShortDto>(options, out JsonTypeInfo<DepartmentShortDto> jsonTypeInfo))
            {
                // Instances are made through the public parameterless constructor, with no
                // constructor parameters bound. The property table is built only when the
                // serializer first asks for it, and writing goes through
                // DepartmentShortDtoSerializeHandler.
                JsonObjectInfoValues<DepartmentShortDto> objectInfo = new()
                {
                    ObjectCreator = () => new DepartmentShortDto(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => DepartmentShortDtoPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = () => typeof(DepartmentShortDto).GetConstructor(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly, binder: null, Type.EmptyTypes, modifiers: null),
                    SerializeHandler = DepartmentShortDtoSerializeHandler,
                };

                // CreateObjectInfo combines the options with the creator, property initializer and
                // serialize handler above into one type info.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<DepartmentShortDto>(options, objectInfo);
                // A null NumberHandling leaves number handling to whatever the options specify,
                // since the type sets none of its own.
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Describes the eight members that deserialization and metadata-driven serialization see.
        /// The two declared on DepartmentShortDto come first, then the six inherited from BaseDto.
        /// Each entry carries typed getter and setter delegates, so reading and writing values
        /// needs no reflection; only AttributeProviderFactory looks the property up reflectively,
        /// and only when attributes are requested.
        /// </summary>
        private static JsonPropertyInfo[] DepartmentShortDtoPropInit(JsonSerializerOptions options)
        {
            // The array length must equal the number of info blocks below. Indexes 0 to 7 are each
            // filled exactly once before the array is returned.
            var properties = new JsonPropertyInfo[8];

            // Name is a settable string with no ignore condition, so it is read and written under
            // its own C# name, since JsonPropertyName is null.
            var info0 = new JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(DepartmentShortDto),
                Converter = null,
                Getter = static obj => ((DepartmentShortDto)obj).Name,
                Setter = static (obj, value) => ((DepartmentShortDto)obj).Name = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Name",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(DepartmentShortDto).GetProperty("Name", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly, binder: null, typeof(string), Type.EmptyTypes, modifiers: null),
            };

            properties[0] = JsonMetadataServices.CreatePropertyInfo<string>(options, info0);

            // FinancialResponsibilityCenterId is an int; with WhenWritingDefault in force, a value
            // of 0 is left out when writing.
            var info1 = new JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(DepartmentShortDto),
                Converter = null,
                Getter = static obj => ((DepartmentShortDto)obj).FinancialResponsibilityCenterId,
                Setter = static (obj, value) => ((DepartmentShortDto)obj).FinancialResponsibilityCenterId = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "FinancialResponsibilityCenterId",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(DepartmentShortDto).GetProperty("FinancialResponsibilityCenterId", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly, binder: null, typeof(int), Type.EmptyTypes, modifiers: null),
            };

            properties[1] = JsonMetadataServices.CreatePropertyInfo<int>(options, info1);

            // Id is declared virtual on BaseDto, so the getter and setter cast to BaseDto, and any
            // override on DepartmentShortDto is reached through normal virtual dispatch.
            var info2 = new JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(BaseDto),
                Converter = null,
                Getter = static obj => ((BaseDto)obj).Id,
                Setter = static (obj, value) => ((BaseDto)obj).Id = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Id",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(BaseDto).GetProperty("Id", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly, binder: null, typeof(int), Type.EmptyTypes, modifiers: null),
            };

            properties[2] = JsonMetadataServices.CreatePropertyInfo<int>(options, info2);

            // Text has a getter but a null Setter, so it is written out but any incoming "Text"
            // value is not stored on the object.
            var info3 = new JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(BaseDto),
                Converter = null,
                Getter = static obj => ((BaseDto)obj).Text,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Text",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(BaseDto).GetProperty("Text", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly, binder: null, typeof(string), Type.EmptyTypes, modifiers: null),
            };

            properties[3] = JsonMetadataServices.CreatePropertyInfo<string>(options, info3);
            // Marks the Text getter as not returning null, a flag the serializer consults when it
            // is set to enforce nullable annotations.
            properties[3].IsGetNullable = false;

            // IdToString is ignored in both directions: no getter, no setter and an Always ignore
            // condition keep it out of every JSON payload.
            var info4 = new JsonPropertyInfoValues<string?>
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
                AttributeProviderFactory = static () => typeof(BaseDto).GetProperty("IdToString", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly, binder: null, typeof(string), Type.EmptyTypes, modifiers: null),
            };

            properties[4] = JsonMetadataServices.CreatePropertyInfo<string>(options, info4);
            properties[4].IsGetNullable = false;

            // EntityLink is both readable and settable; the flags set after it mark both
            // directions as not accepting null.
            var info5 = new JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(BaseDto),
                Converter = null,
                Getter = static obj => ((BaseDto)obj).EntityLink,
                Setter = static (obj, value) => ((BaseDto)obj).EntityLink = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "EntityLink",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(BaseDto).GetProperty("EntityLink", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly, binder: null, typeof(string), Type.EmptyTypes, modifiers: null),
            };

            properties[5] = JsonMetadataServices.CreatePropertyInfo<string>(options, info5);
            properties[5].IsGetNullable = false;
            // Setting IsSetNullable to false means that, when nullable annotations are enforced, a
            // JSON null for EntityLink is rejected instead of being assigned.
            properties[5].IsSetNullable = false;

            var info6 = new JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(BaseDto),
                Converter = null,
                Getter = static obj => ((BaseDto)obj).EntityUrl,
                Setter = static (obj, value) => ((BaseDto)obj).EntityUrl = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "EntityUrl",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(BaseDto).GetProperty("EntityUrl", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly, binder: null, typeof(string), Type.EmptyTypes, modifiers: null),
            };

            properties[6] = JsonMetadataServices.CreatePropertyInfo<string>(options, info6);
            properties[6].IsGetNullable = false;
            // EntityUrl gets the same non-null rules as EntityLink for both reading and writing.
            properties[6].IsSetNullable = false;

            // IsNew is a bool on BaseDto that, like IdToString, is always ignored and has no
            // accessors, so it never takes part in serialization.
            var info7 = new JsonPropertyInfoValues<bool>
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
                AttributeProviderFactory = static () => typeof(BaseDto).GetProperty("IsNew", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly, binder: null, typeof(bool), Type.EmptyTypes, modifiers: null),
            };

            properties[7] = JsonMetadataServices.CreatePropertyInfo<bool>(options, info7);
            return properties;
        }

        /// <summary>
        /// Direct writer used on the serialization path. It emits members in a fixed order: Name,
        /// FinancialResponsibilityCenterId, Id, Text, EntityLink and EntityUrl, while IdToString
        /// and IsNew are never written. For example, with Name "A", FinancialResponsibilityCenterId
        /// 0, Id 5 and the other strings null, it writes {"Name":"A","Id":5}.
        /// </summary>
        private void DepartmentShortDtoSerializeHandler(Utf8JsonWriter writer, DepartmentShortDto? value)
        {
            // A null instance is written as a JSON null token instead of an empty object.
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            string? valueName = value.Name;
            // Null strings are skipped entirely, with no "Name":null pair, in line with the
            // WhenWritingDefault setting.
            if (valueName != null)
            {
                writer.WriteString(PropName_Name, valueName);
            }

            int valueFinancialResponsibilityCenterId = value.FinancialResponsibilityCenterId;
            // Compares against default(int), so a value of 0 is left out and any nonzero value,
            // negatives included, is written.
            if (!EqualityComparer<int>.Default.Equals(default, valueFinancialResponsibilityCenterId))
            {
                writer.WriteNumber(PropName_FinancialResponsibilityCenterId, valueFinancialResponsibilityCenterId);
            }

            int valueId = value.Id;
            // Same zero check for Id, so an object whose Id is still 0 produces no "Id" member.
            if (!EqualityComparer<int>.Default.Equals(default, valueId))
            {
                writer.WriteNumber(PropName_Id, valueId);
            }

            string? valueText = value.Text;
            if (valueText != null)
            {
                // Text is written whenever it is non-null, even though the property table gives it
                // no setter for reading back.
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

            // Closes the object opened above; each member write in between is optional, so an
            // instance with all defaults yields {}.
            writer.WriteEndObject();
        }

        /// <summary>
        /// Metadata for EmployeeShortDto, following the same steps as Create_DepartmentShortDto
        /// with its own property initializer and serialize handler.
        /// </summary>
        private JsonTypeInfo<EmployeeShortDto> Create_EmployeeShortDto(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<EmployeeShortDto>(options, out JsonTypeInfo<EmployeeShortDto> jsonTypeInfo))
            {
                JsonObjectInfoValues<EmployeeShortDto> objectInfo = new()
                {
                    ObjectCreator = () => new EmployeeShortDto(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => EmployeeShortDtoPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = () => typeof(EmployeeShortDto).GetConstructor(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly, binder: null, Type.EmptyTypes, modifiers: null),
                    SerializeHandler = EmployeeShortDtoSerializeHandler,
                };

                // Combines the options with the creator, lazy property table and serialize handler
                // for EmployeeShortDto.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<EmployeeShortDto>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            // Recorded whether the type info came from the runtime converter lookup or was built
            // here.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Lazy caches for other types FineTransportDto reaches; each stays null until its matching
        /// type info is first requested.
        /// </summary>
        private JsonTypeInfo<EntityType>? _EntityType;
        private JsonTypeInfo<FinePayStatusEnum>? _FinePayStatusEnum;
        private JsonTypeInfo<DateTime?>? _NullableDateTime;
        private JsonTypeInfo<int?>? _NullableInt32;
    }
}
