/*
 * Supplies System.Text.Json metadata and direct writers for the repair-transport DTOs and the
 * value types they use, through a JsonSerializerContext that is also its own
 * IJsonTypeInfoResolver. Lookups start at a typed property such as EntityType or at
 * GetTypeInfo(Type), go through Options, and come back to the explicit
 * IJsonTypeInfoResolver.GetTypeInfo, which picks a Create_ method by exact type. Each Create_
 * method first lets a converter registered in the options take over, and only otherwise builds the
 * default enum, value, nullable or list info. It then marks this context as the
 * OriginatingResolver. The typed properties keep the first result in a field, and the serialize
 * handlers write JSON straight to a Utf8JsonWriter.
 */
#pragma warning disable CS9270

using System.Runtime.CompilerServices;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Common.Enums;
using System.ComponentModel.DataAnnotations;
using System;
using Common.DTO;

namespace Common.DTO
{
    internal sealed partial class RepairTransportContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        /// <summary>
        /// Builds the property metadata for SimpleDto: Name, declared on SimpleDto itself, followed
        /// by the six members it inherits from BaseDto. Getters and setters are static lambdas that
        /// cast the boxed object, so they only work on SimpleDto instances. The metadata path uses
        /// this list, including deserialization; SimpleDtoSerializeHandler writes its own fixed
        /// sequence instead.
        /// </summary>
        private static JsonPropertyInfo[] SimpleDtoPropInit(JsonSerializerOptions options)
        {
            // The array length must equal the number of entries filled below. Adding a member to
            // SimpleDto or BaseDto means growing this and adding a matching info block.
            var properties = new JsonPropertyInfo[7];
            var info0 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(global::Common.DTO.SimpleDto),
                Converter = null,
                Getter = static obj => ((global::Common.DTO.SimpleDto)obj).Name,
                Setter = static (obj, value) => ((global::Common.DTO.SimpleDto)obj).Name = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Name",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.SimpleDto).GetProperty("Name", BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly, null, typeof(string), global::System.Array.Empty<Type>(), null),
            };
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
            // Name is flagged as non-nullable for both reading and writing, so a null is rejected
            // only when the options respect nullable annotations.
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;
            var info1 = new JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(global::Common.DTO.BaseDto),
                Converter = null,
                Getter = static obj => ((global::Common.DTO.BaseDto)obj).Id,
                Setter = static (obj, value) => ((global::Common.DTO.BaseDto)obj).Id = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Id",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseDto).GetProperty("Id", BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly, null, typeof(int), global::System.Array.Empty<Type>(), null),
            };
            // Id is an int, so no nullability flags apply to it.
            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);
            // Text has a getter but no setter, so it is written out but never assigned while
            // reading.
            var info2 = new JsonPropertyInfoValues<string>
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
                AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseDto).GetProperty("Text", BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly, null, typeof(string), global::System.Array.Empty<Type>(), null),
            };
            properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);
            // With no setter, only the getter's nullability is declared.
            properties[2].IsGetNullable = false;
            // IdToString is listed with IgnoreCondition.Always and no accessors, so the serializer
            // never reads or writes it. The direct writer also leaves it out.
            var info3 = new JsonPropertyInfoValues<string>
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
                AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseDto).GetProperty("IdToString", BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly, null, typeof(string), global::System.Array.Empty<Type>(), null),
            };
            properties[3] = JsonMetadataServices.CreatePropertyInfo(options, info3);
            properties[3].IsGetNullable = false;
            var info4 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(global::Common.DTO.BaseDto),
                Converter = null,
                Getter = static obj => ((global::Common.DTO.BaseDto)obj).EntityLink,
                Setter = static (obj, value) => ((global::Common.DTO.BaseDto)obj).EntityLink = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "EntityLink",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseDto).GetProperty("EntityLink", BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly, null, typeof(string), global::System.Array.Empty<Type>(), null),
            };
            properties[4] = JsonMetadataServices.CreatePropertyInfo(options, info4);
            // EntityLink, like EntityUrl below, is non-nullable in both directions.
            properties[4].IsGetNullable = false;
            properties[4].IsSetNullable = false;
            var info5 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(global::Common.DTO.BaseDto),
                Converter = null,
                Getter = static obj => ((global::Common.DTO.BaseDto)obj).EntityUrl,
                Setter = static (obj, value) => ((global::Common.DTO.BaseDto)obj).EntityUrl = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "EntityUrl",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseDto).GetProperty("EntityUrl", BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly, null, typeof(string), global::System.Array.Empty<Type>(), null),
            };
            properties[5] = JsonMetadataServices.CreatePropertyInfo(options, info5);
            properties[5].IsGetNullable = false;
            properties[5].IsSetNullable = false;
            // IsNew is treated like IdToString: it is always ignored and has no accessors. It is
            // the only entry marked non-virtual.
            var info6 = new JsonPropertyInfoValues<bool>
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
                AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseDto).GetProperty("IsNew", BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly, null, typeof(bool), global::System.Array.Empty<Type>(), null),
            };
            properties[6] = JsonMetadataServices.CreatePropertyInfo(options, info6);
            return properties;
        }
        /// <summary>
        /// Writes a SimpleDto without going through the metadata. Each string member is omitted
        /// when null and Id is omitted when zero. For example, Name "A" with Id 0 and every other
        /// string null gives an object holding only the Name entry.
        /// </summary>
        private void SimpleDtoSerializeHandler(Utf8JsonWriter writer, global::Common.DTO.SimpleDto? value)
        {
            // A null DTO becomes a JSON null, not an empty object.
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            // Each member is read once into a local, so the getter runs once for the null test and
            // the write together.
            var __value_Name = value.Name;
            if (__value_Name != null)
            {
                writer.WriteString(PropName_Name, __value_Name);
            }
            // Inherited members are read through a BaseDto cast. The entries keep the same order
            // as the metadata array, minus the ignored members.
            var __value_Id = ((global::Common.DTO.BaseDto)value).Id;
            // An Id of 0 is skipped. On a round trip that Id comes back absent, and reading leaves
            // it at the int default of 0.
            if (!global::System.Collections.Generic.EqualityComparer<int>.Default.Equals(default, __value_Id))
            {
                writer.WriteNumber(PropName_Id, __value_Id);
            }
            var __value_Text = ((global::Common.DTO.BaseDto)value).Text;
            if (__value_Text != null)
            {
                writer.WriteString(PropName_Text, __value_Text);
            }
            var __value_EntityLink = ((global::Common.DTO.BaseDto)value).EntityLink;
            if (__value_EntityLink != null)
            {
                writer.WriteString(PropName_EntityLink, __value_EntityLink);
            }
            var __value_EntityUrl = ((global::Common.DTO.BaseDto)value).EntityUrl;
            if (__value_EntityUrl != null)
            {
                writer.WriteString(PropName_EntityUrl, __value_EntityUrl);
            }
            // Each WriteStartObject above is balanced here on the non-null path.
            writer.WriteEndObject();
        }

        /// <summary>
        /// Resolves the EntityType info once through Options, so the options' own cache and
        /// resolver chain apply, then casts and stores it in _EntityType for later calls.
        /// </summary>
        public JsonTypeInfo<EntityType> EntityType
        {
            get => _EntityType ?? (_EntityType = (JsonTypeInfo<EntityType>)Options.GetTypeInfo(typeof(EntityType)));
        }

        /// <summary>
        /// If a converter registered in options.Converters can handle EntityType, it is used.
        /// Otherwise the library enum converter from GetEnumConverter is used. Adding an enum
        /// converter to the options therefore changes how EntityType is written.
        /// </summary>
        private JsonTypeInfo<EntityType> Create_EntityType(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<EntityType>(options, out JsonTypeInfo<EntityType> jsonTypeInfo))
            {
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<EntityType>(options, JsonMetadataServices.GetEnumConverter<EntityType>(options));
            }
            // This is set on both branches, so even a runtime-converter info is tied to this
            // context.
            jsonTypeInfo.OriginatingResolver = this;


            return jsonTypeInfo;
        }
        /// <summary>
        /// Metadata for List&lt;RepairDto&gt;. ObjectCreator gives reading a fresh empty list to
        /// fill, and SerializeHandler lets writing skip per-element metadata.
        /// </summary>
        private JsonTypeInfo<global::System.Collections.Generic.List<RepairDto>> Create_ListRepairDto(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Collections.Generic.List<RepairDto>>(options, out JsonTypeInfo<global::System.Collections.Generic.List<RepairDto>> jsonTypeInfo))
            {
                var collectionInfo = new JsonCollectionInfoValues<global::System.Collections.Generic.List<RepairDto>>
                {
                    ObjectCreator = static () => new global::System.Collections.Generic.List<RepairDto>(),
                    SerializeHandler = ListRepairDtoSerializeHandler,
                };

                jsonTypeInfo = JsonMetadataServices.CreateListInfo<global::System.Collections.Generic.List<RepairDto>, RepairDto>(options, collectionInfo);
                // A null NumberHandling leaves the list to the options-wide setting.
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = this;


            return jsonTypeInfo;
        }
        /// <summary>
        /// Writes a null list as JSON null and an empty list as []. Otherwise it calls
        /// RepairDtoSerializeHandler for each element in index order.
        /// </summary>
        private void ListRepairDtoSerializeHandler(Utf8JsonWriter writer, global::System.Collections.Generic.List<RepairDto>? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();
            for (int i = 0; i < value.Count; i++)
            {
                RepairDtoSerializeHandler(writer, value[i]);
            }
            writer.WriteEndArray();
        }

        /// <summary>
        /// A DateTime uses a converter from the options when one matches, and the library
        /// DateTimeConverter otherwise.
        /// </summary>
        private JsonTypeInfo<DateTime> Create_DateTime(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<DateTime>(options, out JsonTypeInfo<DateTime> jsonTypeInfo))
            {
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<DateTime>(options, JsonMetadataServices.DateTimeConverter);
            }
            jsonTypeInfo.OriginatingResolver = this;


            return jsonTypeInfo;
        }

        /// <summary>
        /// Resolved through Options and then kept in _NullableDateTime, following the same pattern
        /// as EntityType.
        /// </summary>
        public JsonTypeInfo<DateTime?> NullableDateTime
        {
            get => _NullableDateTime ?? (_NullableDateTime = (JsonTypeInfo<DateTime?>)Options.GetTypeInfo(typeof(DateTime?)));
        }

        private JsonTypeInfo<DateTime?> Create_NullableDateTime(JsonSerializerOptions options)
        {
            // Without a matching runtime converter, the nullable converter for DateTime is
            // obtained from the options.
            if (!TryGetTypeInfoForRuntimeCustomConverter<DateTime?>(options, out JsonTypeInfo<DateTime?> jsonTypeInfo))
            {
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<DateTime?>(options, JsonMetadataServices.GetNullableConverter<DateTime>(options));
            }
            jsonTypeInfo.OriginatingResolver = this;


            return jsonTypeInfo;
        }
        /// <summary>
        /// The cached TimeSpan info, looked up and stored the same way as the other typed
        /// properties.
        /// </summary>
        public JsonTypeInfo<TimeSpan> TimeSpan
        {
            get => _TimeSpan ?? (_TimeSpan = (JsonTypeInfo<TimeSpan>)Options.GetTypeInfo(typeof(TimeSpan)));
        }

        private JsonTypeInfo<TimeSpan> Create_TimeSpan(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<TimeSpan>(options, out JsonTypeInfo<TimeSpan> jsonTypeInfo))
            {
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<TimeSpan>(options, JsonMetadataServices.TimeSpanConverter);
            }
            jsonTypeInfo.OriginatingResolver = this;


            return jsonTypeInfo;
        }
        /// <summary>
        /// An int uses a converter from the options when one matches, and Int32Converter otherwise.
        /// </summary>
        private JsonTypeInfo<int> Create_Int32(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<int>(options, out JsonTypeInfo<int> jsonTypeInfo))
            {
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<int>(options, JsonMetadataServices.Int32Converter);
            }
            jsonTypeInfo.OriginatingResolver = this;


            return jsonTypeInfo;
        }

        /// <summary>
        /// The cached int? info, stored in _NullableInt32 after the first lookup through Options.
        /// </summary>
        public JsonTypeInfo<int?> NullableInt32
        {
            get => _NullableInt32 ?? (_NullableInt32 = (JsonTypeInfo<int?>)Options.GetTypeInfo(typeof(int?)));
        }

        private JsonTypeInfo<int?> Create_NullableInt32(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<int?>(options, out JsonTypeInfo<int?> jsonTypeInfo))
            {
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<int?>(options, JsonMetadataServices.GetNullableConverter<int>(options));
            }
            jsonTypeInfo.OriginatingResolver = this;


            return jsonTypeInfo;
        }
        /// <summary>
        /// A string uses a converter from the options when one matches, and StringConverter
        /// otherwise.
        /// </summary>
        private JsonTypeInfo<string> Create_String(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<string>(options, out JsonTypeInfo<string> jsonTypeInfo))
            {
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<string>(options, JsonMetadataServices.StringConverter);
            }
            jsonTypeInfo.OriginatingResolver = this;


            return jsonTypeInfo;
        }

        /// <summary>
        /// Reports s_defaultOptions as the options this context was built with.
        /// </summary>
        protected override JsonSerializerOptions? GeneratedSerializerOptions { get; } = s_defaultOptions;
        /// <summary>
        /// The options, which may be null, are passed to the JsonSerializerContext base, which
        /// links them to this context. Lookups through Options then reach the resolver below.
        /// </summary>
        public RepairTransportContext(JsonSerializerOptions? options) : base(options)
        {
        }
        /// <summary>
        /// Returns true with a value info wrapping the first matching runtime converter. Returns
        /// false with a null info when none matches, so the caller must then build its own default.
        /// </summary>
        private static bool TryGetTypeInfoForRuntimeCustomConverter<TJsonMetadataType>(JsonSerializerOptions options, out JsonTypeInfo<TJsonMetadataType> jsonTypeInfo)
        {
            // Runtime converters are checked before any default, so a converter added to the
            // options overrides the built-in handling of that type.
            JsonConverter? runtimeConverterForType = GetRuntimeConverterForType(typeof(TJsonMetadataType), options);
            if (runtimeConverterForType != null)
            {
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<TJsonMetadataType>(options, runtimeConverterForType);
                return true;
            }

            jsonTypeInfo = null;
            return false;
        }
        /// <summary>
        /// Scans options.Converters in list order and returns the first one whose CanConvert
        /// accepts the type, so an earlier registration wins over a later one. Null entries are
        /// skipped by the null-conditional test.
        /// </summary>
        private static JsonConverter? GetRuntimeConverterForType(Type type, JsonSerializerOptions options)
        {
            for (int i = 0; i < options.Converters.Count; i++)
            {
                JsonConverter? converter = options.Converters[i];
                if (converter?.CanConvert(type) == true)
                {
                    // validate is false because CanConvert has just passed for this converter.
                    return ExpandConverter(type, converter, options, validate: false);
                }
            }

            return null;
        }
        /// <summary>
        /// Turns a converter into one usable for the type. A plain converter is returned unchanged.
        /// A factory is asked for a concrete converter for the type.
        /// </summary>
        private static JsonConverter ExpandConverter(Type type, JsonConverter converter, JsonSerializerOptions options, bool validate = true)
        {
            // The compatibility check runs only when validate is true. The default is true, while
            // the scan above passes false.
            if (validate && !converter.CanConvert(type))
            {
                throw new InvalidOperationException(string.Format("The converter '{0}' is not compatible with the type '{1}'.", converter.GetType(), type));
            }

            if (converter is JsonConverterFactory factory)
            {
                converter = factory.CreateConverter(type, options);
                // A factory that returns null or another factory is rejected, so the result is
                // always a concrete non-factory converter.
                if (converter is null || converter is JsonConverterFactory)
                {
                    throw new InvalidOperationException(string.Format("The converter '{0}' cannot return null or a JsonConverterFactory instance.", factory.GetType()));
                }
            }

            return converter;
        }

        /// <summary>
        /// Goes through Options rather than the resolver, so the options' cache is used. The
        /// TryGetTypeInfo result is ignored, and an unsupported type simply yields null.
        /// </summary>
        public override JsonTypeInfo? GetTypeInfo(Type type)
        {
            Options.TryGetTypeInfo(type, out JsonTypeInfo? typeInfo);
            return typeInfo;
        }

        /// <summary>
        /// Dispatches on exact type equality, so a subclass of RepairDto, or a List of another
        /// element type, gets no match. Each call builds a new info, and any reuse depends on the
        /// options' cache and the typed-property fields.
        /// </summary>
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
            if (type == typeof(double))
            {
                return Create_Double(options);
            }
            if (type == typeof(double?))
            {
                return Create_NullableDouble(options);
            }
            if (type == typeof(RepairDto))
            {
                return Create_RepairDto(options);
            }
            if (type == typeof(RepairTransportDto))
            {
                return Create_RepairTransportDto(options);
            }
            if (type == typeof(SimpleDto))
            {
                return Create_SimpleDto(options);
            }
            if (type == typeof(EntityType))
            {
                return Create_EntityType(options);
            }
            if (type == typeof(global::System.Collections.Generic.List<RepairDto>))
            {
                return Create_ListRepairDto(options);
            }
            if (type == typeof(DateTime))
            {
                return Create_DateTime(options);
            }
            if (type == typeof(DateTime?))
            {
                return Create_NullableDateTime(options);
            }
            if (type == typeof(TimeSpan))
            {
                return Create_TimeSpan(options);
            }
            if (type == typeof(int))
            {
                return Create_Int32(options);
            }
            if (type == typeof(int?))
            {
                return Create_NullableInt32(options);
            }
            if (type == typeof(string))
            {
                return Create_String(options);
            }
            // Returns null for any other type rather than throwing, so the options report no
            // metadata for it.
            return null;
        }
    }
}
