/*
 * Supplies System.Text.Json metadata for reading and writing a List<SlackChannelDto> and for every
 * type reachable from it: the DTO classes, their ICollection members, and the bool, int, int?,
 * DateTime and string values. When the options need metadata for a type, the resolver method
 * matches that type against a fixed set and calls one Create_ method. That method first defers to
 * any converter registered in the options. Otherwise it builds metadata from a creator, a lazily
 * built property array and a hand-written serialize handler. Handlers call one another directly
 * for nested objects and collections, sharing pre-encoded property names held in static fields.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Common.DTO;

namespace Common.DTO
{
    /// <inheritdoc />
    [JsonSerializable(typeof(List<SlackChannelDto>))]
    [JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull)]
    internal sealed class SlackChannelContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        /// <summary>
        /// The default <see cref="JsonSerializerOptions"/> and rules that this context is specified with.
        /// </summary>
        private static readonly JsonSerializerOptions s_defaultOptions = new()
        {
            DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
        };

        /// <summary>
        /// The source generated default instance of <see cref="SlackChannelContext" />.
        /// </summary>
        public static SlackChannelContext Default { get; } = new(new JsonSerializerOptions(s_defaultOptions));

        /// <inheritdoc/>
        protected override JsonSerializerOptions GeneratedSerializerOptions { get; } = s_defaultOptions;

        /// <inheritdoc/>
        public SlackChannelContext(JsonSerializerOptions options) : base(options)
        {
        }
        /// <summary>
        /// Lets a converter registered in the options take precedence over the metadata built in
        /// this class. When GetRuntimeConverterForType finds one, the type is described as a plain
        /// value handled entirely by that converter, the out value is non-null and the method
        /// returns true. In that case the property array and serialize handler for the type are
        /// never used. Every Create_ method calls this first and builds its own metadata only when
        /// it returns false.
        /// </summary>
        private static bool TryGetTypeInfoForRuntimeCustomConverter<TJsonMetadataType>(
            JsonSerializerOptions options, out JsonTypeInfo<TJsonMetadataType> jsonTypeInfo)
        {
            // Searches the options' converter list for this exact type. A null result means no
            // converter in the options applies, and the caller falls back to its own metadata.
            JsonConverter? converter = GetRuntimeConverterForType(typeof(TJsonMetadataType), options);
            if (converter != null)
            {
                // CreateValueInfo wraps the converter as opaque value metadata. No properties are
                // exposed, so reading and writing go straight through the converter and skip the
                // DTO's own members entirely.
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<TJsonMetadataType>(options, converter);
                return true;
            }

            // The out parameter must be assigned on the miss path too. Each caller replaces this
            // null with its own metadata before using it.
            jsonTypeInfo = null;
            return false;
        }
        
        /// <summary>
        /// Scans the options' Converters in list order and returns the first match. When two
        /// converters both accept a type, the earlier one wins. A factory is expanded into the
        /// concrete converter for the type before it is returned. An empty list, or a list in which
        /// nothing accepts the type, yields null.
        /// </summary>
        private static JsonConverter? GetRuntimeConverterForType(Type type, JsonSerializerOptions options)
        {
            // Count is read on every iteration, and the list is indexed directly rather than
            // enumerated.
            for (int i = 0; i < options.Converters.Count; i++)
            {
                JsonConverter? converter = options.Converters[i];
                // Null entries in the list are skipped rather than dereferenced. CanConvert alone
                // decides whether a converter matches.
                if (converter != null && converter.CanConvert(type))
                {
                    // validate is false because CanConvert was checked just above, so
                    // ExpandConverter does not repeat that test. Only the factory expansion and
                    // its result check still apply.
                    return ExpandConverter(type, converter, options, validate: false);
                }
            }

            // No registered converter claims the type, so the Create_ method builds its own
            // metadata instead.
            return null;
        }

        /// <summary>
        /// Turns a converter that may be a factory into one usable for the given type. With
        /// validate true, which is the default, a converter that rejects the type raises
        /// InvalidOperationException before any factory is consulted. A plain converter is returned
        /// unchanged. A factory is asked to build the concrete converter with the same options.
        /// </summary>
        private static JsonConverter ExpandConverter(Type type, JsonConverter converter, JsonSerializerOptions options, bool validate = true)
        {
            if (validate && !converter.CanConvert(type))
            {
                // The message names the converter's runtime type and the requested type, so the
                // wrongly registered converter can be identified from the exception alone.
                throw new InvalidOperationException(string.Format("The converter '{0}' is not compatible with the type '{1}'.", converter.GetType(), type));
            }

            if (converter is JsonConverterFactory factory)
            {
                // The factory builds a converter for this exact type. The null-forgiving mark does
                // not prevent a null result, which is tested next.
                converter = factory.CreateConverter(type, options)!;

                // A factory must yield a concrete converter. A null result, or a second factory,
                // would leave nothing that can actually read or write the type, so both are
                // rejected with an InvalidOperationException that names the factory.
                if (converter == null || converter is JsonConverterFactory)
                {
                    throw new InvalidOperationException(string.Format("The converter '{0}' cannot return null or a JsonConverterFactory instance.", factory.GetType()));
                }
            }

            // For a non-factory converter this is the same instance that was passed in.
            return converter;
        }

        /// <inheritdoc/>
        public override JsonTypeInfo? GetTypeInfo(Type type)
        {
            // Resolves through the bound Options rather than calling the interface method below
            // directly, so the options' own resolver chain and lookup are used. TryGetTypeInfo
            // leaves typeInfo null when no resolver supports the type, so this override returns
            // null instead of throwing.
            Options.TryGetTypeInfo(type, out JsonTypeInfo? typeInfo);
            return typeInfo;
        } 

        /// <summary>
        /// The options call this when they need metadata for a type. It compares the type by exact
        /// identity against thirteen types and builds new metadata with the options passed in,
        /// which need not be this context's Options. Nothing here caches the result. Derived DTO
        /// types, other generic instantiations such as List&lt;SimpleDto&gt;, and every other type
        /// fall through to null. That null lets a combined resolver chain ask its next resolver.
        /// </summary>
        JsonTypeInfo? IJsonTypeInfoResolver.GetTypeInfo(Type type, JsonSerializerOptions options)
        {
            if (type == typeof(bool))
            {
                // bool is the type of IsActive, TypeEmployeeNeedTicketProject,
                // SendRecruitmentInformationChannel, IsArchived and IsNew, so it must resolve here
                // alongside the DTOs.
                return Create_Boolean(options);
            }

            if (type == typeof(DepartmentShortDto))
            {
                // DepartmentShortDto is reached only through EmployeeShortDto.PostDepartment.
                return Create_DepartmentShortDto(options);
            }

            if (type == typeof(EmployeeShortDto))
            {
                return Create_EmployeeShortDto(options);
            }

            if (type == typeof(EmployeeSlackLoginDto))
            {
                return Create_EmployeeSlackLoginDto(options);
            }

            if (type == typeof(SimpleDto))
            {
                // SimpleDto covers both the single LanguageWorld member and the elements of
                // HoldingPosts.
                return Create_SimpleDto(options);
            }

            if (type == typeof(SlackChannelDto))
            {
                return Create_SlackChannelDto(options);
            }

            if (type == typeof(ICollection<EmployeeSlackLoginDto>))
            {
                // Only the interface type itself is matched. A DTO member declared as
                // List<EmployeeSlackLoginDto> or another concrete collection would not be served
                // by this branch.
                return Create_ICollectionEmployeeSlackLoginDto(options);
            }

            if (type == typeof(ICollection<SimpleDto>))
            {
                return Create_ICollectionSimpleDto(options);
            }

            if (type == typeof(List<SlackChannelDto>))
            {
                // List<SlackChannelDto> is the root type named in the JsonSerializable attribute.
                // All the other types are here because this list reaches them.
                return Create_ListSlackChannelDto(options);
            }

            if (type == typeof(DateTime))
            {
                // DateTime is needed for SlackChannelDto.CreatedOn.
                return Create_DateTime(options);
            }

            if (type == typeof(int))
            {
                return Create_Int32(options);
            }

            if (type == typeof(Nullable<int>))
            {
                // Nullable<int> is a separate entry from int. It backs EmployeeShortDto.PostId and
                // is also what the NullableInt32 property resolves.
                return Create_NullableInt32(options);
            }

            if (type == typeof(string))
            {
                return Create_String(options);
            }

            // Returns null rather than throwing, so an unknown type can be served by another
            // resolver or reported as unsupported by the serializer.
            return null;
        }

        /// <summary>
        /// Holds the metadata fetched by the NullableInt32 property. It stays null until that
        /// property is first read.
        /// </summary>
        private JsonTypeInfo<int?>? _NullableInt32;

        /// <summary>
        /// Each property name is encoded once into JsonEncodedText and shared by every serialize
        /// handler below, so a write does not re-escape the name each time. The names are the
        /// literal member names. No naming policy from the options is applied to them on the
        /// handler write path.
        /// </summary>
        private static JsonEncodedText PropName_Name { get; } = JsonEncodedText.Encode("Name");

        private static JsonEncodedText PropName_FinancialResponsibilityCenterId { get; } = JsonEncodedText.Encode("FinancialResponsibilityCenterId");

        /// <summary>
        /// Id, Text, EntityLink and EntityUrl are written by every DTO handler, because every DTO
        /// here carries these BaseDto members.
        /// </summary>
        private static JsonEncodedText PropName_Id { get; } = JsonEncodedText.Encode("Id");

        private static JsonEncodedText PropName_Text { get; } = JsonEncodedText.Encode("Text");

        private static JsonEncodedText PropName_EntityLink { get; } = JsonEncodedText.Encode("EntityLink");

        private static JsonEncodedText PropName_EntityUrl { get; } = JsonEncodedText.Encode("EntityUrl");

        private static JsonEncodedText PropName_Login { get; } = JsonEncodedText.Encode("Login");

        private static JsonEncodedText PropName_Email { get; } = JsonEncodedText.Encode("Email");

        private static JsonEncodedText PropName_IsActive { get; } = JsonEncodedText.Encode("IsActive");

        /// <summary>
        /// PostDepartment, CreatedBy and LanguageWorld are emitted with WritePropertyName. A nested
        /// handler then writes the object value.
        /// </summary>
        private static JsonEncodedText PropName_PostDepartment { get; } = JsonEncodedText.Encode("PostDepartment");

        private static JsonEncodedText PropName_InternalNumber { get; } = JsonEncodedText.Encode("InternalNumber");

        private static JsonEncodedText PropName_DepartmentName { get; } = JsonEncodedText.Encode("DepartmentName");

        private static JsonEncodedText PropName_DepartmentId { get; } = JsonEncodedText.Encode("DepartmentId");

        private static JsonEncodedText PropName_Initials { get; } = JsonEncodedText.Encode("Initials");

        private static JsonEncodedText PropName_NameWithLogin { get; } = JsonEncodedText.Encode("NameWithLogin");

        private static JsonEncodedText PropName_PostId { get; } = JsonEncodedText.Encode("PostId");

        private static JsonEncodedText PropName_SlackLogin { get; } = JsonEncodedText.Encode("SlackLogin");

        private static JsonEncodedText PropName_TypeEmployeeNeedTicketProject { get; } = JsonEncodedText.Encode("TypeEmployeeNeedTicketProject");

        private static JsonEncodedText PropName_CardUrlLink { get; } = JsonEncodedText.Encode("CardUrlLink");

        private static JsonEncodedText PropName_ChannelId { get; } = JsonEncodedText.Encode("ChannelId");

        private static JsonEncodedText PropName_Purpose { get; } = JsonEncodedText.Encode("Purpose");

        private static JsonEncodedText PropName_Access { get; } = JsonEncodedText.Encode("Access");

        private static JsonEncodedText PropName_CreatedBy { get; } = JsonEncodedText.Encode("CreatedBy");

        private static JsonEncodedText PropName_CreatedOn { get; } = JsonEncodedText.Encode("CreatedOn");

        private static JsonEncodedText PropName_SendRecruitmentInformationChannel { get; } = JsonEncodedText.Encode("SendRecruitmentInformationChannel");

        private static JsonEncodedText PropName_IsArchived { get; } = JsonEncodedText.Encode("IsArchived");

        /// <summary>
        /// ChannelEmployees and HoldingPosts are likewise written with WritePropertyName, followed
        /// by an array from the collection handlers.
        /// </summary>
        private static JsonEncodedText PropName_ChannelEmployees { get; } = JsonEncodedText.Encode("ChannelEmployees");

        private static JsonEncodedText PropName_HoldingPosts { get; } = JsonEncodedText.Encode("HoldingPosts");

        private static JsonEncodedText PropName_ChannelEmployeesToString { get; } = JsonEncodedText.Encode("ChannelEmployeesToString");

        private static JsonEncodedText PropName_CreatedByCardUrlLink { get; } = JsonEncodedText.Encode("CreatedByCardUrlLink");

        private static JsonEncodedText PropName_CreatedByCardUrlText { get; } = JsonEncodedText.Encode("CreatedByCardUrlText");

        private static JsonEncodedText PropName_LanguageWorld { get; } = JsonEncodedText.Encode("LanguageWorld");

        /// <summary>
        /// Metadata for bool uses a converter for bool from the options if there is one, otherwise
        /// the library's built-in Boolean converter. The DateTime, int and string factories further
        /// down share this two-branch shape.
        /// </summary>
        private JsonTypeInfo<bool> Create_Boolean(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<bool>(options, out JsonTypeInfo<bool> jsonTypeInfo))
            {
                // Fallback to the library's own converter, which writes and reads the JSON
                // literals true and false.
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<bool>(options, JsonMetadataServices.BooleanConverter);
            }

            // This is set after both branches, so metadata backed by a converter from the options
            // is also tagged as produced by this context.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Builds object metadata for DepartmentShortDto unless the options carry a converter for
        /// it. Reading constructs the object through ObjectCreator and then assigns members through
        /// the setters from DepartmentShortDtoPropInit. Writing is wired to
        /// DepartmentShortDtoSerializeHandler. The property array comes from a callback, so it is
        /// built only when the library first asks for the properties.
        /// </summary>
        private JsonTypeInfo<DepartmentShortDto> Create_DepartmentShortDto(JsonSerializerOptions options)
        {
            JsonTypeInfo<DepartmentShortDto> jsonTypeInfo;
            if (!TryGetTypeInfoForRuntimeCustomConverter<DepartmentShortDto>(options, out jsonTypeInfo))
            {
                // Both parameterized-constructor fields are null, so deserialization always uses
                // the parameterless constructor and assigns members afterwards. The initializer
                // lambda ignores its context argument and reuses the options captured by this
                // call. The constructor attribute provider is looked up by reflection only on
                // demand. It finds a parameterless instance constructor of any visibility.
                JsonObjectInfoValues<DepartmentShortDto> objectInfo = new()
                {
                    ObjectCreator = static () => new global::Common.DTO.DepartmentShortDto(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => DepartmentShortDtoPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = () => typeof(global::Common.DTO.DepartmentShortDto).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = DepartmentShortDtoSerializeHandler
                };

                // CreateObjectInfo joins the creator, the property callback and the handler into
                // one JsonTypeInfo bound to these options.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<DepartmentShortDto>(options, objectInfo);
                // A null NumberHandling sets no per-type override, so the options' number-handling
                // setting governs this type's numeric members.
                jsonTypeInfo.NumberHandling = null;
            }

            // As in every factory, the tag is applied whether the metadata came from a converter
            // in the options or was built here.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Describes the eight members the serializer knows on DepartmentShortDto. The two declared
        /// on the class, Name and FinancialResponsibilityCenterId, come first, followed by six
        /// inherited from BaseDto. The array order matches the order the serialize handler writes
        /// them. Each getter and setter casts the boxed object to its declaring type, so an
        /// instance of the wrong type would fail with InvalidCastException.
        /// </summary>
        private static JsonPropertyInfo[] DepartmentShortDtoPropInit(JsonSerializerOptions options)
        {
            JsonPropertyInfo[] properties = new JsonPropertyInfo[8];

            // Name has a getter and a setter, and no nullability flags are set after it is
            // created. A JSON null is therefore accepted on read, and a null Name is simply
            // omitted on write.
            JsonPropertyInfoValues<string> info0 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.DepartmentShortDto),
                Converter = null,
                Getter = static (obj) => ((global::Common.DTO.DepartmentShortDto)obj).Name,
                Setter = static (obj, value) => ((global::Common.DTO.DepartmentShortDto)obj).Name = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Name",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.DepartmentShortDto).GetProperty("Name", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            // CreatePropertyInfo turns the descriptive values into live property metadata bound to
            // the options. The array index fixes the member's position in the list.
            properties[0] = JsonMetadataServices.CreatePropertyInfo<string>(options, info0);

            // With Converter left null, FinancialResponsibilityCenterId is read through the int
            // metadata the options resolve, which in this context comes from Create_Int32.
            JsonPropertyInfoValues<int> info1 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.DepartmentShortDto),
                Converter = null,
                Getter = static (obj) => ((global::Common.DTO.DepartmentShortDto)obj).FinancialResponsibilityCenterId,
                Setter = static (obj, value) => ((global::Common.DTO.DepartmentShortDto)obj).FinancialResponsibilityCenterId = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "FinancialResponsibilityCenterId",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.DepartmentShortDto).GetProperty("FinancialResponsibilityCenterId", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(int), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[1] = JsonMetadataServices.CreatePropertyInfo<int>(options, info1);

            // Id is declared on BaseDto, so DeclaringType, the getter and the setter all use
            // BaseDto. This BaseDto block, in this order, recurs at the end of every DTO's
            // property list.
            JsonPropertyInfoValues<int> info2 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(global::Common.DTO.BaseDto),
                Converter = null,
                Getter = static (obj) => ((global::Common.DTO.BaseDto)obj).Id,
                Setter = static (obj, value) => ((global::Common.DTO.BaseDto)obj).Id = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Id",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseDto).GetProperty("Id", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(int), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[2] = JsonMetadataServices.CreatePropertyInfo<int>(options, info2);

            // Text has a getter but no setter. It is written out, but a Text key in incoming JSON
            // is never assigned back.
            JsonPropertyInfoValues<string> info3 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(global::Common.DTO.BaseDto),
                Converter = null,
                Getter = static (obj) => ((global::Common.DTO.BaseDto)obj).Text,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Text",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseDto).GetProperty("Text", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[3] = JsonMetadataServices.CreatePropertyInfo<string>(options, info3);
            // IsGetNullable false records that the getter's declared type is a non-nullable
            // string. When the options enforce nullable annotations, a null returned by Text is
            // rejected on write.
            properties[3].IsGetNullable = false;

            // IdToString is marked JsonIgnoreCondition.Always and has no accessors here. It
            // appears in the metadata yet is never written, and a matching key in input is not
            // assigned.
            JsonPropertyInfoValues<string?> info4 = new()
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
                AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseDto).GetProperty("IdToString", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            // Created with string as the type argument although the descriptor is typed string?.
            // Both name the same runtime type; only the annotation differs.
            properties[4] = JsonMetadataServices.CreatePropertyInfo<string>(options, info4);
            properties[4].IsGetNullable = false;

            // EntityLink can be both read and written, unlike Text.
            JsonPropertyInfoValues<string> info5 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(global::Common.DTO.BaseDto),
                Converter = null,
                Getter = static (obj) => ((global::Common.DTO.BaseDto)obj).EntityLink,
                Setter = static (obj, value) => ((global::Common.DTO.BaseDto)obj).EntityLink = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "EntityLink",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseDto).GetProperty("EntityLink", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[5] = JsonMetadataServices.CreatePropertyInfo<string>(options, info5);
            // EntityLink has both nullability flags cleared. When the options enforce nullable
            // annotations, a null is refused in either direction. Without enforcement, the handler
            // just leaves a null out.
            properties[5].IsGetNullable = false;
            // IsSetNullable governs reading: under enforced annotations, a JSON null for this key
            // is an error rather than an assignment.
            properties[5].IsSetNullable = false;

            JsonPropertyInfoValues<string> info6 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(global::Common.DTO.BaseDto),
                Converter = null,
                Getter = static (obj) => ((global::Common.DTO.BaseDto)obj).EntityUrl,
                Setter = static (obj, value) => ((global::Common.DTO.BaseDto)obj).EntityUrl = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "EntityUrl",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseDto).GetProperty("EntityUrl", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            // EntityUrl follows the same rules as EntityLink: read-write, and non-nullable in both
            // directions.
            properties[6] = JsonMetadataServices.CreatePropertyInfo<string>(options, info6);
            properties[6].IsGetNullable = false;
            properties[6].IsSetNullable = false;

            // IsNew is a bool on BaseDto that is always ignored, like IdToString. Neither its
            // value nor an incoming key affects JSON.
            JsonPropertyInfoValues<bool> info7 = new()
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
                AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseDto).GetProperty("IsNew", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(bool), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[7] = JsonMetadataServices.CreatePropertyInfo<bool>(options, info7);

            // Every one of the eight slots is filled above, so the returned array has no null
            // entries.
            return properties;
        }

        /// <summary>
        /// Writes a DepartmentShortDto as a JSON object in the order Name,
        /// FinancialResponsibilityCenterId, Id, Text, EntityLink, EntityUrl. A null instance
        /// becomes a JSON null. Null reference members and value members equal to their default are
        /// skipped, so an object whose members are all unset or zero comes out as {}. IdToString
        /// and IsNew are never written.
        /// </summary>
        private void DepartmentShortDtoSerializeHandler(Utf8JsonWriter writer, global::Common.DTO.DepartmentShortDto? value)
        {
            if (value == null)
            {
                // A null instance is written as the literal null at the current value position, so
                // the writer still holds a complete value.
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            string? valueName = value.Name;
            if (valueName != null)
            {
                writer.WriteString(PropName_Name, valueName);
            }

            int valueFinancialResponsibilityCenterId = value.FinancialResponsibilityCenterId;
            // Compares the value with default(int). A FinancialResponsibilityCenterId of 0 leaves
            // the key out, while 42 writes "FinancialResponsibilityCenterId":42. A reader cannot
            // tell a missing key from a written 0.
            if (!EqualityComparer<int>.Default.Equals(default, valueFinancialResponsibilityCenterId))
            {
                writer.WriteNumber(PropName_FinancialResponsibilityCenterId, valueFinancialResponsibilityCenterId);
            }

            int valueId = value.Id;
            // The same zero test applies to Id: an object whose Id is 0 is written without an Id
            // key, and reading that output back never assigns Id.
            if (!EqualityComparer<int>.Default.Equals(default, valueId))
            {
                writer.WriteNumber(PropName_Id, valueId);
            }

            // Text is fetched through its getter on every write even though JSON can never set it.
            string valueText = value.Text;
            if (valueText != null)
            {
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

            // Closes the object opened above. Each branch writes at most one complete property, so
            // the braces always balance.
            writer.WriteEndObject();
        }

        /// <summary>
        /// Same structure as the DepartmentShortDto factory, bound to EmployeeShortDto.
        /// EmployeeShortDto is the type of SlackChannelDto.CreatedBy, so this metadata is also
        /// needed whenever a channel list is read or written.
        /// </summary>
        private JsonTypeInfo<EmployeeShortDto> Create_EmployeeShortDto(JsonSerializerOptions options)
        {
            JsonTypeInfo<EmployeeShortDto> jsonTypeInfo;
            if (!TryGetTypeInfoForRuntimeCustomConverter<EmployeeShortDto>(options, out jsonTypeInfo))
            {
                JsonObjectInfoValues<EmployeeShortDto> objectInfo = new()
                {
                    ObjectCreator = static () => new global::Common.DTO.EmployeeShortDto(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => EmployeeShortDtoPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = () => typeof(global::Common.DTO.EmployeeShortDto).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = EmployeeShortDtoSerializeHandler
                };

                // Metadata is built only when the options hold no converter for EmployeeShortDto.
                // Otherwise the converter's value metadata from the call above is kept.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<EmployeeShortDto>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Lists twenty members: the fourteen declared on EmployeeShortDto at indices 0 to 13, then
        /// the six BaseDto members at 14 to 19. Name, Login, Initials, NameWithLogin and
        /// CardUrlLink are flagged non-nullable in both directions. Email, InternalNumber and
        /// SlackLogin carry no flags and accept null freely. DepartmentName and DepartmentId have
        /// getters only.
        /// </summary>
        private static JsonPropertyInfo[] EmployeeShortDtoPropInit(JsonSerializerOptions options)
        {
            JsonPropertyInfo[] properties = new JsonPropertyInfo[20];

            JsonPropertyInfoValues<string> info0 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.EmployeeShortDto),
                Converter = null,
                Getter = static (obj) => ((global::Common.DTO.EmployeeShortDto)obj).Name,
                Setter = static (obj, value) => ((global::Common.DTO.EmployeeShortDto)obj).Name = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Name",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.EmployeeShortDto).GetProperty("Name", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[0] = JsonMetadataServices.CreatePropertyInfo<string>(options, info0);
            // Name and Login are both flagged non-nullable for reading and writing, unlike Name on
            // DepartmentShortDto and EmployeeSlackLoginDto.
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            JsonPropertyInfoValues<string> info1 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.EmployeeShortDto),
                Converter = null,
                Getter = static (obj) => ((global::Common.DTO.EmployeeShortDto)obj).Login,
                Setter = static (obj, value) => ((global::Common.DTO.EmployeeShortDto)obj).Login = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Login",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.EmployeeShortDto).GetProperty("Login", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[1] = JsonMetadataServices.CreatePropertyInfo<string>(options, info1);
            properties[1].IsGetNullable = false;
            properties[1].IsSetNullable = false;

            JsonPropertyInfoValues<string?> info2 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.EmployeeShortDto),
                Converter = null,
                Getter = static (obj) => ((global::Common.DTO.EmployeeShortDto)obj).Email,
                Setter = static (obj, value) => ((global::Common.DTO.EmployeeShortDto)obj).Email = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Email",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.EmployeeShortDto).GetProperty("Email", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            // Email is created with string? as the type argument, matching its nullable
            // declaration, and no nullability flags follow.
            properties[2] = JsonMetadataServices.CreatePropertyInfo<string?>(options, info2);

            JsonPropertyInfoValues<bool> info3 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.EmployeeShortDto),
                Converter = null,
                Getter = static (obj) => ((global::Common.DTO.EmployeeShortDto)obj).IsActive,
                Setter = static (obj, value) => ((global::Common.DTO.EmployeeShortDto)obj).IsActive = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "IsActive",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.EmployeeShortDto).GetProperty("IsActive", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(bool), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[3] = JsonMetadataServices.CreatePropertyInfo<bool>(options, info3);

            // PostDepartment holds a nested DepartmentShortDto. With Converter null, its metadata
            // for reading comes from the options, which here means Create_DepartmentShortDto
            // unless a converter for that type is registered.
            JsonPropertyInfoValues<DepartmentShortDto?> info4 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.EmployeeShortDto),
                Converter = null,
                Getter = static (obj) => ((global::Common.DTO.EmployeeShortDto)obj).PostDepartment,
                Setter = static (obj, value) => ((global::Common.DTO.EmployeeShortDto)obj).PostDepartment = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "PostDepartment",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.EmployeeShortDto).GetProperty("PostDepartment", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(DepartmentShortDto), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[4] = JsonMetadataServices.CreatePropertyInfo<DepartmentShortDto?>(options, info4);

            JsonPropertyInfoValues<string?> info5 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.EmployeeShortDto),
                Converter = null,
                Getter = static (obj) => ((global::Common.DTO.EmployeeShortDto)obj).InternalNumber,
                Setter = static (obj, value) => ((global::Common.DTO.EmployeeShortDto)obj).InternalNumber = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "InternalNumber",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.EmployeeShortDto).GetProperty("InternalNumber", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[5] = JsonMetadataServices.CreatePropertyInfo<string>(options, info5);

            // DepartmentName has a getter but no setter, so its value only ever flows out to JSON.
            // An incoming DepartmentName key is ignored.
            JsonPropertyInfoValues<string> info6 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.EmployeeShortDto),
                Converter = null,
                Getter = static (obj) => ((global::Common.DTO.EmployeeShortDto)obj).DepartmentName,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "DepartmentName",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.EmployeeShortDto).GetProperty("DepartmentName", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[6] = JsonMetadataServices.CreatePropertyInfo<string>(options, info6);
            properties[6].IsGetNullable = false;

            // DepartmentId is read-only in the same way. As an int it also goes through the
            // handler's zero test, so a value of 0 is not written either.
            JsonPropertyInfoValues<int> info7 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.EmployeeShortDto),
                Converter = null,
                Getter = static (obj) => ((global::Common.DTO.EmployeeShortDto)obj).DepartmentId,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "DepartmentId",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.EmployeeShortDto).GetProperty("DepartmentId", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(int), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[7] = JsonMetadataServices.CreatePropertyInfo<int>(options, info7);

            JsonPropertyInfoValues<string> info8 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.EmployeeShortDto),
                Converter = null,
                Getter = static (obj) => ((global::Common.DTO.EmployeeShortDto)obj).Initials,
                Setter = static (obj, value) => ((global::Common.DTO.EmployeeShortDto)obj).Initials = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Initials",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.EmployeeShortDto).GetProperty("Initials", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[8] = JsonMetadataServices.CreatePropertyInfo<string>(options, info8);
            properties[8].IsGetNullable = false;
            properties[8].IsSetNullable = false;

            JsonPropertyInfoValues<string> info9 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.EmployeeShortDto),
                Converter = null,
                Getter = static (obj) => ((global::Common.DTO.EmployeeShortDto)obj).NameWithLogin,
                Setter = static (obj, value) => ((global::Common.DTO.EmployeeShortDto)obj).NameWithLogin = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "NameWithLogin",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.EmployeeShortDto).GetProperty("NameWithLogin", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[9] = JsonMetadataServices.CreatePropertyInfo<string>(options, info9);
            properties[9].IsGetNullable = false;
            properties[9].IsSetNullable = false;

            // PostId is an int?, so null and 0 are distinct here. The handler omits only null and
            // writes 0 as "PostId":0.
            JsonPropertyInfoValues<int?> info10 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.EmployeeShortDto),
                Converter = null,
                Getter = static (obj) => ((global::Common.DTO.EmployeeShortDto)obj).PostId,
                Setter = static (obj, value) => ((global::Common.DTO.EmployeeShortDto)obj).PostId = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "PostId",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.EmployeeShortDto).GetProperty("PostId", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(int?), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[10] = JsonMetadataServices.CreatePropertyInfo<int?>(options, info10);

            // SlackLogin is a string with no nullability flags. Unlike Login, it accepts a JSON
            // null on read even when annotations are enforced.
            JsonPropertyInfoValues<string> info11 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.EmployeeShortDto),
                Converter = null,
                Getter = static (obj) => ((global::Common.DTO.EmployeeShortDto)obj).SlackLogin,
                Setter = static (obj, value) => ((global::Common.DTO.EmployeeShortDto)obj).SlackLogin = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "SlackLogin",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.EmployeeShortDto).GetProperty("SlackLogin", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[11] = JsonMetadataServices.CreatePropertyInfo<string>(options, info11);

            // TypeEmployeeNeedTicketProject is a read-write bool. On write, false is treated as
            // default and left out.
            JsonPropertyInfoValues<bool> info12 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.EmployeeShortDto),
                Converter = null,
                Getter = static (obj) => ((global::Common.DTO.EmployeeShortDto)obj).TypeEmployeeNeedTicketProject,
                Setter = static (obj, value) => ((global::Common.DTO.EmployeeShortDto)obj).TypeEmployeeNeedTicketProject = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "TypeEmployeeNeedTicketProject",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.EmployeeShortDto).GetProperty("TypeEmployeeNeedTicketProject", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(bool), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[12] = JsonMetadataServices.CreatePropertyInfo<bool>(options, info12);

            JsonPropertyInfoValues<string> info13 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.EmployeeShortDto),
                Converter = null,
                Getter = static (obj) => ((global::Common.DTO.EmployeeShortDto)obj).CardUrlLink,
                Setter = static (obj, value) => ((global::Common.DTO.EmployeeShortDto)obj).CardUrlLink = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "CardUrlLink",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.EmployeeShortDto).GetProperty("CardUrlLink", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            // CardUrlLink is the last of EmployeeShortDto's own members and is non-nullable in
            // both directions.
            properties[13] = JsonMetadataServices.CreatePropertyInfo<string>(options, info13);
            properties[13].IsGetNullable = false;
            properties[13].IsSetNullable = false;

            // From index 14 onward, the entries repeat the BaseDto members in the same order and
            // with the same flags as in the other DTO lists.
            JsonPropertyInfoValues<int> info14 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(global::Common.DTO.BaseDto),
                Converter = null,
                Getter = static (obj) => ((global::Common.DTO.BaseDto)obj).Id,
                Setter = static (obj, value) => ((global::Common.DTO.BaseDto)obj).Id = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Id",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseDto).GetProperty("Id", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(int), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[14] = JsonMetadataServices.CreatePropertyInfo<int>(options, info14);

            JsonPropertyInfoValues<string> info15 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(global::Common.DTO.BaseDto),
                Converter = null,
                Getter = static (obj) => ((global::Common.DTO.BaseDto)obj).Text,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Text",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseDto).GetProperty("Text", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[15] = JsonMetadataServices.CreatePropertyInfo<string>(options, info15);
            properties[15].IsGetNullable = false;

            JsonPropertyInfoValues<string?> info16 = new()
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
                AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseDto).GetProperty("IdToString", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[16] = JsonMetadataServices.CreatePropertyInfo<string>(options, info16);
            properties[16].IsGetNullable = false;

            JsonPropertyInfoValues<string> info17 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(global::Common.DTO.BaseDto),
                Converter = null,
                Getter = static (obj) => ((global::Common.DTO.BaseDto)obj).EntityLink,
                Setter = static (obj, value) => ((global::Common.DTO.BaseDto)obj).EntityLink = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "EntityLink",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseDto).GetProperty("EntityLink", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[17] = JsonMetadataServices.CreatePropertyInfo<string>(options, info17);
            properties[17].IsGetNullable = false;
            properties[17].IsSetNullable = false;

            JsonPropertyInfoValues<string> info18 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(global::Common.DTO.BaseDto),
                Converter = null,
                Getter = static (obj) => ((global::Common.DTO.BaseDto)obj).EntityUrl,
                Setter = static (obj, value) => ((global::Common.DTO.BaseDto)obj).EntityUrl = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "EntityUrl",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseDto).GetProperty("EntityUrl", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[18] = JsonMetadataServices.CreatePropertyInfo<string>(options, info18);
            properties[18].IsGetNullable = false;
            properties[18].IsSetNullable = false;

            JsonPropertyInfoValues<bool> info19 = new()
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
                AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseDto).GetProperty("IsNew", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(bool), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[19] = JsonMetadataServices.CreatePropertyInfo<bool>(options, info19);

            // All twenty slots are filled above before the array is returned.
            return properties;
        }

        /// <summary>
        /// Writes an EmployeeShortDto object in metadata order. PostDepartment is nested through
        /// DepartmentShortDtoSerializeHandler, and PostId goes through the int? metadata. Nulls,
        /// zero ints and false bools are dropped. For example, an employee with only Name "Ann" and
        /// Id 3 set, and Text returning null, produces {"Name":"Ann","Id":3}.
        /// </summary>
        private void EmployeeShortDtoSerializeHandler(Utf8JsonWriter writer, global::Common.DTO.EmployeeShortDto? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            // Name is read into a local once and then tested. The getter is not called again for
            // the write.
            string? valueName = value.Name;
            if (valueName != null)
            {
                writer.WriteString(PropName_Name, valueName);
            }

            string? valueLogin = value.Login;
            if (valueLogin != null)
            {
                writer.WriteString(PropName_Login, valueLogin);
            }

            string? valueEmail = value.Email;
            if (valueEmail != null)
            {
                writer.WriteString(PropName_Email, valueEmail);
            }

            bool valueIsActive = value.IsActive;
            // IsActive false is the default and is omitted. Only true is written, as
            // "IsActive":true.
            if (!EqualityComparer<bool>.Default.Equals(default, valueIsActive))
            {
                writer.WriteBoolean(PropName_IsActive, valueIsActive);
            }

            DepartmentShortDto? valuePostDepartment = value.PostDepartment;
            if (valuePostDepartment != null)
            {
                // The key is written first, then the nested handler writes the value object.
                // Because the call is direct, the nested object is written by
                // DepartmentShortDtoSerializeHandler itself, not looked up through the options.
                writer.WritePropertyName(PropName_PostDepartment);
                DepartmentShortDtoSerializeHandler(writer, valuePostDepartment);
            }

            string? valueInternalNumber = value.InternalNumber;
            if (valueInternalNumber != null)
            {
                writer.WriteString(PropName_InternalNumber, valueInternalNumber);
            }

            string? valueDepartmentName = value.DepartmentName;
            if (valueDepartmentName != null)
            {
                writer.WriteString(PropName_DepartmentName, valueDepartmentName);
            }

            int valueDepartmentId = value.DepartmentId;
            // DepartmentId is written only when non-zero, so a value of 0 is left out.
            if (!EqualityComparer<int>.Default.Equals(default, valueDepartmentId))
            {
                writer.WriteNumber(PropName_DepartmentId, valueDepartmentId);
            }

            string? valueInitials = value.Initials;
            if (valueInitials != null)
            {
                writer.WriteString(PropName_Initials, valueInitials);
            }

            string? valueNameWithLogin = value.NameWithLogin;
            if (valueNameWithLogin != null)
            {
                writer.WriteString(PropName_NameWithLogin, valueNameWithLogin);
            }

            int? valuePostId = value.PostId;
            if (valuePostId != null)
            {
                // For PostId, the key is written here and the number is written by the serializer
                // call below.
                writer.WritePropertyName(PropName_PostId);
                // Writes through JsonSerializer.Serialize with the cached NullableInt32 metadata
                // rather than WriteNumber. The output therefore comes from whatever int? converter
                // that metadata holds. With the built-in one, 7 becomes "PostId":7. The first call
                // here triggers the lazy lookup in NullableInt32.
                JsonSerializer.Serialize(writer, valuePostId, NullableInt32);
            }

            string? valueSlackLogin = value.SlackLogin;
            if (valueSlackLogin != null)
            {
                writer.WriteString(PropName_SlackLogin, valueSlackLogin);
            }

            bool valueTypeEmployeeNeedTicketProject = value.TypeEmployeeNeedTicketProject;
            // The same default test as IsActive applies: only true is written.
            if (!EqualityComparer<bool>.Default.Equals(default, valueTypeEmployeeNeedTicketProject))
            {
                writer.WriteBoolean(PropName_TypeEmployeeNeedTicketProject, valueTypeEmployeeNeedTicketProject);
            }

            string? valueCardUrlLink = value.CardUrlLink;
            if (valueCardUrlLink != null)
            {
                writer.WriteString(PropName_CardUrlLink, valueCardUrlLink);
            }

            // The BaseDto members come last, after all of EmployeeShortDto's own members, matching
            // the property list.
            int valueId = value.Id;
            if (!EqualityComparer<int>.Default.Equals(default, valueId))
            {
                writer.WriteNumber(PropName_Id, valueId);
            }

            string valueText = value.Text;
            if (valueText != null)
            {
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

            // One object per call. The caller has already written the key when this employee is
            // nested.
            writer.WriteEndObject();
        }

        /// <summary>
        /// EmployeeSlackLoginDto is the element type of SlackChannelDto.ChannelEmployees. Its
        /// metadata follows the same pattern as the other DTOs, with
        /// EmployeeSlackLoginDtoSerializeHandler as the write path.
        /// </summary>
        private JsonTypeInfo<EmployeeSlackLoginDto> Create_EmployeeSlackLoginDto(JsonSerializerOptions options)
        {
            JsonTypeInfo<EmployeeSlackLoginDto> jsonTypeInfo;
            if (!TryGetTypeInfoForRuntimeCustomConverter<EmployeeSlackLoginDto>(options, out jsonTypeInfo))
            {
                JsonObjectInfoValues<EmployeeSlackLoginDto> objectInfo = new()
                {
                    ObjectCreator = static () => new global::Common.DTO.EmployeeSlackLoginDto(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => EmployeeSlackLoginDtoPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = () => typeof(global::Common.DTO.EmployeeSlackLoginDto).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = EmployeeSlackLoginDtoSerializeHandler
                };

                // Object metadata for the element type. The collection metadata for
                // ICollection<EmployeeSlackLoginDto> relies on it for each element when reading.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<EmployeeSlackLoginDto>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Nine members: Name, SlackLogin and Initials from the class, then the six BaseDto
        /// members. None of the three own strings carries a nullability flag, so all three accept
        /// null on read. EmployeeShortDto.Name and Initials, by contrast, are flagged.
        /// </summary>
        private static JsonPropertyInfo[] EmployeeSlackLoginDtoPropInit(JsonSerializerOptions options)
        {
            JsonPropertyInfo[] properties = new JsonPropertyInfo[9];

            JsonPropertyInfoValues<string> info0 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.EmployeeSlackLoginDto),
                Converter = null,
                Getter = static (obj) => ((global::Common.DTO.EmployeeSlackLoginDto)obj).Name,
                Setter = static (obj, value) => ((global::Common.DTO.EmployeeSlackLoginDto)obj).Name = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Name",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.EmployeeSlackLoginDto).GetProperty("Name", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            // No flags follow Name here, so it is treated as nullable in both directions.
            properties[0] = JsonMetadataServices.CreatePropertyInfo<string>(options, info0);

            JsonPropertyInfoValues<string> info1 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.EmployeeSlackLoginDto),
                Converter = null,
                Getter = static (obj) => ((global::Common.DTO.EmployeeSlackLoginDto)obj).SlackLogin,
                Setter = static (obj, value) => ((global::Common.DTO.EmployeeSlackLoginDto)obj).SlackLogin = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "SlackLogin",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.EmployeeSlackLoginDto).GetProperty("SlackLogin", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[1] = JsonMetadataServices.CreatePropertyInfo<string>(options, info1);

            JsonPropertyInfoValues<string> info2 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.EmployeeSlackLoginDto),
                Converter = null,
                Getter = static (obj) => ((global::Common.DTO.EmployeeSlackLoginDto)obj).Initials,
                Setter = static (obj, value) => ((global::Common.DTO.EmployeeSlackLoginDto)obj).Initials = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Initials",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.EmployeeSlackLoginDto).GetProperty("Initials", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[2] = JsonMetadataServices.CreatePropertyInfo<string>(options, info2);

            JsonPropertyInfoValues<int> info3 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(global::Common.DTO.BaseDto),
                Converter = null,
                Getter = static (obj) => ((global::Common.DTO.BaseDto)obj).Id,
                Setter = static (obj, value) => ((global::Common.DTO.BaseDto)obj).Id = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Id",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseDto).GetProperty("Id", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(int), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            // Index 3 starts the BaseDto block for this type.
            properties[3] = JsonMetadataServices.CreatePropertyInfo<int>(options, info3);

            JsonPropertyInfoValues<string> info4 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(global::Common.DTO.BaseDto),
                Converter = null,
                Getter = static (obj) => ((global::Common.DTO.BaseDto)obj).Text,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Text",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseDto).GetProperty("Text", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[4] = JsonMetadataServices.CreatePropertyInfo<string>(options, info4);
            properties[4].IsGetNullable = false;

            JsonPropertyInfoValues<string?> info5 = new()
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
                AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseDto).GetProperty("IdToString", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[5] = JsonMetadataServices.CreatePropertyInfo<string>(options, info5);
            properties[5].IsGetNullable = false;

            JsonPropertyInfoValues<string> info6 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(global::Common.DTO.BaseDto),
                Converter = null,
                Getter = static (obj) => ((global::Common.DTO.BaseDto)obj).EntityLink,
                Setter = static (obj, value) => ((global::Common.DTO.BaseDto)obj).EntityLink = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "EntityLink",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseDto).GetProperty("EntityLink", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[6] = JsonMetadataServices.CreatePropertyInfo<string>(options, info6);
            properties[6].IsGetNullable = false;
            properties[6].IsSetNullable = false;

            JsonPropertyInfoValues<string> info7 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(global::Common.DTO.BaseDto),
                Converter = null,
                Getter = static (obj) => ((global::Common.DTO.BaseDto)obj).EntityUrl,
                Setter = static (obj, value) => ((global::Common.DTO.BaseDto)obj).EntityUrl = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "EntityUrl",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseDto).GetProperty("EntityUrl", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[7] = JsonMetadataServices.CreatePropertyInfo<string>(options, info7);
            properties[7].IsGetNullable = false;
            properties[7].IsSetNullable = false;

            JsonPropertyInfoValues<bool> info8 = new()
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
                AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseDto).GetProperty("IsNew", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(bool), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[8] = JsonMetadataServices.CreatePropertyInfo<bool>(options, info8);

            // All nine entries are filled before the array is returned.
            return properties;
        }

        /// <summary>
        /// Writes Name, SlackLogin and Initials, then Id, Text, EntityLink and EntityUrl, skipping
        /// nulls and an Id of 0. ICollectionEmployeeSlackLoginDtoSerializeHandler calls this once
        /// per element. A null element therefore becomes a null entry in the array, not a skipped
        /// one.
        /// </summary>
        private void EmployeeSlackLoginDtoSerializeHandler(Utf8JsonWriter writer, global::Common.DTO.EmployeeSlackLoginDto? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            string? valueName = value.Name;
            if (valueName != null)
            {
                writer.WriteString(PropName_Name, valueName);
            }

            string? valueSlackLogin = value.SlackLogin;
            if (valueSlackLogin != null)
            {
                writer.WriteString(PropName_SlackLogin, valueSlackLogin);
            }

            string? valueInitials = value.Initials;
            if (valueInitials != null)
            {
                writer.WriteString(PropName_Initials, valueInitials);
            }

            int valueId = value.Id;
            // Zero test as in the other handlers. An employee entry with Id 0 has no Id key.
            if (!EqualityComparer<int>.Default.Equals(default, valueId))
            {
                writer.WriteNumber(PropName_Id, valueId);
            }

            string valueText = value.Text;
            if (valueText != null)
            {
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

            writer.WriteEndObject();
        }

        /// <summary>
        /// SimpleDto backs both SlackChannelDto.LanguageWorld and the elements of HoldingPosts, so
        /// one metadata instance shape serves both uses.
        /// </summary>
        private JsonTypeInfo<SimpleDto> Create_SimpleDto(JsonSerializerOptions options)
        {
            JsonTypeInfo<SimpleDto> jsonTypeInfo;
            if (!TryGetTypeInfoForRuntimeCustomConverter<SimpleDto>(options, out jsonTypeInfo))
            {
                JsonObjectInfoValues<SimpleDto> objectInfo = new()
                {
                    ObjectCreator = static () => new global::Common.DTO.SimpleDto(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => SimpleDtoPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = () => typeof(global::Common.DTO.SimpleDto).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = SimpleDtoSerializeHandler
                };

                // Built only when no converter for SimpleDto is registered. With such a converter,
                // both LanguageWorld and HoldingPosts elements are read through it.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<SimpleDto>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Seven members: SimpleDto's own Name at index 0, followed by the six BaseDto members.
        /// Name is flagged non-nullable in both directions, and its IsVirtual is true, unlike the
        /// Name members of the other DTOs.
        /// </summary>
        private static JsonPropertyInfo[] SimpleDtoPropInit(JsonSerializerOptions options)
        {
            JsonPropertyInfo[] properties = new JsonPropertyInfo[7];

            JsonPropertyInfoValues<string> info0 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(global::Common.DTO.SimpleDto),
                Converter = null,
                Getter = static (obj) => ((global::Common.DTO.SimpleDto)obj).Name,
                Setter = static (obj, value) => ((global::Common.DTO.SimpleDto)obj).Name = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Name",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.SimpleDto).GetProperty("Name", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[0] = JsonMetadataServices.CreatePropertyInfo<string>(options, info0);
            // Under enforced nullable annotations, a SimpleDto whose Name is null cannot be
            // written, and a JSON null for Name cannot be read.
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            JsonPropertyInfoValues<int> info1 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(global::Common.DTO.BaseDto),
                Converter = null,
                Getter = static (obj) => ((global::Common.DTO.BaseDto)obj).Id,
                Setter = static (obj, value) => ((global::Common.DTO.BaseDto)obj).Id = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Id",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseDto).GetProperty("Id", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(int), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[1] = JsonMetadataServices.CreatePropertyInfo<int>(options, info1);

            JsonPropertyInfoValues<string> info2 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(global::Common.DTO.BaseDto),
                Converter = null,
                Getter = static (obj) => ((global::Common.DTO.BaseDto)obj).Text,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Text",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseDto).GetProperty("Text", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[2] = JsonMetadataServices.CreatePropertyInfo<string>(options, info2);
            properties[2].IsGetNullable = false;

            JsonPropertyInfoValues<string?> info3 = new()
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
                AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseDto).GetProperty("IdToString", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[3] = JsonMetadataServices.CreatePropertyInfo<string>(options, info3);
            properties[3].IsGetNullable = false;

            JsonPropertyInfoValues<string> info4 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(global::Common.DTO.BaseDto),
                Converter = null,
                Getter = static (obj) => ((global::Common.DTO.BaseDto)obj).EntityLink,
                Setter = static (obj, value) => ((global::Common.DTO.BaseDto)obj).EntityLink = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "EntityLink",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseDto).GetProperty("EntityLink", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[4] = JsonMetadataServices.CreatePropertyInfo<string>(options, info4);
            properties[4].IsGetNullable = false;
            properties[4].IsSetNullable = false;

            JsonPropertyInfoValues<string> info5 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(global::Common.DTO.BaseDto),
                Converter = null,
                Getter = static (obj) => ((global::Common.DTO.BaseDto)obj).EntityUrl,
                Setter = static (obj, value) => ((global::Common.DTO.BaseDto)obj).EntityUrl = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "EntityUrl",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseDto).GetProperty("EntityUrl", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[5] = JsonMetadataServices.CreatePropertyInfo<string>(options, info5);
            properties[5].IsGetNullable = false;
            properties[5].IsSetNullable = false;

            JsonPropertyInfoValues<bool> info6 = new()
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
                AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseDto).GetProperty("IsNew", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(bool), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[6] = JsonMetadataServices.CreatePropertyInfo<bool>(options, info6);

            // All seven entries are filled before the array is returned.
            return properties;
        }

        /// <summary>
        /// Writes Name, then the BaseDto members. The BaseDto members are read through an explicit
        /// cast to BaseDto, matching the getters in SimpleDtoPropInit, which also cast to BaseDto.
        /// </summary>
        private void SimpleDtoSerializeHandler(Utf8JsonWriter writer, global::Common.DTO.SimpleDto? value)
        {
            if (value == null)
            {
                // Handles both a null LanguageWorld reached from elsewhere and a null element
                // inside HoldingPosts.
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            string? valueName = value.Name;
            if (valueName != null)
            {
                writer.WriteString(PropName_Name, valueName);
            }

            // Reading through a BaseDto reference binds to BaseDto's declaration of Id. A virtual
            // override still runs, but a member on the derived type that merely hides it under the
            // same name would not be read.
            int valueId = ((BaseDto)(value)).Id;
            if (!EqualityComparer<int>.Default.Equals(default, valueId))
            {
                writer.WriteNumber(PropName_Id, valueId);
            }

            string valueText = ((BaseDto)(value)).Text;
            if (valueText != null)
            {
                writer.WriteString(PropName_Text, valueText);
            }

            string? valueEntityLink = ((BaseDto)(value)).EntityLink;
            if (valueEntityLink != null)
            {
                writer.WriteString(PropName_EntityLink, valueEntityLink);
            }

            string? valueEntityUrl = ((BaseDto)(value)).EntityUrl;
            if (valueEntityUrl != null)
            {
                writer.WriteString(PropName_EntityUrl, valueEntityUrl);
            }

            writer.WriteEndObject();
        }

        /// <summary>
        /// SlackChannelDto is the element type of the root list and the largest object here. It
        /// reaches every other DTO through CreatedBy, ChannelEmployees, HoldingPosts and
        /// LanguageWorld.
        /// </summary>
        private JsonTypeInfo<SlackChannelDto> Create_SlackChannelDto(JsonSerializerOptions options)
        {
            JsonTypeInfo<SlackChannelDto> jsonTypeInfo;
            if (!TryGetTypeInfoForRuntimeCustomConverter<SlackChannelDto>(options, out jsonTypeInfo))
            {
                JsonObjectInfoValues<SlackChannelDto> objectInfo = new()
                {
                    ObjectCreator = static () => new global::Common.DTO.SlackChannelDto(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => SlackChannelDtoPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = () => typeof(global::Common.DTO.SlackChannelDto).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = SlackChannelDtoSerializeHandler
                };

                // As with the other DTOs, the parameterless constructor creates each channel on
                // read, and the setters from SlackChannelDtoPropInit fill it in.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<SlackChannelDto>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Twenty members: fourteen declared on SlackChannelDto at indices 0 to 13, then the
        /// BaseDto six at 14 to 19. ChannelId, Name, Purpose, Access, CreatedByCardUrlLink and
        /// CreatedByCardUrlText are strings flagged non-nullable in both directions, and the two
        /// collections are flagged the same way. CreatedBy and LanguageWorld are nullable objects.
        /// ChannelEmployeesToString has a getter only.
        /// </summary>
        private static JsonPropertyInfo[] SlackChannelDtoPropInit(JsonSerializerOptions options)
        {
            JsonPropertyInfo[] properties = new JsonPropertyInfo[20];

            JsonPropertyInfoValues<string> info0 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.SlackChannelDto),
                Converter = null,
                Getter = static (obj) => ((global::Common.DTO.SlackChannelDto)obj).ChannelId,
                Setter = static (obj, value) => ((global::Common.DTO.SlackChannelDto)obj).ChannelId = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ChannelId",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.SlackChannelDto).GetProperty("ChannelId", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            // ChannelId is first both here and in the handler's output.
            properties[0] = JsonMetadataServices.CreatePropertyInfo<string>(options, info0);
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            JsonPropertyInfoValues<string> info1 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.SlackChannelDto),
                Converter = null,
                Getter = static (obj) => ((global::Common.DTO.SlackChannelDto)obj).Name,
                Setter = static (obj, value) => ((global::Common.DTO.SlackChannelDto)obj).Name = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Name",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.SlackChannelDto).GetProperty("Name", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[1] = JsonMetadataServices.CreatePropertyInfo<string>(options, info1);
            properties[1].IsGetNullable = false;
            properties[1].IsSetNullable = false;

            JsonPropertyInfoValues<string> info2 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.SlackChannelDto),
                Converter = null,
                Getter = static (obj) => ((global::Common.DTO.SlackChannelDto)obj).Purpose,
                Setter = static (obj, value) => ((global::Common.DTO.SlackChannelDto)obj).Purpose = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Purpose",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.SlackChannelDto).GetProperty("Purpose", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[2] = JsonMetadataServices.CreatePropertyInfo<string>(options, info2);
            properties[2].IsGetNullable = false;
            properties[2].IsSetNullable = false;

            JsonPropertyInfoValues<string> info3 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.SlackChannelDto),
                Converter = null,
                Getter = static (obj) => ((global::Common.DTO.SlackChannelDto)obj).Access,
                Setter = static (obj, value) => ((global::Common.DTO.SlackChannelDto)obj).Access = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Access",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.SlackChannelDto).GetProperty("Access", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[3] = JsonMetadataServices.CreatePropertyInfo<string>(options, info3);
            properties[3].IsGetNullable = false;
            properties[3].IsSetNullable = false;

            JsonPropertyInfoValues<EmployeeShortDto?> info4 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.SlackChannelDto),
                Converter = null,
                Getter = static (obj) => ((global::Common.DTO.SlackChannelDto)obj).CreatedBy,
                Setter = static (obj, value) => ((global::Common.DTO.SlackChannelDto)obj).CreatedBy = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "CreatedBy",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.SlackChannelDto).GetProperty("CreatedBy", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(EmployeeShortDto), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            // CreatedBy is nullable. On read, its metadata comes from the options, which here
            // means Create_EmployeeShortDto unless a converter is registered.
            properties[4] = JsonMetadataServices.CreatePropertyInfo<EmployeeShortDto?>(options, info4);

            // CreatedOn is read with the DateTime metadata from the options. On write, the handler
            // skips it when it equals default(DateTime), which is DateTime.MinValue.
            JsonPropertyInfoValues<DateTime> info5 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.SlackChannelDto),
                Converter = null,
                Getter = static (obj) => ((global::Common.DTO.SlackChannelDto)obj).CreatedOn,
                Setter = static (obj, value) => ((global::Common.DTO.SlackChannelDto)obj).CreatedOn = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "CreatedOn",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.SlackChannelDto).GetProperty("CreatedOn", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(DateTime), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[5] = JsonMetadataServices.CreatePropertyInfo<DateTime>(options, info5);

            JsonPropertyInfoValues<bool> info6 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.SlackChannelDto),
                Converter = null,
                Getter = static (obj) => ((global::Common.DTO.SlackChannelDto)obj).SendRecruitmentInformationChannel,
                Setter = static (obj, value) => ((global::Common.DTO.SlackChannelDto)obj).SendRecruitmentInformationChannel = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "SendRecruitmentInformationChannel",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.SlackChannelDto).GetProperty("SendRecruitmentInformationChannel", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(bool), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            // Plain read-write bool. Only true survives a write.
            properties[6] = JsonMetadataServices.CreatePropertyInfo<bool>(options, info6);

            JsonPropertyInfoValues<bool> info7 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.SlackChannelDto),
                Converter = null,
                Getter = static (obj) => ((global::Common.DTO.SlackChannelDto)obj).IsArchived,
                Setter = static (obj, value) => ((global::Common.DTO.SlackChannelDto)obj).IsArchived = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "IsArchived",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.SlackChannelDto).GetProperty("IsArchived", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(bool), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[7] = JsonMetadataServices.CreatePropertyInfo<bool>(options, info7);

            // Declared as ICollection<EmployeeSlackLoginDto>, which the options resolve to
            // Create_ICollectionEmployeeSlackLoginDto. The flags that follow make a null
            // collection an error when nullable annotations are enforced.
            JsonPropertyInfoValues<ICollection<EmployeeSlackLoginDto>?> info8 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.SlackChannelDto),
                Converter = null,
                Getter = static (obj) => ((global::Common.DTO.SlackChannelDto)obj).ChannelEmployees,
                Setter = static (obj, value) => ((global::Common.DTO.SlackChannelDto)obj).ChannelEmployees = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ChannelEmployees",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.SlackChannelDto).GetProperty("ChannelEmployees", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(ICollection<EmployeeSlackLoginDto>), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[8] = JsonMetadataServices.CreatePropertyInfo<ICollection<EmployeeSlackLoginDto>?>(options, info8);
            properties[8].IsGetNullable = false;
            properties[8].IsSetNullable = false;

            // HoldingPosts works the same way with SimpleDto elements and resolves to
            // Create_ICollectionSimpleDto.
            JsonPropertyInfoValues<ICollection<SimpleDto>?> info9 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.SlackChannelDto),
                Converter = null,
                Getter = static (obj) => ((global::Common.DTO.SlackChannelDto)obj).HoldingPosts,
                Setter = static (obj, value) => ((global::Common.DTO.SlackChannelDto)obj).HoldingPosts = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "HoldingPosts",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.SlackChannelDto).GetProperty("HoldingPosts", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(ICollection<SimpleDto>), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[9] = JsonMetadataServices.CreatePropertyInfo<ICollection<SimpleDto>?>(options, info9);
            properties[9].IsGetNullable = false;
            properties[9].IsSetNullable = false;

            // ChannelEmployeesToString has a getter only. The string is written out, but an
            // incoming value is ignored on read.
            JsonPropertyInfoValues<string> info10 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.SlackChannelDto),
                Converter = null,
                Getter = static (obj) => ((global::Common.DTO.SlackChannelDto)obj).ChannelEmployeesToString,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ChannelEmployeesToString",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.SlackChannelDto).GetProperty("ChannelEmployeesToString", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[10] = JsonMetadataServices.CreatePropertyInfo<string>(options, info10);
            // Only the getter flag is set, since there is no setter to describe.
            properties[10].IsGetNullable = false;

            JsonPropertyInfoValues<string> info11 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.SlackChannelDto),
                Converter = null,
                Getter = static (obj) => ((global::Common.DTO.SlackChannelDto)obj).CreatedByCardUrlLink,
                Setter = static (obj, value) => ((global::Common.DTO.SlackChannelDto)obj).CreatedByCardUrlLink = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "CreatedByCardUrlLink",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.SlackChannelDto).GetProperty("CreatedByCardUrlLink", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[11] = JsonMetadataServices.CreatePropertyInfo<string>(options, info11);
            properties[11].IsGetNullable = false;
            properties[11].IsSetNullable = false;

            JsonPropertyInfoValues<string> info12 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.SlackChannelDto),
                Converter = null,
                Getter = static (obj) => ((global::Common.DTO.SlackChannelDto)obj).CreatedByCardUrlText,
                Setter = static (obj, value) => ((global::Common.DTO.SlackChannelDto)obj).CreatedByCardUrlText = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "CreatedByCardUrlText",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.SlackChannelDto).GetProperty("CreatedByCardUrlText", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[12] = JsonMetadataServices.CreatePropertyInfo<string>(options, info12);
            properties[12].IsGetNullable = false;
            properties[12].IsSetNullable = false;

            // LanguageWorld is a single nullable SimpleDto. The handler writes it through
            // SimpleDtoSerializeHandler when it is present.
            JsonPropertyInfoValues<SimpleDto?> info13 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.SlackChannelDto),
                Converter = null,
                Getter = static (obj) => ((global::Common.DTO.SlackChannelDto)obj).LanguageWorld,
                Setter = static (obj, value) => ((global::Common.DTO.SlackChannelDto)obj).LanguageWorld = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "LanguageWorld",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.SlackChannelDto).GetProperty("LanguageWorld", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(SimpleDto), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[13] = JsonMetadataServices.CreatePropertyInfo<SimpleDto?>(options, info13);

            JsonPropertyInfoValues<int> info14 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(global::Common.DTO.BaseDto),
                Converter = null,
                Getter = static (obj) => ((global::Common.DTO.BaseDto)obj).Id,
                Setter = static (obj, value) => ((global::Common.DTO.BaseDto)obj).Id = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Id",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseDto).GetProperty("Id", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(int), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[14] = JsonMetadataServices.CreatePropertyInfo<int>(options, info14);

            JsonPropertyInfoValues<string> info15 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(global::Common.DTO.BaseDto),
                Converter = null,
                Getter = static (obj) => ((global::Common.DTO.BaseDto)obj).Text,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Text",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseDto).GetProperty("Text", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[15] = JsonMetadataServices.CreatePropertyInfo<string>(options, info15);
            properties[15].IsGetNullable = false;

            JsonPropertyInfoValues<string?> info16 = new()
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
                AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseDto).GetProperty("IdToString", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[16] = JsonMetadataServices.CreatePropertyInfo<string>(options, info16);
            properties[16].IsGetNullable = false;

            JsonPropertyInfoValues<string> info17 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(global::Common.DTO.BaseDto),
                Converter = null,
                Getter = static (obj) => ((global::Common.DTO.BaseDto)obj).EntityLink,
                Setter = static (obj, value) => ((global::Common.DTO.BaseDto)obj).EntityLink = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "EntityLink",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseDto).GetProperty("EntityLink", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[17] = JsonMetadataServices.CreatePropertyInfo<string>(options, info17);
            properties[17].IsGetNullable = false;
            properties[17].IsSetNullable = false;

            JsonPropertyInfoValues<string> info18 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(global::Common.DTO.BaseDto),
                Converter = null,
                Getter = static (obj) => ((global::Common.DTO.BaseDto)obj).EntityUrl,
                Setter = static (obj, value) => ((global::Common.DTO.BaseDto)obj).EntityUrl = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "EntityUrl",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseDto).GetProperty("EntityUrl", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[18] = JsonMetadataServices.CreatePropertyInfo<string>(options, info18);
            properties[18].IsGetNullable = false;
            properties[18].IsSetNullable = false;

            JsonPropertyInfoValues<bool> info19 = new()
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
                AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseDto).GetProperty("IsNew", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(bool), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[19] = JsonMetadataServices.CreatePropertyInfo<bool>(options, info19);

            // All twenty entries are filled before the array is returned.
            return properties;
        }

        /// <summary>
        /// Writes one channel: its own fourteen members in order, then the BaseDto ones. Nested
        /// employees, collections and the language object are written by direct calls to their
        /// handlers, so no metadata is looked up per element. For example, a channel with only
        /// ChannelId "C1" set, Text returning null and everything else default writes
        /// {"ChannelId":"C1"}.
        /// </summary>
        private void SlackChannelDtoSerializeHandler(Utf8JsonWriter writer, global::Common.DTO.SlackChannelDto? value)
        {
            if (value == null)
            {
                // A null entry in the root list comes out as null in the array.
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            string? valueChannelId = value.ChannelId;
            if (valueChannelId != null)
            {
                writer.WriteString(PropName_ChannelId, valueChannelId);
            }

            string? valueName = value.Name;
            if (valueName != null)
            {
                writer.WriteString(PropName_Name, valueName);
            }

            string? valuePurpose = value.Purpose;
            if (valuePurpose != null)
            {
                writer.WriteString(PropName_Purpose, valuePurpose);
            }

            string? valueAccess = value.Access;
            if (valueAccess != null)
            {
                writer.WriteString(PropName_Access, valueAccess);
            }

            EmployeeShortDto? valueCreatedBy = value.CreatedBy;
            if (valueCreatedBy != null)
            {
                // CreatedBy is nested through EmployeeShortDtoSerializeHandler. That handler in
                // turn nests PostDepartment, so a channel can carry three object levels.
                writer.WritePropertyName(PropName_CreatedBy);
                EmployeeShortDtoSerializeHandler(writer, valueCreatedBy);
            }

            DateTime valueCreatedOn = value.CreatedOn;
            // A CreatedOn equal to DateTime.MinValue is omitted. Any other value is written by
            // Utf8JsonWriter.WriteString in ISO 8601 form.
            if (!EqualityComparer<DateTime>.Default.Equals(default, valueCreatedOn))
            {
                writer.WriteString(PropName_CreatedOn, valueCreatedOn);
            }

            bool valueSendRecruitmentInformationChannel = value.SendRecruitmentInformationChannel;
            // Both bool flags follow the same rule: false is omitted, true is written.
            if (!EqualityComparer<bool>.Default.Equals(default, valueSendRecruitmentInformationChannel))
            {
                writer.WriteBoolean(PropName_SendRecruitmentInformationChannel, valueSendRecruitmentInformationChannel);
            }

            bool valueIsArchived = value.IsArchived;
            if (!EqualityComparer<bool>.Default.Equals(default, valueIsArchived))
            {
                writer.WriteBoolean(PropName_IsArchived, valueIsArchived);
            }

            ICollection<EmployeeSlackLoginDto>? valueChannelEmployees = value.ChannelEmployees;
            if (valueChannelEmployees != null)
            {
                // The key is written here, and the collection handler supplies the array. An empty
                // collection still produces the key with [], and only a null collection drops the
                // key.
                writer.WritePropertyName(PropName_ChannelEmployees);
                ICollectionEmployeeSlackLoginDtoSerializeHandler(writer, valueChannelEmployees);
            }

            ICollection<SimpleDto>? valueHoldingPosts = value.HoldingPosts;
            if (valueHoldingPosts != null)
            {
                // HoldingPosts follows the ChannelEmployees pattern with SimpleDto elements.
                writer.WritePropertyName(PropName_HoldingPosts);
                ICollectionSimpleDtoSerializeHandler(writer, valueHoldingPosts);
            }

            string? valueChannelEmployeesToString = value.ChannelEmployeesToString;
            // The getter's string is written when non-null, although reading never sets it.
            if (valueChannelEmployeesToString != null)
            {
                writer.WriteString(PropName_ChannelEmployeesToString, valueChannelEmployeesToString);
            }

            string? valueCreatedByCardUrlLink = value.CreatedByCardUrlLink;
            if (valueCreatedByCardUrlLink != null)
            {
                writer.WriteString(PropName_CreatedByCardUrlLink, valueCreatedByCardUrlLink);
            }

            string? valueCreatedByCardUrlText = value.CreatedByCardUrlText;
            if (valueCreatedByCardUrlText != null)
            {
                writer.WriteString(PropName_CreatedByCardUrlText, valueCreatedByCardUrlText);
            }

            SimpleDto? valueLanguageWorld = value.LanguageWorld;
            if (valueLanguageWorld != null)
            {
                // LanguageWorld is written as a nested SimpleDto object only when present.
                writer.WritePropertyName(PropName_LanguageWorld);
                SimpleDtoSerializeHandler(writer, valueLanguageWorld);
            }

            // The BaseDto members are read through a BaseDto cast, as in SimpleDtoSerializeHandler
            // and consistent with the getters in the property list.
            int valueId = ((BaseDto)(value)).Id;
            if (!EqualityComparer<int>.Default.Equals(default, valueId))
            {
                writer.WriteNumber(PropName_Id, valueId);
            }

            string valueText = ((BaseDto)(value)).Text;
            if (valueText != null)
            {
                writer.WriteString(PropName_Text, valueText);
            }

            string? valueEntityLink = ((BaseDto)(value)).EntityLink;
            if (valueEntityLink != null)
            {
                writer.WriteString(PropName_EntityLink, valueEntityLink);
            }

            string? valueEntityUrl = ((BaseDto)(value)).EntityUrl;
            if (valueEntityUrl != null)
            {
                writer.WriteString(PropName_EntityUrl, valueEntityUrl);
            }

            // Closes the channel object. The list handler then moves on to the next index.
            writer.WriteEndObject();
        }

        /// <summary>
        /// Collection metadata for the interface type ICollection&lt;EmployeeSlackLoginDto&gt;.
        /// ObjectCreator is left null, since an interface cannot be created with new. The element
        /// type argument given below decides which element metadata the collection uses.
        /// </summary>
        private JsonTypeInfo<ICollection<EmployeeSlackLoginDto>> Create_ICollectionEmployeeSlackLoginDto(JsonSerializerOptions options)
        {
            JsonTypeInfo<ICollection<EmployeeSlackLoginDto>> jsonTypeInfo;
            // The type argument of TryGetTypeInfoForRuntimeCustomConverter is inferred from the
            // declared type of the out variable, here the collection interface.
            if (!TryGetTypeInfoForRuntimeCustomConverter(options, out jsonTypeInfo))
            {
                JsonCollectionInfoValues<ICollection<EmployeeSlackLoginDto>> collectionInfo = new()
                {
                    ObjectCreator = null,
                    SerializeHandler = ICollectionEmployeeSlackLoginDtoSerializeHandler,
                };

                // CreateICollectionInfo takes both the collection type and the element type, so
                // elements are read and written with the EmployeeSlackLoginDto metadata from the
                // same options.
                jsonTypeInfo = JsonMetadataServices.CreateICollectionInfo<ICollection<EmployeeSlackLoginDto>, EmployeeSlackLoginDto>(options, collectionInfo);
                // No per-type number handling override is set here, matching the object factories.
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Writes the collection as a JSON array, one object per element in enumeration order. An
        /// empty collection gives [] and a null collection gives null. Elements go straight to
        /// EmployeeSlackLoginDtoSerializeHandler, which writes null for a null element.
        /// </summary>
        private void ICollectionEmployeeSlackLoginDtoSerializeHandler(Utf8JsonWriter writer, ICollection<EmployeeSlackLoginDto>? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();

            // foreach uses the collection's own enumerator, so the element order is whatever the
            // concrete ICollection implementation yields.
            foreach (EmployeeSlackLoginDto? element in value)
            {
                EmployeeSlackLoginDtoSerializeHandler(writer, element);
            }

            writer.WriteEndArray();
        }

        /// <summary>
        /// Same construction as the employee collection, for ICollection&lt;SimpleDto&gt;, again
        /// with no creator because the declared type is an interface.
        /// </summary>
        private JsonTypeInfo<ICollection<SimpleDto>> Create_ICollectionSimpleDto(JsonSerializerOptions options)
        {
            JsonTypeInfo<ICollection<SimpleDto>> jsonTypeInfo;
            if (!TryGetTypeInfoForRuntimeCustomConverter(options, out jsonTypeInfo))
            {
                JsonCollectionInfoValues<ICollection<SimpleDto>> collectionInfo = new()
                {
                    ObjectCreator = null,
                    SerializeHandler = ICollectionSimpleDtoSerializeHandler,
                };

                // Elements of HoldingPosts use the SimpleDto metadata resolved through these
                // options.
                jsonTypeInfo = JsonMetadataServices.CreateICollectionInfo<ICollection<SimpleDto>, SimpleDto>(options, collectionInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Writes HoldingPosts as an array of SimpleDto objects. It returns null for a null
        /// collection and [] for an empty one.
        /// </summary>
        private void ICollectionSimpleDtoSerializeHandler(Utf8JsonWriter writer, ICollection<SimpleDto>? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();

            // The loop variable is typed as non-nullable SimpleDto, yet a null element still
            // reaches SimpleDtoSerializeHandler, which writes null for it.
            foreach (SimpleDto element in value)
            {
                SimpleDtoSerializeHandler(writer, element);
            }

            writer.WriteEndArray();
        }

        /// <summary>
        /// Metadata for the root type. List&lt;SlackChannelDto&gt; is concrete, unlike the
        /// ICollection cases, so a creator that makes an empty list is supplied for reading and
        /// CreateListInfo is used.
        /// </summary>
        private JsonTypeInfo<List<SlackChannelDto>> Create_ListSlackChannelDto(JsonSerializerOptions options)
        {
            JsonTypeInfo<List<SlackChannelDto>> jsonTypeInfo;
            if (!TryGetTypeInfoForRuntimeCustomConverter(options, out jsonTypeInfo))
            {
                JsonCollectionInfoValues<List<SlackChannelDto>> collectionInfo = new()
                {
                    ObjectCreator = static () => new global::System.Collections.Generic.List<global::Common.DTO.SlackChannelDto>(),
                    SerializeHandler = ListSlackChannelDtoSerializeHandler,
                };

                // Elements of the root list are described by the SlackChannelDto metadata that the
                // options resolve.
                jsonTypeInfo = JsonMetadataServices.CreateListInfo<List<SlackChannelDto>, SlackChannelDto>(options, collectionInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            // As elsewhere, the tag applies whether the list metadata came from a converter in the
            // options or was built here.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Writes the root list as an array of channel objects. A null list becomes null. With
        /// three channels it calls SlackChannelDtoSerializeHandler for indices 0, 1 and 2, then
        /// closes the array.
        /// </summary>
        private void ListSlackChannelDtoSerializeHandler(Utf8JsonWriter writer, List<SlackChannelDto>? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();

            // The loop indexes the list by Count rather than enumerating it.
            for (int i = 0; i < value.Count; i++)
            {
                SlackChannelDtoSerializeHandler(writer, value[i]);
            }

            writer.WriteEndArray();
        }

        /// <summary>
        /// DateTime metadata, using the library's DateTime converter when no converter from the
        /// options claims the type. CreatedOn is read with this metadata.
        /// </summary>
        private JsonTypeInfo<DateTime> Create_DateTime(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<DateTime>(options, out JsonTypeInfo<DateTime> jsonTypeInfo))
            {
                // Fallback converter used only when the options supply none.
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<DateTime>(options, JsonMetadataServices.DateTimeConverter);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// int metadata. Id, FinancialResponsibilityCenterId and DepartmentId are read with it when
        /// the options have no converter for int.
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
        /// Lazily fetched int? metadata used by EmployeeShortDtoSerializeHandler for PostId. The
        /// first read asks Options for it through the options' resolver chain and stores the result
        /// in _NullableInt32. Later reads reuse the stored value. The cast expects the metadata
        /// returned for typeof(int?) to be typed as int?.
        /// </summary>
        public JsonTypeInfo<Nullable<int>> NullableInt32
        {
            // The null-coalescing assignment performs the lookup only while the cached field is
            // still null.
            get => _NullableInt32 
                ??= (JsonTypeInfo<Nullable<int>>)Options.GetTypeInfo(typeof(Nullable<int>));
        }

        /// <summary>
        /// int? metadata. A converter from the options for int? wins first, and only then is a
        /// nullable converter built here.
        /// </summary>
        private JsonTypeInfo<Nullable<int>> Create_NullableInt32(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<Nullable<int>>(options, out JsonTypeInfo<Nullable<int>> jsonTypeInfo))
            {
                // Builds a converter for int? from the given options. The local name
                // Int32Converter refers to this variable, not to
                // JsonMetadataServices.Int32Converter.
                JsonConverter Int32Converter = JsonMetadataServices.GetNullableConverter<int>(options);
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<Nullable<int>>(options, Int32Converter);
            }
            // The tag is applied on both paths, as in the other value factories.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// string metadata, with which every string member of the DTOs is read when the options
        /// have no converter for string.
        /// </summary>
        private JsonTypeInfo<string> Create_String(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<string>(options, out JsonTypeInfo<string> jsonTypeInfo))
            {
                // The library's built-in string converter serves as the fallback when the options
                // supply none.
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<string>(options, JsonMetadataServices.StringConverter);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
