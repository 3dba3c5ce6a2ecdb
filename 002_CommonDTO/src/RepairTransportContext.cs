/*
 * Supplies precomputed System.Text.Json metadata so RepairTransportDto and the types it reaches
 * can be serialized without reflection-based discovery. Each Create_ method builds the
 * JsonTypeInfo for one type. It first asks whether the options hold a custom converter for that
 * type and uses it if so; otherwise it falls back to built-in value converters or, for RepairDto,
 * explicit object metadata. Every result is stamped with this context as its originating resolver.
 * Public typed properties fetch metadata lazily through Options and cache it, and the context-wide
 * options omit members holding default values when writing.
 */
#pragma warning disable CS0162
#pragma warning disable CS0219

namespace Common.DTO
{
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Common.DTO.RepairTransportDto))]
    [global::System.Text.Json.Serialization.JsonSourceGenerationOptions(DefaultIgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault)]
    internal sealed partial class RepairTransportContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// A converter registered on the options at runtime wins; only when none exists is the
        /// built-in BooleanConverter used.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<bool> Create_Boolean(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<bool>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<bool> jsonTypeInfo))
            {
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<bool>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.BooleanConverter);
            }

            // Runs on both the custom-converter path and the default path, so the metadata always
            // records this context as its source.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Cache for the typed accessor below, null until its first read.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<bool?> _NullableBoolean;
        /// <summary>
        /// The first read resolves through Options.GetTypeInfo and casts the result to the typed
        /// form. Later reads return the cached instance without another lookup.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<bool?> NullableBoolean => _NullableBoolean ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<bool?>)Options.GetTypeInfo(typeof(bool?));

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<bool?> Create_NullableBoolean(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<bool?>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<bool?> jsonTypeInfo))
            {
                // The nullable converter is obtained through the options rather than fixed. It
                // builds on whatever converter the options resolve for bool, so bool and bool?
                // stay consistent.
                global::System.Text.Json.Serialization.JsonConverter converter = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetNullableConverter<bool>(options);
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<bool?>(options, converter);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Same precedence as Create_Boolean: a runtime custom converter first, then the built-in
        /// DoubleConverter.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<double> Create_Double(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<double>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<double> jsonTypeInfo))
            {
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<double>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.DoubleConverter);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<double?> _NullableDouble;
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<double?> NullableDouble => _NullableDouble ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<double?>)Options.GetTypeInfo(typeof(double?));

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<double?> Create_NullableDouble(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<double?>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<double?> jsonTypeInfo))
            {
                // Mirrors the bool? case, so double? follows whatever converter the options
                // resolve for double.
                global::System.Text.Json.Serialization.JsonConverter converter = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetNullableConverter<double>(options);
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<double?>(options, converter);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Describes RepairDto as an object built through its parameterless constructor, with
        /// properties set afterwards. There is no constructor-parameter binding.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Common.DTO.RepairDto> Create_RepairDto(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Common.DTO.RepairDto>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Common.DTO.RepairDto> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Common.DTO.RepairDto>
                {
                    ObjectCreator = static () => new global::Common.DTO.RepairDto(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => RepairDtoPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Common.DTO.RepairDto).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = RepairDtoSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Common.DTO.RepairDto>(options, objectInfo);
                // Null means no type-specific number handling, so the setting from the options
                // applies.
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Metadata caches for further types used by the DTOs; each field starts null.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Common.Enums.EntityType> _EntityType;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.DateTime?> _NullableDateTime;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.TimeSpan> _TimeSpan;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<int?> _NullableInt32;
    }
}
