#nullable disable
using System;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
namespace Common.DTO
{
    internal sealed partial class FileEntityContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        /// <summary>
        /// Writes a FileEntityDto straight to the writer without going through property metadata. A
        /// property is skipped when it holds null or its type's default value. So Id 0, CreatedById
        /// 0, a false flag or a FileSize of 0.0 never appear in the JSON, and a reader gets the
        /// default back only because the property is absent. Properties are written in the fixed
        /// order below.
        /// </summary>
        private void FileEntityDtoSerializeHandler(Utf8JsonWriter writer, FileEntityDto value)
        {
            // A null DTO becomes a JSON null rather than an empty object. Callers can then tell a
            // missing record from one whose fields are all default.
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }
            writer.WriteStartObject();
            string valueName = value.Name;
            if (valueName != null)
            {
                writer.WriteString(PropName_Name, valueName);
            }
            var valueSrc = value.Src;
            if (valueSrc != null)
            {
                writer.WriteString(PropName_Src, valueSrc);
            }
            var valueCreatedBy = value.CreatedBy;
            // The nested employee object is written by its own handler. When CreatedBy is null,
            // the whole "CreatedBy" property is left out. The flat CreatedById, CreatedByInitials
            // and CreatedByCardUrlLink values are still written on their own checks.
            if (valueCreatedBy is not null)
            {
                writer.WritePropertyName(PropName_CreatedBy);
                EmployeeShortDtoSerializeHandler(writer, valueCreatedBy);
            }
            var valueCreatedByInitials = value.CreatedByInitials;
            if (valueCreatedByInitials != null)
            {
                writer.WriteString(PropName_CreatedByInitials, valueCreatedByInitials);
            }
            var valueCreatedByCardUrlLink = value.CreatedByCardUrlLink;
            if (valueCreatedByCardUrlLink != null)
            {
                writer.WriteString(PropName_CreatedByCardUrlLink, valueCreatedByCardUrlLink);
            }
            int valueCreatedById = value.CreatedById;
            // Only zero is skipped, so a negative id is still written.
            if (valueCreatedById != default)
            {
                writer.WriteNumber(PropName_CreatedById, valueCreatedById);
            }
            var valueFileType = value.FileType;
            if (valueFileType is not null)
            {
                writer.WritePropertyName(PropName_FileType);
                FileTypeDtoSerializeHandler(writer, valueFileType);
            }
            bool valueFavorites = value.Favorites;
            // Only true is written. A false value and a missing value look the same in the output.
            if (valueFavorites != default)
            {
                writer.WriteBoolean(PropName_Favorites, valueFavorites);
            }
            DateTime? valueCreatedOn = value.CreatedOn;
            // Only a missing date is skipped. DateTime.MinValue still has a value and is written.
            if (valueCreatedOn.HasValue)
            {
                writer.WritePropertyName(PropName_CreatedOn);
                // The date goes through the NullableDateTime type info, so it uses the same
                // converter and format as any DateTime? in this context.
                JsonSerializer.Serialize(writer, valueCreatedOn.Value, NullableDateTime);
            }
            var valueMD5String = value.MD5String;
            if (valueMD5String != null)
            {
                writer.WriteString(PropName_MD5String, valueMD5String);
            }
            var valueVisibleName = value.VisibleName;
            if (valueVisibleName != null)
            {
                writer.WriteString(PropName_VisibleName, valueVisibleName);
            }
            var valuePrewiew = value.Prewiew;
            if (valuePrewiew != null)
            {
                writer.WriteString(PropName_Prewiew, valuePrewiew);
            }
            var valueDownload = value.Download;
            if (valueDownload != null)
            {
                writer.WriteString(PropName_Download, valueDownload);
            }
            var valueFileTypeName = value.FileTypeName;
            if (valueFileTypeName != null)
            {
                writer.WriteString(PropName_FileTypeName, valueFileTypeName);
            }
            int valueFileTypeId = value.FileTypeId;
            if (valueFileTypeId != default)
            {
                writer.WriteNumber(PropName_FileTypeId, valueFileTypeId);
            }
            var valueFileTypeTypeEntityToString = value.FileTypeTypeEntityToString;
            if (valueFileTypeTypeEntityToString != null)
            {
                writer.WriteString(PropName_FileTypeTypeEntityToString, valueFileTypeTypeEntityToString);
            }
            var valueExistingFileEntityLink = value.ExistingFileEntityLink;
            if (valueExistingFileEntityLink != null)
            {
                writer.WriteString(PropName_ExistingFileEntityLink, valueExistingFileEntityLink);
            }
            var valueFileData = value.FileData;
            // Only null is skipped. An empty array is still written, as an empty Base64 string "".
            if (valueFileData != null)
            {
                // The bytes are written as one Base64 string, which takes about 4/3 of the raw
                // size. For example, 3 bytes become 4 characters, and a 3 MB file becomes about 4
                // MB of JSON text.
                writer.WriteBase64String(PropName_FileData, valueFileData);
            }
            bool valueAprove = value.Aprove;
            if (valueAprove != default)
            {
                writer.WriteBoolean(PropName_Aprove, valueAprove);
            }
            var valueEmployeeAprove = value.EmployeeAprove;
            if (valueEmployeeAprove is not null)
            {
                writer.WritePropertyName(PropName_EmployeeAprove);
                EmployeeShortDtoSerializeHandler(writer, valueEmployeeAprove);
            }
            int valueEmployeeAproveId = value.EmployeeAproveId;
            // Zero means no approver id and is left out, even when EmployeeAprove is set.
            if (valueEmployeeAproveId != default)
            {
                writer.WriteNumber(PropName_EmployeeAproveId, valueEmployeeAproveId);
            }
            var valueEmployeeAproveInitials = value.EmployeeAproveInitials;
            if (valueEmployeeAproveInitials != null)
            {
                writer.WriteString(PropName_EmployeeAproveInitials, valueEmployeeAproveInitials);
            }
            var valueEmployeeAproveCardUrlLink = value.EmployeeAproveCardUrlLink;
            if (valueEmployeeAproveCardUrlLink != null)
            {
                writer.WriteString(PropName_EmployeeAproveCardUrlLink, valueEmployeeAproveCardUrlLink);
            }
            var valueCreatedOnString = value.CreatedOnString;
            if (valueCreatedOnString != null)
            {
                writer.WriteString(PropName_CreatedOnString, valueCreatedOnString);
            }
            DateTime? valueDateTimeAprove = value.DateTimeAprove;
            // The approval date is written whenever it has a value. It does not depend on Aprove
            // being true.
            if (valueDateTimeAprove.HasValue)
            {
                writer.WritePropertyName(PropName_DateTimeAprove);
                JsonSerializer.Serialize(writer, valueDateTimeAprove.Value, NullableDateTime);
            }
            var valueComment = value.Comment;
            if (valueComment != null)
            {
                writer.WriteString(PropName_Comment, valueComment);
            }
            double valueFileSize = value.FileSize;
            // An exact comparison with 0.0. Any non-zero size is written, however small. NaN also
            // compares unequal to zero, so it reaches WriteNumber.
            if (valueFileSize != default)
            {
                writer.WriteNumber(PropName_FileSize, valueFileSize);
            }
            bool valuePreviewImageView = value.PreviewImageView;
            if (valuePreviewImageView != default)
            {
                writer.WriteBoolean(PropName_PreviewImageView, valuePreviewImageView);
            }
            bool valuePreviewImage = value.PreviewImage;
            if (valuePreviewImage != default)
            {
                writer.WriteBoolean(PropName_PreviewImage, valuePreviewImage);
            }
            bool valueMediaPreview = value.MediaPreview;
            if (valueMediaPreview != default)
            {
                writer.WriteBoolean(PropName_MediaPreview, valueMediaPreview);
            }
            var valuePhysicalPath = value.PhysicalPath;
            if (valuePhysicalPath != null)
            {
                writer.WriteString(PropName_PhysicalPath, valuePhysicalPath);
            }
            int? valuePhotoNumber = value.PhotoNumber;
            // Unlike the plain int fields above, PhotoNumber is skipped only when it is null. A
            // PhotoNumber of 0 is written.
            if (valuePhotoNumber.HasValue)
            {
                writer.WritePropertyName(PropName_PhotoNumber);
                JsonSerializer.Serialize(writer, valuePhotoNumber.Value, NullableInt32);
            }
            int valueId = value.Id;
            if (valueId != default)
            {
                writer.WriteNumber(PropName_Id, valueId);
            }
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
            // Every property write sits between WriteStartObject and WriteEndObject. Moving a
            // write outside this pair would leave the JSON malformed.
            writer.WriteEndObject();
        }
        /// <summary>
        /// Builds the metadata for FileExtensionDto. If the options already hold a converter for
        /// this type, that converter is used and none of the metadata below is created.
        /// </summary>
        private JsonTypeInfo<FileExtensionDto> Create_FileExtensionDto(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<FileExtensionDto>(options, out JsonTypeInfo<FileExtensionDto> jsonTypeInfo))
            {
                // Only a parameterless constructor is used, so reading JSON fills the properties
                // through their setters after the object is created.
                var objectInfo = new JsonObjectInfoValues<FileExtensionDto>
                {
                    ObjectCreator = static () => new FileExtensionDto(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => FileExtensionDtoPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = () => typeof(FileExtensionDto).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, binder: null, [], modifiers: null),
                    SerializeHandler = FileExtensionDtoSerializeHandler
                };
                // The metadata serialize handler is used only when the options allow the fast
                // path. Otherwise the property list from FileExtensionDtoPropInit is used.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<FileExtensionDto>(options, objectInfo);
                // Null leaves number handling to whatever the options say.
                jsonTypeInfo.NumberHandling = null;
            }
            // Set on both paths, so the type info always reports this context as its source,
            // including when a custom converter took over.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Builds the property list for FileExtensionDto, including members declared on its base
        /// types. The count must equal the number of slots filled below. An unfilled slot would
        /// stay null in the array.
        /// </summary>
        private static JsonPropertyInfo[] FileExtensionDtoPropInit(JsonSerializerOptions options)
        {
            var propertyCount = 8;
            var props = new JsonPropertyInfo[propertyCount];
            var info0 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(FileExtensionDto),
                Converter = null,
                Getter = static obj => ((FileExtensionDto)obj).Name,
                Setter = static (obj, value) => ((FileExtensionDto)obj).Name = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Name",
                JsonPropertyName = null,
                AttributeProviderFactory = () => typeof(FileExtensionDto).GetProperty("Name", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, binder: null, typeof(string), [], modifiers: null),
            };
            props[0] = JsonMetadataServices.CreatePropertyInfo<string>(options, info0);
            // These flags mark the getter and setter as non-nullable. When the options respect
            // nullable annotations, a null read or written here is treated as an error instead of
            // passing through.
            props[0].IsGetNullable = false;
            props[0].IsSetNullable = false;
            var info1 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(SimpleDto),
                Converter = null,
                Getter = static obj => ((SimpleDto)obj).Name,
                Setter = static (obj, value) => ((SimpleDto)obj).Name = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Name",
                JsonPropertyName = null,
                AttributeProviderFactory = () => typeof(SimpleDto).GetProperty("Name", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, binder: null, typeof(string), [], modifiers: null),
            };
            props[1] = JsonMetadataServices.CreatePropertyInfo<string>(options, info1);
            props[1].IsGetNullable = false;
            props[1].IsSetNullable = false;
            var info2 = new JsonPropertyInfoValues<int>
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
                NumberHandling = default,
                PropertyName = "Id",
                JsonPropertyName = null,
                AttributeProviderFactory = () => typeof(BaseDto).GetProperty("Id", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, binder: null, typeof(int), [], modifiers: null),
            };
            // Id is a value type, so it gets no nullability flags.
            props[2] = JsonMetadataServices.CreatePropertyInfo<int>(options, info2);
            // Text has no setter. It is written on output, and any "Text" value in incoming JSON
            // is not stored.
            var info3 = new JsonPropertyInfoValues<string>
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
                NumberHandling = default,
                PropertyName = "Text",
                JsonPropertyName = null,
                AttributeProviderFactory = () => typeof(BaseDto).GetProperty("Text", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, binder: null, typeof(string), [], modifiers: null),
            };
            // Only the getter gets the flag here, since Text has no setter to mark.
            props[3] = JsonMetadataServices.CreatePropertyInfo<string>(options, info3);
            props[3].IsGetNullable = false;
            // IdToString is always ignored and has neither getter nor setter, so it never appears
            // in JSON and is never read from it.
            var info4 = new JsonPropertyInfoValues<string>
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
                NumberHandling = default,
                PropertyName = "IdToString",
                JsonPropertyName = null,
                AttributeProviderFactory = () => typeof(BaseDto).GetProperty("IdToString", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, binder: null, typeof(string), [], modifiers: null),
            };
            props[4] = JsonMetadataServices.CreatePropertyInfo<string>(options, info4);
            props[4].IsGetNullable = false;
            var info5 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(BaseDto),
                Converter = null,
                Getter = static obj => ((BaseDto)obj).EntityLink,
                Setter = static (obj, value) => ((BaseDto)obj).EntityLink = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "EntityLink",
                JsonPropertyName = null,
                AttributeProviderFactory = () => typeof(BaseDto).GetProperty("EntityLink", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, binder: null, typeof(string), [], modifiers: null),
            };
            props[5] = JsonMetadataServices.CreatePropertyInfo<string>(options, info5);
            props[5].IsGetNullable = false;
            props[5].IsSetNullable = false;
            var info6 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(BaseDto),
                Converter = null,
                Getter = static obj => ((BaseDto)obj).EntityUrl,
                Setter = static (obj, value) => ((BaseDto)obj).EntityUrl = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "EntityUrl",
                JsonPropertyName = null,
                AttributeProviderFactory = () => typeof(BaseDto).GetProperty("EntityUrl", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, binder: null, typeof(string), [], modifiers: null),
            };
            props[6] = JsonMetadataServices.CreatePropertyInfo<string>(options, info6);
            props[6].IsGetNullable = false;
            props[6].IsSetNullable = false;
            // IsNew is always ignored as well. Its value never leaves or enters through JSON.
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
                NumberHandling = default,
                PropertyName = "IsNew",
                JsonPropertyName = null,
                AttributeProviderFactory = () => typeof(BaseDto).GetProperty("IsNew", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, binder: null, typeof(bool), [], modifiers: null),
            };
            props[7] = JsonMetadataServices.CreatePropertyInfo<bool>(options, info7);
            return props;
        }
        /// <summary>
        /// The fast-path writer for FileExtensionDto. It follows the same rule as the FileEntityDto
        /// handler: null strings and an Id of 0 are left out. Name is written once, and only when
        /// it is not null.
        /// </summary>
        private void FileExtensionDtoSerializeHandler(Utf8JsonWriter writer, FileExtensionDto value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }
            writer.WriteStartObject();
            string valueName = value.Name;
            if (valueName != null)
            {
                writer.WriteString(PropName_Name, valueName);
            }
            int valueId = value.Id;
            // An Id of 0 is left out of the output, so a record that has not yet been given an id
            // has no "Id" property.
            if (valueId != default)
            {
                writer.WriteNumber(PropName_Id, valueId);
            }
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
        /// Built the same way as Create_FileExtensionDto. A converter for FileTypeDto in the
        /// options takes precedence, and the metadata below is then not created.
        /// </summary>
        private JsonTypeInfo<FileTypeDto> Create_FileTypeDto(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<FileTypeDto>(options, out JsonTypeInfo<FileTypeDto> jsonTypeInfo))
            {
                var objectInfo = new JsonObjectInfoValues<FileTypeDto>
                {
                    ObjectCreator = static () => new FileTypeDto(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => FileTypeDtoPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = () => typeof(FileTypeDto).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, binder: null, [], modifiers: null),
                    SerializeHandler = FileTypeDtoSerializeHandler
                };
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<FileTypeDto>(options, objectInfo);
                // Number handling comes from the options because this is left null.
                jsonTypeInfo.NumberHandling = null;
            }
            // Set on both paths, so resolver lookups always trace the type info back to this
            // context.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
