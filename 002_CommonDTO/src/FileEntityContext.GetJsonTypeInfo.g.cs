using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Common.DTO;

internal sealed partial class FileEntityContext : JsonSerializerContext, IJsonTypeInfoResolver
{
            /// <summary>
            /// Lazily cached on first read. The cast holds because Options resolves the enum
            /// through this context's resolver.
            /// </summary>
            public JsonTypeInfo<global::Common.Enums.EntityType> EntityType => _EntityType ??= (JsonTypeInfo<global::Common.Enums.EntityType>)Options.GetTypeInfo(typeof(global::Common.Enums.EntityType));

            private JsonTypeInfo<global::Common.Enums.EntityType> Create_EntityType(JsonSerializerOptions options)
            {
                // A converter registered in the options takes precedence over the built-in enum
                // converter. Without this check, a custom enum converter would be silently
                // ignored.
                if (!TryGetTypeInfoForRuntimeCustomConverter<global::Common.Enums.EntityType>(options, out JsonTypeInfo<global::Common.Enums.EntityType> jsonTypeInfo))
                {
                    jsonTypeInfo = JsonMetadataServices.CreateValueInfo<global::Common.Enums.EntityType>(options, JsonMetadataServices.GetEnumConverter<global::Common.Enums.EntityType>(options));
                }
                // Marks this context as the source of the metadata, so the options can tell which
                // resolver produced the type info.
                jsonTypeInfo.OriginatingResolver = this;
                return jsonTypeInfo;
            }

            private JsonTypeInfo<global::System.Collections.Generic.List<FileEntityDto>> Create_ListFileEntityDto(JsonSerializerOptions options)
            {
                if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Collections.Generic.List<FileEntityDto>>(options, out JsonTypeInfo<global::System.Collections.Generic.List<FileEntityDto>> jsonTypeInfo))
                {
                    JsonCollectionInfoValues<global::System.Collections.Generic.List<FileEntityDto>> objectInfo = new()
                    {
                        ObjectCreator = static () => new global::System.Collections.Generic.List<FileEntityDto>(),
                        SerializeHandler = ListFileEntityDtoSerializeHandler
                    };

                    // ObjectCreator gives deserialization an empty list to fill. SerializeHandler
                    // gives serialization a fast path that writes the array directly.
                    jsonTypeInfo = JsonMetadataServices.CreateListInfo<global::System.Collections.Generic.List<FileEntityDto>, FileEntityDto>(options, objectInfo);
                    // No number-handling override is set, so whatever the options specify applies
                    // to this list.
                    jsonTypeInfo.NumberHandling = null;
                }
                jsonTypeInfo.OriginatingResolver = this;
                return jsonTypeInfo;
            }
            /// <summary>
            /// A null list becomes JSON null and an empty list becomes []. Elements are written in
            /// list order.
            /// </summary>
            private void ListFileEntityDtoSerializeHandler(Utf8JsonWriter writer, global::System.Collections.Generic.List<FileEntityDto>? value)
            {
                if (value == null)
                {
                    writer.WriteNullValue();
                    return;
                }

                writer.WriteStartArray();
                for (int i = 0; i < value.Count; i++)
                {
                        FileEntityDtoSerializeHandler(writer, value[i]);
                }
                writer.WriteEndArray();
            }

            private JsonTypeInfo<global::System.Collections.Generic.List<FileExtensionDto>> Create_ListFileExtensionDto(JsonSerializerOptions options)
            {
                if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Collections.Generic.List<FileExtensionDto>>(options, out JsonTypeInfo<global::System.Collections.Generic.List<FileExtensionDto>> jsonTypeInfo))
                {
                    JsonCollectionInfoValues<global::System.Collections.Generic.List<FileExtensionDto>> objectInfo = new()
                    {
                        ObjectCreator = static () => new global::System.Collections.Generic.List<FileExtensionDto>(),
                        SerializeHandler = ListFileExtensionDtoSerializeHandler
                    };

                    jsonTypeInfo = JsonMetadataServices.CreateListInfo<global::System.Collections.Generic.List<FileExtensionDto>, FileExtensionDto>(options, objectInfo);
                    jsonTypeInfo.NumberHandling = null;
                }
                jsonTypeInfo.OriginatingResolver = this;
                return jsonTypeInfo;
            }
            /// <summary>
            /// Same contract as the FileEntityDto list: null gives JSON null, empty gives [].
            /// </summary>
            private void ListFileExtensionDtoSerializeHandler(Utf8JsonWriter writer, global::System.Collections.Generic.List<FileExtensionDto>? value)
            {
                if (value == null)
                {
                    writer.WriteNullValue();
                    return;
                }

                writer.WriteStartArray();
                for (int i = 0; i < value.Count; i++)
                {
                        FileExtensionDtoSerializeHandler(writer, value[i]);
                }
                writer.WriteEndArray();
            }

            private JsonTypeInfo<global::System.DateTime> Create_DateTime(JsonSerializerOptions options)
            {
                if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.DateTime>(options, out JsonTypeInfo<global::System.DateTime> jsonTypeInfo))
                {
                    jsonTypeInfo = JsonMetadataServices.CreateValueInfo<global::System.DateTime>(options, JsonMetadataServices.DateTimeConverter);
                }
                jsonTypeInfo.OriginatingResolver = this;
                return jsonTypeInfo;
            }

            /// <summary>
            /// The nullable type info is used when writing Width and Height, so any converter for
            /// int? or int registered in the options is applied.
            /// </summary>
            public JsonTypeInfo<global::System.Nullable<global::System.DateTime>> NullableDateTime => _NullableDateTime ??= (JsonTypeInfo<global::System.Nullable<global::System.DateTime>>)Options.GetTypeInfo(typeof(global::System.Nullable<global::System.DateTime>));

            private JsonTypeInfo<global::System.Nullable<global::System.DateTime>> Create_NullableDateTime(JsonSerializerOptions options)
            {
                if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Nullable<global::System.DateTime>>(options, out JsonTypeInfo<global::System.Nullable<global::System.DateTime>> jsonTypeInfo))
                {
                    // The nullable wrapper is built over the DateTime converter taken from the
                    // options, so a custom DateTime converter also applies to DateTime?.
                    JsonConverter converter = JsonMetadataServices.GetNullableConverter<global::System.DateTime>(options);
                    jsonTypeInfo = JsonMetadataServices.CreateValueInfo<global::System.Nullable<global::System.DateTime>>(options, converter);
                }
                jsonTypeInfo.OriginatingResolver = this;
                return jsonTypeInfo;
            }

            private JsonTypeInfo<int> Create_Int32(JsonSerializerOptions options)
            {
                if (!TryGetTypeInfoForRuntimeCustomConverter<int>(options, out JsonTypeInfo<int> jsonTypeInfo))
                {
                    jsonTypeInfo = JsonMetadataServices.CreateValueInfo<int>(options, JsonMetadataServices.Int32Converter);
                }
                jsonTypeInfo.OriginatingResolver = this;
                return jsonTypeInfo;
            }

            public JsonTypeInfo<global::System.Nullable<int>> NullableInt32 => _NullableInt32 ??= (JsonTypeInfo<global::System.Nullable<int>>)Options.GetTypeInfo(typeof(global::System.Nullable<int>));

            private JsonTypeInfo<global::System.Nullable<int>> Create_NullableInt32(JsonSerializerOptions options)
            {
                if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Nullable<int>>(options, out JsonTypeInfo<global::System.Nullable<int>> jsonTypeInfo))
                {
                    JsonConverter converter = JsonMetadataServices.GetNullableConverter<int>(options);
                    jsonTypeInfo = JsonMetadataServices.CreateValueInfo<global::System.Nullable<int>>(options, converter);
                }
                jsonTypeInfo.OriginatingResolver = this;
                return jsonTypeInfo;
            }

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
    /// Options used when no options are passed to the constructor.
    /// </summary>
    protected override JsonSerializerOptions? GeneratedSerializerOptions { get; } = s_defaultOptions;
    public FileEntityContext(JsonSerializerOptions? options) : base(options) { }

            /// <summary>
            /// Returns true only when some converter in the options claims the type. The resulting
            /// type info then wraps that converter as an opaque value, and the generated metadata
            /// is not used.
            /// </summary>
            private static bool TryGetTypeInfoForRuntimeCustomConverter<TJsonMetadataType>(JsonSerializerOptions options, out JsonTypeInfo<TJsonMetadataType> jsonTypeInfo)
            {
                JsonConverter? converter = GetRuntimeConverterForType(typeof(TJsonMetadataType), options);
                if (converter != null)
                {
                    jsonTypeInfo = JsonMetadataServices.CreateValueInfo<TJsonMetadataType>(options, converter);
                    return true;
                }

                jsonTypeInfo = null;
                return false;
            }

            /// <summary>
            /// The first converter in options.Converters that can convert the type wins, so
            /// registration order matters. Null entries are skipped.
            /// </summary>
            private static JsonConverter? GetRuntimeConverterForType(Type type, JsonSerializerOptions options)
            {
                for (int i = 0; i < options.Converters.Count; i++)
                {
                    JsonConverter? itemConverter = options.Converters[i];
                    if (itemConverter != null && itemConverter.CanConvert(type))
                    {
                        // CanConvert was just checked, so the check is not repeated inside
                        // ExpandConverter.
                        return ExpandConverter(type, itemConverter, options, validateCanConvert: false);
                    }
                }

                return null;
            }

            /// <summary>
            /// A factory is replaced by the concrete converter it creates for the type. A factory
            /// that returns null or another factory is rejected, because the caller needs a
            /// converter it can use directly.
            /// </summary>
            private static JsonConverter ExpandConverter(Type type, JsonConverter converter, JsonSerializerOptions options, bool validateCanConvert = true)
            {
                if (validateCanConvert && !converter.CanConvert(type))
                {
                    throw new InvalidOperationException(string.Format("The converter '{0}' is not compatible with the type '{1}'.", converter.GetType(), type));
                }

                if (converter is JsonConverterFactory factory)
                {
                    converter = factory.CreateConverter(type, options);
                    if (converter is null || converter is JsonConverterFactory)
                    {
                        throw new InvalidOperationException(string.Format("The converter '{0}' cannot return null or a JsonConverterFactory instance.", factory.GetType()));
                    }
                }

                return converter;
            }
    /// <summary>
    /// Goes through Options so results are cached per options instance. Returns null instead of
    /// throwing for types this context does not cover.
    /// </summary>
    public override JsonTypeInfo? GetTypeInfo(Type type) => Options.TryGetTypeInfo(type, out JsonTypeInfo? typeInfo) ? typeInfo : null;
    /// <summary>
    /// Resolver entry point. Every type reachable from the DTOs must be listed here. Returning null
    /// tells the serializer that this resolver does not handle the type, so an unlisted type cannot
    /// be resolved by this context.
    /// </summary>
    JsonTypeInfo? IJsonTypeInfoResolver.GetTypeInfo(Type type, JsonSerializerOptions options)
    {
        if (type == typeof(bool))
        {
            return Create_Boolean(options);
        }

        if (type == typeof(byte[]))
        {
            return Create_ByteArray(options);
        }

        if (type == typeof(double))
        {
            return Create_Double(options);
        }

        if (type == typeof(global::Common.DTO.DepartmentShortDto))
        {
            return Create_DepartmentShortDto(options);
        }

        if (type == typeof(global::Common.DTO.EmployeeShortDto))
        {
            return Create_EmployeeShortDto(options);
        }

        if (type == typeof(global::Common.DTO.FileEntityDto))
        {
            return Create_FileEntityDto(options);
        }

        if (type == typeof(global::Common.DTO.FileExtensionDto))
        {
            return Create_FileExtensionDto(options);
        }

        if (type == typeof(global::Common.DTO.FileTypeDto))
        {
            return Create_FileTypeDto(options);
        }

        if (type == typeof(global::Common.Enums.EntityType))
        {
            return Create_EntityType(options);
        }

        if (type == typeof(global::System.Collections.Generic.List<FileEntityDto>))
        {
            return Create_ListFileEntityDto(options);
        }

        if (type == typeof(global::System.Collections.Generic.List<FileExtensionDto>))
        {
            return Create_ListFileExtensionDto(options);
        }

        if (type == typeof(global::System.DateTime))
        {
            return Create_DateTime(options);
        }

        if (type == typeof(global::System.Nullable<global::System.DateTime>))
        {
            return Create_NullableDateTime(options);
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
    /// <summary>
    /// Each property is written only when it differs from its default. Null strings and objects,
    /// false booleans, zero numbers, the zero enum value and DateTime.MinValue are all left out. A
    /// reader must treat a missing property as that default, which means a real 0 or false cannot
    /// be told apart from an unset value. Properties appear in the order of the blocks below.
    /// </summary>
    private void FileTypeDtoSerializeHandler(Utf8JsonWriter writer, global::Common.DTO.FileTypeDto? value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();

        string? nameValue = value.Name;
        if (nameValue != null)
        {
            writer.WriteString(PropName_Name, nameValue);
        }

        bool multipleValue = value.Multiple;
        // Only true is written. A false value produces no property.
        if (multipleValue != default)
        {
            writer.WriteBoolean(PropName_Multiple, multipleValue);
        }

        bool multipleDownloadValue = value.MultipleDownload;
        if (multipleDownloadValue != default)
        {
            writer.WriteBoolean(PropName_MultipleDownload, multipleDownloadValue);
        }

        bool previewPhotoValue = value.PreviewPhoto;
        if (previewPhotoValue != default)
        {
            writer.WriteBoolean(PropName_PreviewPhoto, previewPhotoValue);
        }

        bool autoConvertToPdfValue = value.AutoConvertToPdf;
        if (autoConvertToPdfValue != default)
        {
            writer.WriteBoolean(PropName_AutoConvertToPdf, autoConvertToPdfValue);
        }

        bool convertToOnePdfValue = value.ConvertToOnePdf;
        if (convertToOnePdfValue != default)
        {
            writer.WriteBoolean(PropName_ConvertToOnePdf, convertToOnePdfValue);
        }

        int maxSizeValue = value.MaxSize;
        // A MaxSize of 0 is left out of the output.
        if (maxSizeValue != default)
        {
            writer.WriteNumber(PropName_MaxSize, maxSizeValue);
        }

        int? widthValue = value.Width;
        // Written only when the value is present, never as an explicit null. It goes through
        // NullableInt32 so that converters from the options are applied.
        if (widthValue != null)
        {
            writer.WritePropertyName(PropName_Width);
            JsonSerializer.Serialize(writer, widthValue, NullableInt32);
        }

        int? heightValue = value.Height;
        if (heightValue != null)
        {
            writer.WritePropertyName(PropName_Height);
            JsonSerializer.Serialize(writer, heightValue, NullableInt32);
        }

        string? widthXHeightValue = value.WidthXHeight;
        if (widthXHeightValue != null)
        {
            writer.WriteString(PropName_WidthXHeight, widthXHeightValue);
        }

        global::Common.Enums.EntityType entityTypeValue = value.EntityType;
        // The enum member with value 0 is never written. Other values go through the EntityType
        // type info, so a custom enum converter in the options is applied.
        if (entityTypeValue != default)
        {
            writer.WritePropertyName(PropName_EntityType);
            JsonSerializer.Serialize(writer, entityTypeValue, EntityType);
        }

        global::System.DateTime createdOnValue = value.CreatedOn;
        // A default DateTime (DateTime.MinValue) is treated as unset and left out. Other values
        // are written with the writer's built-in ISO 8601 string form.
        if (createdOnValue != default)
        {
            writer.WriteString(PropName_CreatedOn, createdOnValue);
        }

        global::Common.DTO.EmployeeShortDto? createdByValue = value.CreatedBy;
        if (createdByValue != null)
        {
            writer.WritePropertyName(PropName_CreatedBy);
            // Written inline by the nested handler, not through the serializer.
            EmployeeShortDtoSerializeHandler(writer, createdByValue);
        }

        string? createdByCardUrlLinkValue = value.CreatedByCardUrlLink;
        if (createdByCardUrlLinkValue != null)
        {
            writer.WriteString(PropName_CreatedByCardUrlLink, createdByCardUrlLinkValue);
        }

        global::System.Collections.Generic.List<FileExtensionDto>? fileExtensionsValue = value.FileExtensions;
        if (fileExtensionsValue != null)
        {
            writer.WritePropertyName(PropName_FileExtensions);
            // An empty extension list is still written as []. Only a null list is left out.
            ListFileExtensionDtoSerializeHandler(writer, fileExtensionsValue);
        }

        string? entityTypeToStringValue = value.EntityTypeToString;
        if (entityTypeToStringValue != null)
        {
            writer.WriteString(PropName_EntityTypeToString, entityTypeToStringValue);
        }

        string? fileExtensionsToStringValue = value.FileExtensionsToString;
        if (fileExtensionsToStringValue != null)
        {
            writer.WriteString(PropName_FileExtensionsToString, fileExtensionsToStringValue);
        }

        string? multipleToStringValue = value.MultipleToString;
        if (multipleToStringValue != null)
        {
            writer.WriteString(PropName_MultipleToString, multipleToStringValue);
        }

        string? multipleDownloadToStringValue = value.MultipleDownloadToString;
        if (multipleDownloadToStringValue != null)
        {
            writer.WriteString(PropName_MultipleDownloadToString, multipleDownloadToStringValue);
        }

        string? previewPhotoToStringValue = value.PreviewPhotoToString;
        if (previewPhotoToStringValue != null)
        {
            writer.WriteString(PropName_PreviewPhotoToString, previewPhotoToStringValue);
        }

        int idValue = value.Id;
        // An Id of 0 is left out of the output.
        if (idValue != default)
        {
            writer.WriteNumber(PropName_Id, idValue);
        }

        string? textValue = value.Text;
        if (textValue != null)
        {
            writer.WriteString(PropName_Text, textValue);
        }

        string? entityLinkValue = value.EntityLink;
        if (entityLinkValue != null)
        {
            writer.WriteString(PropName_EntityLink, entityLinkValue);
        }

        string? entityUrlValue = value.EntityUrl;
        if (entityUrlValue != null)
        {
            writer.WriteString(PropName_EntityUrl, entityUrlValue);
        }

        writer.WriteEndObject();
    }
}
