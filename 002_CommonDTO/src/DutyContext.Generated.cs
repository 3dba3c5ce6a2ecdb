/*
 * Supplies System.Text.Json with type metadata and direct writers for a List<DutyDto>, DutyDto,
 * SimpleDto, the DutyType enum, DateTime, int and string. Options bound to the context ask the
 * IJsonTypeInfoResolver.GetTypeInfo method for a type, and it picks the matching Create_ method.
 * Each Create_ method first looks for a converter registered in the options; if none matches, it
 * builds metadata from a property table plus a serialize handler. Writing a list flows from
 * ListDutyDtoSerializeHandler into DutyDtoSerializeHandler and then into SimpleDtoSerializeHandler
 * for nested objects, while reading uses the object creators and setters in the property tables.
 * The handlers share the static pre-encoded property names and the lazily cached DutyType
 * metadata.
 */
namespace Common.DTO {
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Text.Encodings.Web;
    using System.Text.Json;
    using System.Text.Json.Serialization;
    using System.Text.Json.Serialization.Metadata;
    
    /// <summary>
    /// These options skip only null references, and the serialize handlers below follow them.
    /// </summary>
    [JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull)]
    [JsonSerializable(typeof(System.Collections.Generic.List<DutyDto>))]
    internal sealed class DutyContext : JsonSerializerContext, IJsonTypeInfoResolver {
        
        /// <summary>
        /// Cache behind the DutyType property, null until its first read. It belongs to each
        /// context instance, so contexts built over different options each keep metadata resolved
        /// through their own options.
        /// </summary>
        private JsonTypeInfo<global::Common.Enums.DutyType> _DutyType;

        /// <summary>
        /// Returns the first converter in options.Converters whose CanConvert accepts the type,
        /// expanded to a concrete converter, or null when none matches. Registration order decides
        /// ties: if the converters at index 0 and index 2 both accept DateTime, index 0 wins and
        /// index 2 is never consulted.
        /// </summary>
        private static global::System.Text.Json.Serialization.JsonConverter GetRuntimeConverterForType(global::System.Type runtimeType, global::System.Text.Json.JsonSerializerOptions options)
        {
            for (int i = 0; i < options.Converters.Count; i++)
            {
                global::System.Text.Json.Serialization.JsonConverter? converter = options.Converters[i];
                // The null-conditional call turns a null entry into a null result, which does not
                // equal true, so such an entry is passed over instead of throwing.
                if (converter?.CanConvert(runtimeType) == true)
                {
                    // CanConvert has just returned true for this type, so ExpandConverter skips
                    // its own compatibility check.
                    return ExpandConverter(runtimeType, converter, options, validateCanConvert: false);
                }
            }

            return null;
        }
        
        /// <summary>
        /// Returns a converter that can be used directly for the type. A plain converter comes back
        /// unchanged, and a factory is asked to build the converter for this exact type.
        /// </summary>
        private static global::System.Text.Json.Serialization.JsonConverter ExpandConverter(System.Type type, global::System.Text.Json.Serialization.JsonConverter converter, global::System.Text.Json.JsonSerializerOptions options, bool validateCanConvert = true)
        {
            // Runs only when the caller has not already checked compatibility; a mismatch becomes
            // an InvalidOperationException that names both the converter type and the target type.
            if (validateCanConvert && !converter.CanConvert(type))
            {
                throw new global::System.InvalidOperationException(global::System.String.Format("The converter '{0}' is not compatible with the type '{1}'.", converter.GetType(), type));
            }
            
            if (converter is global::System.Text.Json.Serialization.JsonConverterFactory factory)
            {
                // The factory receives the requested type and the same options, so a factory that
                // covers every enum, for example, returns a converter specialised for this one
                // type.
                converter = factory.CreateConverter(type, options);
                // The result must be a concrete converter. A null result or another factory cannot
                // be wrapped as value metadata, so both are rejected here.
                if (converter is null || converter is global::System.Text.Json.Serialization.JsonConverterFactory)
                {
                    // The message names the factory's type rather than the requested type.
                    throw new global::System.InvalidOperationException(global::System.String.Format("The converter '{0}' cannot return null or a JsonConverterFactory instance.", factory.GetType()));
                }
            }
            
            return converter;
        }

        /// <summary>
        /// Lets a converter registered in the options take over a type completely. When one is
        /// found, the type is wrapped as value metadata around that converter, and the property
        /// table and serialize handler for the type are not used at all. When none is found, it
        /// returns false with a null typeInfo, and the calling Create_ method builds its own
        /// metadata.
        /// </summary>
        private static bool TryGetTypeInfoForRuntimeCustomConverter<TJsonMetadataType>(global::System.Text.Json.JsonSerializerOptions options, out JsonTypeInfo<TJsonMetadataType> typeInfo)
        {
            JsonConverter converter = GetRuntimeConverterForType(typeof(TJsonMetadataType), options);
            if (converter != null)
            {
                // Value metadata means the converter reads and writes the whole JSON value for the
                // type; no per-property metadata is attached.
                typeInfo = JsonMetadataServices.CreateValueInfo<TJsonMetadataType>(options, converter);
                return true;
            }
            typeInfo = null;
            return false;
        }
        
        /// <summary>
        /// DutyType metadata used by DutyDtoSerializeHandler. It is fetched through Options rather
        /// than by calling Create_DutyType directly, so the options' cache and resolver chain
        /// decide what comes back. The result is kept in _DutyType after the first read.
        /// </summary>
        public JsonTypeInfo<global::Common.Enums.DutyType> DutyType
        {
            // The cast relies on the options returning metadata typed for DutyType, which holds
            // when the lookup reaches this resolver's Create_DutyType.
            get => _DutyType ??= (JsonTypeInfo<global::Common.Enums.DutyType>)Options.GetTypeInfo(typeof(global::Common.Enums.DutyType));
        }
        
        /// <summary>
        /// Uses a registered converter if one accepts the enum, otherwise the library's enum
        /// converter for these options. With the default enum converter and no string-enum setting,
        /// a member whose underlying value is 2 is written as the number 2.
        /// </summary>
        private JsonTypeInfo<global::Common.Enums.DutyType> Create_DutyType(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Common.Enums.DutyType>(options, out JsonTypeInfo<global::Common.Enums.DutyType> typeInfo))
            {
                // Reached only when no registered converter accepts DutyType; the enum converter
                // obtained here is created for the given options.
                typeInfo = JsonMetadataServices.CreateValueInfo<global::Common.Enums.DutyType>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetEnumConverter<global::Common.Enums.DutyType>(options));
            }
            
            // Set on both branches, so the metadata records this context as its source whether it
            // wraps a custom converter or the built-in one.
            typeInfo.OriginatingResolver = this;
            return typeInfo;
        }
        
        /// <summary>
        /// Builds list metadata from three parts: element metadata for DutyDto resolved through the
        /// options, an object creator that supplies the list to fill when reading, and
        /// ListDutyDtoSerializeHandler for writing.
        /// </summary>
        private JsonTypeInfo<global::System.Collections.Generic.List<global::Common.DTO.DutyDto>> Create_ListDutyDto(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Collections.Generic.List<global::Common.DTO.DutyDto>>(options, out JsonTypeInfo<global::System.Collections.Generic.List<global::Common.DTO.DutyDto>> typeInfo))
            {
                JsonCollectionInfoValues<global::System.Collections.Generic.List<global::Common.DTO.DutyDto>> objectInfo = new JsonCollectionInfoValues<global::System.Collections.Generic.List<global::Common.DTO.DutyDto>>
                {
                    // Reading starts from an empty list and appends each array element in order.
                    ObjectCreator = static () => new global::System.Collections.Generic.List<global::Common.DTO.DutyDto>(),
                    SerializeHandler = ListDutyDtoSerializeHandler
                };
                
                typeInfo = JsonMetadataServices.CreateListInfo<global::System.Collections.Generic.List<global::Common.DTO.DutyDto>, global::Common.DTO.DutyDto>(options, objectInfo);
                // Null leaves number handling to whatever the options specify instead of forcing a
                // setting for this type; the same holds for the object types below.
                typeInfo.NumberHandling = null;
            }
            
            typeInfo.OriginatingResolver = this;
            return typeInfo;
        }
        
        /// <summary>
        /// Writes a list as a JSON array in index order, handing each element to
        /// DutyDtoSerializeHandler. A null list becomes JSON null and an empty list becomes []. The
        /// null-skipping option applies only to properties, so a null element is kept: a list
        /// holding a dto followed by null is written as [{...},null].
        /// </summary>
        private void ListDutyDtoSerializeHandler(Utf8JsonWriter writer, global::System.Collections.Generic.List<global::Common.DTO.DutyDto> value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
            
            writer.WriteStartArray();

            for (int i = 0; i < value.Count; i++)
            {
                // Elements go straight to DutyDtoSerializeHandler rather than through the DutyDto
                // metadata resolved by the options.
                DutyDtoSerializeHandler(writer, value[i]);
            }

            writer.WriteEndArray();
        }
        
        /// <summary>
        /// Follows the same pattern as the other value types. A registered converter wins;
        /// otherwise the library's standard DateTime converter is used, which reads and writes ISO
        /// 8601 strings.
        /// </summary>
        private JsonTypeInfo<global::System.DateTime> Create_DateTime(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.DateTime>(options, out JsonTypeInfo<global::System.DateTime> typeInfo))
            {
                typeInfo = JsonMetadataServices.CreateValueInfo<global::System.DateTime>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.DateTimeConverter);
            }
            
            typeInfo.OriginatingResolver = this;
            return typeInfo;
        }
        
        /// <summary>
        /// A registered int converter replaces the built-in Int32 converter wherever ints are
        /// resolved through these options. The serialize handlers below write Id with WriteNumber
        /// and do not look it up.
        /// </summary>
        private JsonTypeInfo<int> Create_Int32(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<int>(options, out JsonTypeInfo<int> typeInfo))
            {
                typeInfo = JsonMetadataServices.CreateValueInfo<int>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.Int32Converter);
            }
            
            typeInfo.OriginatingResolver = this;
            return typeInfo;
        }
        
        /// <summary>
        /// Performs the same lookup for string; a registered string converter would apply to every
        /// string member read or written through metadata.
        /// </summary>
        private JsonTypeInfo<string> Create_String(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<string>(options, out JsonTypeInfo<string> typeInfo))
            {
                typeInfo = JsonMetadataServices.CreateValueInfo<string>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.StringConverter);
            }
            
            typeInfo.OriginatingResolver = this;
            return typeInfo;
        }
        
        /// <summary>
        /// Each property name is encoded to JSON once, when the class is initialised, so the
        /// handlers write the key without escaping it again. The names are the exact C# property
        /// names with no naming policy applied, and they become the keys in every object the
        /// handlers write.
        /// </summary>
        private static readonly global::System.Text.Json.JsonEncodedText PropName_CreatedByCardUrlLink = global::System.Text.Json.JsonEncodedText.Encode("CreatedByCardUrlLink");
        
        private static readonly global::System.Text.Json.JsonEncodedText PropName_CreatedByInitials = global::System.Text.Json.JsonEncodedText.Encode("CreatedByInitials");
        
        private static readonly global::System.Text.Json.JsonEncodedText PropName_CreatedOn = global::System.Text.Json.JsonEncodedText.Encode("CreatedOn");
        
        private static readonly global::System.Text.Json.JsonEncodedText PropName_StartDuty = global::System.Text.Json.JsonEncodedText.Encode("StartDuty");
        
        private static readonly global::System.Text.Json.JsonEncodedText PropName_EndDuty = global::System.Text.Json.JsonEncodedText.Encode("EndDuty");
        
        private static readonly global::System.Text.Json.JsonEncodedText PropName_DutyEmployee = global::System.Text.Json.JsonEncodedText.Encode("DutyEmployee");
        
        private static readonly global::System.Text.Json.JsonEncodedText PropName_DutyEmployeeCardUrlLink = global::System.Text.Json.JsonEncodedText.Encode("DutyEmployeeCardUrlLink");
        
        private static readonly global::System.Text.Json.JsonEncodedText PropName_DutyEmployeeInitials = global::System.Text.Json.JsonEncodedText.Encode("DutyEmployeeInitials");
        
        private static readonly global::System.Text.Json.JsonEncodedText PropName_DutyEmployeeContact = global::System.Text.Json.JsonEncodedText.Encode("DutyEmployeeContact");
        
        private static readonly global::System.Text.Json.JsonEncodedText PropName_DutyEmployeeContactContactData = global::System.Text.Json.JsonEncodedText.Encode("DutyEmployeeContactContactData");
        
        /// <summary>
        /// DutyType and DutyTypeToString are separate keys: the first carries the enum value, the
        /// second a string member, and each is written independently.
        /// </summary>
        private static readonly global::System.Text.Json.JsonEncodedText PropName_DutyType = global::System.Text.Json.JsonEncodedText.Encode("DutyType");
        
        private static readonly global::System.Text.Json.JsonEncodedText PropName_DutyTypeToString = global::System.Text.Json.JsonEncodedText.Encode("DutyTypeToString");
        
        /// <summary>
        /// Id, Text, EntityLink and EntityUrl are shared by the DutyDto and SimpleDto handlers,
        /// since both types expose the BaseDto members.
        /// </summary>
        private static readonly global::System.Text.Json.JsonEncodedText PropName_Id = global::System.Text.Json.JsonEncodedText.Encode("Id");
        
        private static readonly global::System.Text.Json.JsonEncodedText PropName_Text = global::System.Text.Json.JsonEncodedText.Encode("Text");
        
        private static readonly global::System.Text.Json.JsonEncodedText PropName_EntityLink = global::System.Text.Json.JsonEncodedText.Encode("EntityLink");
        
        private static readonly global::System.Text.Json.JsonEncodedText PropName_EntityUrl = global::System.Text.Json.JsonEncodedText.Encode("EntityUrl");
        
        /// <summary>
        /// Used only by SimpleDtoSerializeHandler.
        /// </summary>
        private static readonly global::System.Text.Json.JsonEncodedText PropName_Name = global::System.Text.Json.JsonEncodedText.Encode("Name");
        
        /// <summary>
        /// Builds object metadata for DutyDto. When reading, the library creates the object with
        /// the parameterless constructor and then assigns members through the property table's
        /// setters.
        /// </summary>
        private JsonTypeInfo<global::Common.DTO.DutyDto> Create_DutyDto(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Common.DTO.DutyDto>(options, out JsonTypeInfo<global::Common.DTO.DutyDto> typeInfo))
            {
                // The initializer lambda ignores its argument and uses the options passed to this
                // method, so the property table is always built against the same options as the
                // type info. It runs only when the library first needs the properties. The
                // reflection lookup of the constructor runs only if attributes on the constructor
                // are requested.
                JsonObjectInfoValues<global::Common.DTO.DutyDto> objectInfo = new JsonObjectInfoValues<global::Common.DTO.DutyDto>
                {
                    ObjectCreator = static () => new global::Common.DTO.DutyDto(),
                    PropertyMetadataInitializer = _ => DutyDtoPropInit(options),
                    ConstructorAttributeProviderFactory = static () => typeof(global::Common.DTO.DutyDto).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = DutyDtoSerializeHandler
                };
                
                typeInfo = JsonMetadataServices.CreateObjectInfo<global::Common.DTO.DutyDto>(options, objectInfo);
                typeInfo.NumberHandling = null;
            }
            
            typeInfo.OriginatingResolver = this;
            return typeInfo;
        }
        
        /// <summary>
        /// Returns the property descriptions for DutyDto. Indices 0 to 11 are members declared on
        /// DutyDto, and indices 12 to 17 are inherited from BaseDto. IdToString and IsNew are
        /// always ignored and have neither getter nor setter, so they take part in neither reading
        /// nor writing. Text has a getter only, so it is written but never set from input.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] DutyDtoPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // The size is fixed at 18 and must equal the number of entries filled below. Adding or
            // removing a member means changing this count and every later index together, since
            // any slot left unfilled stays null.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[18];

            // The getter and setter are static lambdas that cast the boxed object to DutyDto, so
            // values are accessed without reflection. The reflection call in
            // AttributeProviderFactory runs only when attributes are requested.
            var info0 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.DutyDto),
                Converter = null,
                Getter = static obj => ((global::Common.DTO.DutyDto)obj).CreatedByCardUrlLink,
                Setter = static (obj, value) => ((global::Common.DTO.DutyDto)obj).CreatedByCardUrlLink = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "CreatedByCardUrlLink",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.DutyDto).GetProperty("CreatedByCardUrlLink", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            
            properties[0] = JsonMetadataServices.CreatePropertyInfo<string>(options, info0);
            // Both flags false record that this string is declared non-nullable. They change
            // behaviour only when the options ask to respect nullable annotations: in that case a
            // null from the getter, or a JSON null read for the setter, raises an error instead of
            // passing through.
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            var info1 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.DutyDto),
                Converter = null,
                Getter = static obj => ((global::Common.DTO.DutyDto)obj).CreatedByInitials,
                Setter = static (obj, value) => ((global::Common.DTO.DutyDto)obj).CreatedByInitials = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "CreatedByInitials",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.DutyDto).GetProperty("CreatedByInitials", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            
            properties[1] = JsonMetadataServices.CreatePropertyInfo<string>(options, info1);
            properties[1].IsGetNullable = false;
            properties[1].IsSetNullable = false;

            var info2 = new JsonPropertyInfoValues<global::System.DateTime>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.DutyDto),
                Converter = null,
                Getter = static obj => ((global::Common.DTO.DutyDto)obj).CreatedOn,
                Setter = static (obj, value) => ((global::Common.DTO.DutyDto)obj).CreatedOn = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "CreatedOn",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.DutyDto).GetProperty("CreatedOn", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(global::System.DateTime), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            
            // DateTime is a value type, so no nullability flags are set. A key absent from the
            // input leaves whatever value the new object already holds.
            properties[2] = JsonMetadataServices.CreatePropertyInfo<global::System.DateTime>(options, info2);

            var info3 = new JsonPropertyInfoValues<global::System.DateTime>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.DutyDto),
                Converter = null,
                Getter = static obj => ((global::Common.DTO.DutyDto)obj).StartDuty,
                Setter = static (obj, value) => ((global::Common.DTO.DutyDto)obj).StartDuty = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "StartDuty",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.DutyDto).GetProperty("StartDuty", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(global::System.DateTime), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            
            properties[3] = JsonMetadataServices.CreatePropertyInfo<global::System.DateTime>(options, info3);

            var info4 = new JsonPropertyInfoValues<global::System.DateTime>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.DutyDto),
                Converter = null,
                Getter = static obj => ((global::Common.DTO.DutyDto)obj).EndDuty,
                Setter = static (obj, value) => ((global::Common.DTO.DutyDto)obj).EndDuty = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "EndDuty",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.DutyDto).GetProperty("EndDuty", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(global::System.DateTime), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            
            properties[4] = JsonMetadataServices.CreatePropertyInfo<global::System.DateTime>(options, info4);

            // DutyEmployee is typed as SimpleDto. With Converter null, its value goes through the
            // SimpleDto metadata returned by the options, which is Create_SimpleDto unless a
            // registered converter overrides it.
            var info5 = new JsonPropertyInfoValues<global::Common.DTO.SimpleDto>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.DutyDto),
                Converter = null,
                Getter = static obj => ((global::Common.DTO.DutyDto)obj).DutyEmployee,
                Setter = static (obj, value) => ((global::Common.DTO.DutyDto)obj).DutyEmployee = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "DutyEmployee",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.DutyDto).GetProperty("DutyEmployee", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(global::Common.DTO.SimpleDto), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            
            // Unlike the string members, this entry leaves the nullability flags at their
            // defaults; the serialize handler still drops the key when the reference is null.
            properties[5] = JsonMetadataServices.CreatePropertyInfo<global::Common.DTO.SimpleDto>(options, info5);

            var info6 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.DutyDto),
                Converter = null,
                Getter = static obj => ((global::Common.DTO.DutyDto)obj).DutyEmployeeCardUrlLink,
                Setter = static (obj, value) => ((global::Common.DTO.DutyDto)obj).DutyEmployeeCardUrlLink = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "DutyEmployeeCardUrlLink",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.DutyDto).GetProperty("DutyEmployeeCardUrlLink", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            
            properties[6] = JsonMetadataServices.CreatePropertyInfo<string>(options, info6);
            properties[6].IsGetNullable = false;
            properties[6].IsSetNullable = false;

            var info7 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.DutyDto),
                Converter = null,
                Getter = static obj => ((global::Common.DTO.DutyDto)obj).DutyEmployeeInitials,
                Setter = static (obj, value) => ((global::Common.DTO.DutyDto)obj).DutyEmployeeInitials = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "DutyEmployeeInitials",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.DutyDto).GetProperty("DutyEmployeeInitials", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            
            properties[7] = JsonMetadataServices.CreatePropertyInfo<string>(options, info7);
            properties[7].IsGetNullable = false;
            properties[7].IsSetNullable = false;

            // DutyEmployeeContact is described exactly like DutyEmployee, as a separate SimpleDto
            // member with its own accessors.
            var info8 = new JsonPropertyInfoValues<global::Common.DTO.SimpleDto>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.DutyDto),
                Converter = null,
                Getter = static obj => ((global::Common.DTO.DutyDto)obj).DutyEmployeeContact,
                Setter = static (obj, value) => ((global::Common.DTO.DutyDto)obj).DutyEmployeeContact = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "DutyEmployeeContact",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.DutyDto).GetProperty("DutyEmployeeContact", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(global::Common.DTO.SimpleDto), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            
            properties[8] = JsonMetadataServices.CreatePropertyInfo<global::Common.DTO.SimpleDto>(options, info8);

            var info9 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.DutyDto),
                Converter = null,
                Getter = static obj => ((global::Common.DTO.DutyDto)obj).DutyEmployeeContactContactData,
                Setter = static (obj, value) => ((global::Common.DTO.DutyDto)obj).DutyEmployeeContactContactData = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "DutyEmployeeContactContactData",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.DutyDto).GetProperty("DutyEmployeeContactContactData", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            
            properties[9] = JsonMetadataServices.CreatePropertyInfo<string>(options, info9);
            properties[9].IsGetNullable = false;
            properties[9].IsSetNullable = false;

            // Converter is null, so on the metadata path the enum uses the DutyType metadata
            // resolved through the options, the same metadata the DutyType property caches for the
            // handler.
            var info10 = new JsonPropertyInfoValues<global::Common.Enums.DutyType>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.DutyDto),
                Converter = null,
                Getter = static obj => ((global::Common.DTO.DutyDto)obj).DutyType,
                Setter = static (obj, value) => ((global::Common.DTO.DutyDto)obj).DutyType = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "DutyType",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.DutyDto).GetProperty("DutyType", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(global::Common.Enums.DutyType), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            
            properties[10] = JsonMetadataServices.CreatePropertyInfo<global::Common.Enums.DutyType>(options, info10);

            var info11 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.DutyDto),
                Converter = null,
                Getter = static obj => ((global::Common.DTO.DutyDto)obj).DutyTypeToString,
                Setter = static (obj, value) => ((global::Common.DTO.DutyDto)obj).DutyTypeToString = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "DutyTypeToString",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.DutyDto).GetProperty("DutyTypeToString", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            
            properties[11] = JsonMetadataServices.CreatePropertyInfo<string>(options, info11);
            properties[11].IsGetNullable = false;
            properties[11].IsSetNullable = false;

            // Id is declared virtual on BaseDto, so the accessors cast to BaseDto. The cast
            // succeeds for any DutyDto, since the member is inherited, and an override in a
            // derived class is still reached through virtual dispatch.
            var info12 = new JsonPropertyInfoValues<int>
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
                AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseDto).GetProperty("Id", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(int), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            
            // Id is an int, so like the DateTime members it carries no nullability flags.
            properties[12] = JsonMetadataServices.CreatePropertyInfo<int>(options, info12);

            // Setter is null, so an incoming "Text" key is never assigned; the value is produced
            // only by the getter.
            var info13 = new JsonPropertyInfoValues<string>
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
                AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseDto).GetProperty("Text", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            
            properties[13] = JsonMetadataServices.CreatePropertyInfo<string>(options, info13);
            // Only the get flag is set, because there is no setter to describe.
            properties[13].IsGetNullable = false;

            // IdToString has no accessors and IgnoreCondition Always, so it never appears in
            // output and is skipped in input. The entry still occupies index 14 and counts toward
            // the array size.
            var info14 = new JsonPropertyInfoValues<string>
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
                AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseDto).GetProperty("IdToString", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            
            properties[14] = JsonMetadataServices.CreatePropertyInfo<string>(options, info14);
            properties[14].IsGetNullable = false;

            var info15 = new JsonPropertyInfoValues<string>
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
                AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseDto).GetProperty("EntityLink", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            
            // EntityLink and EntityUrl, at indices 15 and 16, have both accessors and both
            // nullability flags, like DutyDto's own string members.
            properties[15] = JsonMetadataServices.CreatePropertyInfo<string>(options, info15);
            properties[15].IsGetNullable = false;
            properties[15].IsSetNullable = false;

            var info16 = new JsonPropertyInfoValues<string>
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
                AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseDto).GetProperty("EntityUrl", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            
            properties[16] = JsonMetadataServices.CreatePropertyInfo<string>(options, info16);
            properties[16].IsGetNullable = false;
            properties[16].IsSetNullable = false;

            // IsNew gets the same treatment as IdToString: it is a bool with no accessors, always
            // ignored, and fills the last slot, 17.
            var info17 = new JsonPropertyInfoValues<bool>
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
                AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseDto).GetProperty("IsNew", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(bool), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            
            properties[17] = JsonMetadataServices.CreatePropertyInfo<bool>(options, info17);

            return properties;
        }
        
        /// <summary>
        /// Writes one DutyDto as a JSON object in a fixed key order: the twelve own members, then
        /// Id, Text, EntityLink and EntityUrl. IdToString and IsNew are never written. For a dto
        /// whose reference members are all null and whose Id is 5, the output holds only the three
        /// DateTime keys, "DutyType" with the enum's zero value (0 under the default enum
        /// converter), and "Id":5.
        /// </summary>
        private void DutyDtoSerializeHandler(Utf8JsonWriter writer, global::Common.DTO.DutyDto? value)
        {
            // A null dto, such as a null element in a list, becomes JSON null rather than being
            // skipped.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            
            // Each property is read once into a local, so its getter runs a single time per write
            // even though the value is both tested and written.
            var valueCreatedByCardUrlLink = value.CreatedByCardUrlLink;
            // Only null is skipped; an empty string is still written, as
            // "CreatedByCardUrlLink":"".
            if (valueCreatedByCardUrlLink != null)
            {
                writer.WriteString(PropName_CreatedByCardUrlLink, valueCreatedByCardUrlLink);
            }

            var valueCreatedByInitials = value.CreatedByInitials;
            if (valueCreatedByInitials != null)
            {
                writer.WriteString(PropName_CreatedByInitials, valueCreatedByInitials);
            }

            var valueCreatedOn = value.CreatedOn;
            // The options ignore nulls alone, so value-type members are always written, even
            // when they equal their default.
            // The DateTime is written as an ISO 8601 string. It carries Z or an offset only
            // when Kind is Utc or Local.
            writer.WriteString(PropName_CreatedOn, valueCreatedOn);

            var valueStartDuty = value.StartDuty;
            // StartDuty and EndDuty are written exactly like CreatedOn, with no comparison between
            // the two.
            writer.WriteString(PropName_StartDuty, valueStartDuty);

            var valueEndDuty = value.EndDuty;
            writer.WriteString(PropName_EndDuty, valueEndDuty);

            var valueDutyEmployee = value.DutyEmployee;
            // The key is written first because SimpleDtoSerializeHandler writes only a value. That
            // handler's null branch is never reached from here, since null has already been
            // filtered out.
            if (valueDutyEmployee != null)
            {
                writer.WritePropertyName(PropName_DutyEmployee);
                SimpleDtoSerializeHandler(writer, valueDutyEmployee);
            }

            var valueDutyEmployeeCardUrlLink = value.DutyEmployeeCardUrlLink;
            if (valueDutyEmployeeCardUrlLink != null)
            {
                writer.WriteString(PropName_DutyEmployeeCardUrlLink, valueDutyEmployeeCardUrlLink);
            }

            var valueDutyEmployeeInitials = value.DutyEmployeeInitials;
            if (valueDutyEmployeeInitials != null)
            {
                writer.WriteString(PropName_DutyEmployeeInitials, valueDutyEmployeeInitials);
            }

            // DutyEmployeeContact is written independently of DutyEmployee. If both members
            // reference the same instance, its object appears twice in full.
            var valueDutyEmployeeContact = value.DutyEmployeeContact;
            if (valueDutyEmployeeContact != null)
            {
                writer.WritePropertyName(PropName_DutyEmployeeContact);
                SimpleDtoSerializeHandler(writer, valueDutyEmployeeContact);
            }

            var valueDutyEmployeeContactContactData = value.DutyEmployeeContactContactData;
            if (valueDutyEmployeeContactContactData != null)
            {
                writer.WriteString(PropName_DutyEmployeeContactContactData, valueDutyEmployeeContactContactData);
            }

            var valueDutyType = value.DutyType;
            // Unlike the other members, the enum goes through JsonSerializer with the cached
            // DutyType metadata. A converter registered for DutyType in the options, found by
            // Create_DutyType, therefore decides whether it is written as a number or a name. That
            // call emits only the value, so the key is written just before it.
            writer.WritePropertyName(PropName_DutyType);
            JsonSerializer.Serialize(writer, valueDutyType, DutyType);

            var valueDutyTypeToString = value.DutyTypeToString;
            if (valueDutyTypeToString != null)
            {
                writer.WriteString(PropName_DutyTypeToString, valueDutyTypeToString);
            }

            var valueId = value.Id;
            // Written directly with WriteNumber; a value of 0 is written like any other.
            writer.WriteNumber(PropName_Id, valueId);

            // Text has no setter in the property table, so this key appears in output but is not
            // read back when deserialising.
            var valueText = value.Text;
            if (valueText != null)
            {
                writer.WriteString(PropName_Text, valueText);
            }

            var valueEntityLink = value.EntityLink;
            if (valueEntityLink != null)
            {
                writer.WriteString(PropName_EntityLink, valueEntityLink);
            }

            var valueEntityUrl = value.EntityUrl;
            if (valueEntityUrl != null)
            {
                writer.WriteString(PropName_EntityUrl, valueEntityUrl);
            }

            // Closes the object opened above; every path past the null check writes exactly one
            // start and one end.
            writer.WriteEndObject();
        }
        
        /// <summary>
        /// Uses the same construction as Create_DutyDto, this time with SimpleDtoPropInit for the
        /// property table and SimpleDtoSerializeHandler for writing.
        /// </summary>
        private JsonTypeInfo<global::Common.DTO.SimpleDto> Create_SimpleDto(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Common.DTO.SimpleDto>(options, out JsonTypeInfo<global::Common.DTO.SimpleDto> typeInfo))
            {
                JsonObjectInfoValues<global::Common.DTO.SimpleDto> objectInfo = new JsonObjectInfoValues<global::Common.DTO.SimpleDto>
                {
                    ObjectCreator = static () => new global::Common.DTO.SimpleDto(),
                    PropertyMetadataInitializer = _ => SimpleDtoPropInit(options),
                    ConstructorAttributeProviderFactory = static () => typeof(global::Common.DTO.SimpleDto).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = SimpleDtoSerializeHandler
                };
                
                typeInfo = JsonMetadataServices.CreateObjectInfo<global::Common.DTO.SimpleDto>(options, objectInfo);
                typeInfo.NumberHandling = null;
            }
            
            typeInfo.OriginatingResolver = this;
            return typeInfo;
        }
        
        /// <summary>
        /// Returns 7 entries: Name, declared on SimpleDto, at index 0, then the six BaseDto entries
        /// in the same order as DutyDto's indices 12 to 17. Name is marked virtual, and its
        /// accessors cast to SimpleDto.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] SimpleDtoPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[7];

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
                AttributeProviderFactory = static () => typeof(global::Common.DTO.SimpleDto).GetProperty("Name", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            
            // Name carries both nullability flags, as DutyDto's string members do.
            properties[0] = JsonMetadataServices.CreatePropertyInfo<string>(options, info0);
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            // Describes Id the same way as DutyDto's index 12, built again for this table.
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
                AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseDto).GetProperty("Id", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(int), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            
            properties[1] = JsonMetadataServices.CreatePropertyInfo<int>(options, info1);

            // Text is getter-only here as well, so it is written but never assigned from input.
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
                AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseDto).GetProperty("Text", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            
            properties[2] = JsonMetadataServices.CreatePropertyInfo<string>(options, info2);
            properties[2].IsGetNullable = false;

            // IdToString is again always ignored and has no accessors, taking slot 3.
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
                AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseDto).GetProperty("IdToString", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            
            properties[3] = JsonMetadataServices.CreatePropertyInfo<string>(options, info3);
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
                AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseDto).GetProperty("EntityLink", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            
            properties[4] = JsonMetadataServices.CreatePropertyInfo<string>(options, info4);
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
                AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseDto).GetProperty("EntityUrl", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            
            properties[5] = JsonMetadataServices.CreatePropertyInfo<string>(options, info5);
            properties[5].IsGetNullable = false;
            properties[5].IsSetNullable = false;

            // IsNew is again always ignored and has no accessors, filling the last slot, 6.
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
                AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseDto).GetProperty("IsNew", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(bool), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            
            properties[6] = JsonMetadataServices.CreatePropertyInfo<bool>(options, info6);

            return properties;
        }
        
        /// <summary>
        /// Writes Name first, then the BaseDto members. The omission rules match DutyDto: null
        /// strings are dropped, and a null SimpleDto becomes JSON null.
        /// </summary>
        private void SimpleDtoSerializeHandler(Utf8JsonWriter writer, global::Common.DTO.SimpleDto? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            
            var valueName = value.Name;
            // Name follows the same rule as DutyDto's strings: it is dropped when null, and an
            // empty string is still written.
            if (valueName != null)
            {
                writer.WriteString(PropName_Name, valueName);
            }

            var valueId = value.Id;
            // Id is always written, including inside a nested DutyEmployee object, so a nested
            // SimpleDto with Id 0 still produces "Id":0.
            writer.WriteNumber(PropName_Id, valueId);

            var valueText = value.Text;
            if (valueText != null)
            {
                writer.WriteString(PropName_Text, valueText);
            }

            var valueEntityLink = value.EntityLink;
            if (valueEntityLink != null)
            {
                writer.WriteString(PropName_EntityLink, valueEntityLink);
            }

            var valueEntityUrl = value.EntityUrl;
            if (valueEntityUrl != null)
            {
                writer.WriteString(PropName_EntityUrl, valueEntityUrl);
            }

            writer.WriteEndObject();
        }

        /// <summary>
        /// The base constructor binds these options to this context, so type lookups through them
        /// reach the resolver below.
        /// </summary>
        public DutyContext(JsonSerializerOptions options) : base(options)
        {
        }

        /// <summary>
        /// Mirrors the WhenWritingNull setting of the class attribute; these are the options the
        /// serialize handlers assume.
        /// </summary>
        private static readonly JsonSerializerOptions s_defaultOptions = new() { DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull };

        /// <summary>
        /// The shared instance is built on a copy of s_defaultOptions, so the copy, not the static
        /// options object itself, is the one tied to the context.
        /// </summary>
        public static DutyContext Default { get; } = new(new JsonSerializerOptions(s_defaultOptions));

        /// <summary>
        /// Reports the options the serialize handlers were written for. The library compares the
        /// caller's options with these and uses the handlers only when the two are compatible;
        /// otherwise it writes through the property tables. A naming policy, for example, sends
        /// writing through the property tables so that the policy is applied to the keys.
        /// </summary>
        protected override JsonSerializerOptions GeneratedSerializerOptions { get; } = s_defaultOptions;

        /// <summary>
        /// Looks a type up through Options, which caches results and calls back into the resolver
        /// below. The boolean from TryGetTypeInfo is discarded, so an unsupported type yields null
        /// instead of an exception. For Guid this returns null when no other resolver in the
        /// options handles it.
        /// </summary>
        public override JsonTypeInfo GetTypeInfo(global::System.Type type)
        {
            _ = Options.TryGetTypeInfo(type, out JsonTypeInfo typeInfo);
            return typeInfo;
        }

        /// <summary>
        /// Maps a requested type to its Create_ method by exact type equality, so derived types,
        /// DutyDto[], IList&lt;DutyDto&gt; and nullable DutyType are not matched and get null. Each
        /// call builds fresh metadata; reuse comes from the caching in the options.
        /// </summary>
        JsonTypeInfo? IJsonTypeInfoResolver.GetTypeInfo(global::System.Type type, JsonSerializerOptions options)
        {
            if (type == typeof(global::Common.DTO.DutyDto))
            {
                return Create_DutyDto(options);
            }
            if (type == typeof(global::Common.DTO.SimpleDto))
            {
                return Create_SimpleDto(options);
            }
            if (type == typeof(global::Common.Enums.DutyType))
            {
                return Create_DutyType(options);
            }
            if (type == typeof(global::System.Collections.Generic.List<global::Common.DTO.DutyDto>))
            {
                return Create_ListDutyDto(options);
            }
            if (type == typeof(global::System.DateTime))
            {
                return Create_DateTime(options);
            }
            if (type == typeof(int))
            {
                return Create_Int32(options);
            }
            if (type == typeof(string))
            {
                return Create_String(options);
            }
            // Null tells the caller that this resolver does not support the type, so the options
            // either report it as unsupported or ask another resolver if one is chained.
            return null;
        }
    }
}
