namespace Common.DTO
{
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.List<global::Common.DTO.TicketTemplateDto>))]
    [global::System.Text.Json.Serialization.JsonSourceGenerationOptionsAttribute(DefaultIgnoreCondition = (global::System.Text.Json.Serialization.JsonIgnoreCondition)2)]
    internal sealed partial class TicketTemplateContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.DateTime> Create_DateTime(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.DateTime>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.DateTime>? jsonTypeInfo))
            {
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::System.DateTime>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.DateTimeConverter);
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<global::System.DateTime>> NullableDateTime
        {
            get => _NullableDateTime ?? (_NullableDateTime = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<global::System.DateTime>>)Options.GetTypeInfo(typeof(global::System.Nullable<global::System.DateTime>)));
        }
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<global::System.DateTime>> Create_NullableDateTime(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Nullable<global::System.DateTime>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<global::System.DateTime>>? jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.JsonConverter? customConverter = (global::System.Text.Json.Serialization.JsonConverter?)global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetNullableConverter<global::System.DateTime>(options);
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::System.Nullable<global::System.DateTime>>(options, customConverter);
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.TimeSpan> Create_TimeSpan(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.TimeSpan>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.TimeSpan>? jsonTypeInfo))
            {
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::System.TimeSpan>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.TimeSpanConverter);
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<global::System.TimeSpan>> NullableTimeSpan
        {
            get => _NullableTimeSpan ?? (_NullableTimeSpan = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<global::System.TimeSpan>>)Options.GetTypeInfo(typeof(global::System.Nullable<global::System.TimeSpan>)));
        }
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<global::System.TimeSpan>> Create_NullableTimeSpan(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Nullable<global::System.TimeSpan>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<global::System.TimeSpan>>? jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.JsonConverter? customConverter = (global::System.Text.Json.Serialization.JsonConverter?)global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetNullableConverter<global::System.TimeSpan>(options);
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::System.Nullable<global::System.TimeSpan>>(options, customConverter);
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<int> Create_Int32(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<int>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<int>? jsonTypeInfo))
            {
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<int>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.Int32Converter);
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<int>> NullableInt32
        {
            get => _NullableInt32 ?? (_NullableInt32 = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<int>>)Options.GetTypeInfo(typeof(global::System.Nullable<int>)));
        }
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<int>> Create_NullableInt32(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Nullable<int>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<int>>? jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.JsonConverter? customConverter = (global::System.Text.Json.Serialization.JsonConverter?)global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetNullableConverter<int>(options);
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::System.Nullable<int>>(options, customConverter);
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<string> Create_String(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<string>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<string>? jsonTypeInfo))
            {
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<string>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.StringConverter);
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>The associated <see cref="global::System.Text.Json.JsonSerializerOptions" /> instance.</summary>
        protected override global::System.Text.Json.JsonSerializerOptions? GeneratedSerializerOptions { get; } = s_defaultOptions;

        public TicketTemplateContext(global::System.Text.Json.JsonSerializerOptions options) : base(options)
        {
        }

        private static bool TryGetTypeInfoForRuntimeCustomConverter<TJsonMetadataType>(global::System.Text.Json.JsonSerializerOptions options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<TJsonMetadataType>? jsonTypeInfo)
        {
            global::System.Text.Json.Serialization.JsonConverter? runtimeConverterForType = GetRuntimeConverterForType(typeof(TJsonMetadataType), options);
            if (runtimeConverterForType != null)
            {
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<TJsonMetadataType>(options, runtimeConverterForType);
                return true;
            }
            jsonTypeInfo = null;
            return false;
        }
        private static global::System.Text.Json.Serialization.JsonConverter? GetRuntimeConverterForType(global::System.Type type, global::System.Text.Json.JsonSerializerOptions options)
        {
            for (int i = 0; i < ((global::System.Collections.Generic.ICollection<global::System.Text.Json.Serialization.JsonConverter>)options.Converters).Count; i++)
            {
                global::System.Text.Json.Serialization.JsonConverter jsonConverter = options.Converters[i];
                if (jsonConverter != null && jsonConverter.CanConvert(type))
                {
                    return ExpandConverter(type, jsonConverter, options, validateCanConvert: false);
                }
            }
            return null;
        }
        private static global::System.Text.Json.Serialization.JsonConverter ExpandConverter(global::System.Type type, global::System.Text.Json.Serialization.JsonConverter converter, global::System.Text.Json.JsonSerializerOptions options, bool validateCanConvert = true)
        {
            if (validateCanConvert && !converter.CanConvert(type))
            {
                throw new global::System.InvalidOperationException(global::System.String.Format("The converter '{0}' is not compatible with the type '{1}'.", (object)converter.GetType(), (object)type));
            }
            if (converter is global::System.Text.Json.Serialization.JsonConverterFactory jsonConverterFactory)
            {
                converter = jsonConverterFactory.CreateConverter(type, options);
                if (converter is null or global::System.Text.Json.Serialization.JsonConverterFactory)
                {
                    throw new global::System.InvalidOperationException(global::System.String.Format("The converter '{0}' cannot return null or a JsonConverterFactory instance.", (object)jsonConverterFactory.GetType()));
                }
            }
            return converter;
        }

        /// <inheritdoc/>
        public override global::System.Text.Json.Serialization.Metadata.JsonTypeInfo? GetTypeInfo(global::System.Type type)
        {
            Options.TryGetTypeInfo(type, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo? typeInfo);
            return typeInfo;
        }

        global::System.Text.Json.Serialization.Metadata.JsonTypeInfo? global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver.GetTypeInfo(global::System.Type type, global::System.Text.Json.JsonSerializerOptions options)
        {
            if (type == typeof(bool))
            {
                return Create_Boolean(options);
            }
            if (type == typeof(global::System.Nullable<bool>))
            {
                return Create_NullableBoolean(options);
            }
            if (type == typeof(global::Common.DTO.CheckListUnitDto))
            {
                return Create_CheckListUnitDto(options);
            }
            if (type == typeof(global::Common.DTO.DepartmentShortDto))
            {
                return Create_DepartmentShortDto(options);
            }
            if (type == typeof(global::Common.DTO.EmployeeShortDto))
            {
                return Create_EmployeeShortDto(options);
            }
            if (type == typeof(global::Common.DTO.EmployeeSlackLoginDto))
            {
                return Create_EmployeeSlackLoginDto(options);
            }
            if (type == typeof(global::Common.DTO.OwnSoftwareDto))
            {
                return Create_OwnSoftwareDto(options);
            }
            if (type == typeof(global::Common.DTO.SimpleDto))
            {
                return Create_SimpleDto(options);
            }
            if (type == typeof(global::Common.DTO.SlackChannelDto))
            {
                return Create_SlackChannelDto(options);
            }
            if (type == typeof(global::Common.DTO.TicketProjectDto))
            {
                return Create_TicketProjectDto(options);
            }
            if (type == typeof(global::Common.DTO.TicketTemplateDto))
            {
                return Create_TicketTemplateDto(options);
            }
            if (type == typeof(global::Common.Enums.CheckListUnitEntity))
            {
                return Create_CheckListUnitEntity(options);
            }
            if (type == typeof(global::System.Nullable<global::Common.Enums.CheckListUnitEntity>))
            {
                return Create_NullableCheckListUnitEntity(options);
            }
            if (type == typeof(global::Common.Enums.EntityType))
            {
                return Create_EntityType(options);
            }
            if (type == typeof(global::Common.Enums.TemplateType))
            {
                return Create_TemplateType(options);
            }
            if (type == typeof(global::Common.Enums.TicketType))
            {
                return Create_TicketType(options);
            }
            if (type == typeof(global::System.Nullable<global::Common.Enums.TicketType>))
            {
                return Create_NullableTicketType(options);
            }
            if (type == typeof(global::System.Collections.Generic.ICollection<global::Common.DTO.CheckListUnitDto>))
            {
                return Create_ICollectionCheckListUnitDto(options);
            }
            if (type == typeof(global::System.Collections.Generic.ICollection<global::Common.DTO.EmployeeShortDto>))
            {
                return Create_ICollectionEmployeeShortDto(options);
            }
            if (type == typeof(global::System.Collections.Generic.ICollection<global::Common.DTO.EmployeeSlackLoginDto>))
            {
                return Create_ICollectionEmployeeSlackLoginDto(options);
            }
            if (type == typeof(global::System.Collections.Generic.ICollection<global::Common.DTO.SimpleDto>))
            {
                return Create_ICollectionSimpleDto(options);
            }
            if (type == typeof(global::System.Collections.Generic.ICollection<global::Common.DTO.TicketProjectDto>))
            {
                return Create_ICollectionTicketProjectDto(options);
            }
            if (type == typeof(global::System.Collections.Generic.List<global::Common.DTO.TicketTemplateDto>))
            {
                return Create_ListTicketTemplateDto(options);
            }
            if (type == typeof(global::System.DateTime))
            {
                return Create_DateTime(options);
            }
            if (type == typeof(global::System.Nullable<global::System.DateTime>))
            {
                return Create_NullableDateTime(options);
            }
            if (type == typeof(global::System.TimeSpan))
            {
                return Create_TimeSpan(options);
            }
            if (type == typeof(global::System.Nullable<global::System.TimeSpan>))
            {
                return Create_NullableTimeSpan(options);
            }
            if (type == typeof(int))
            {
                return Create_Int32(options);
            }
            if (type == typeof(global::System.Nullable<int>))
            {
                return Create_NullableInt32(options);
            }
            if (type == typeof(string))
            {
                return Create_String(options);
            }
            return null;
        }
    }
}
