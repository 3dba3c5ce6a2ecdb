#pragma warning disable CS8669

using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Common.DTO
{
    /// <summary>
    /// Any property whose value equals its type's default (null, 0, false, the enum's zero value)
    /// is left out on write. The serialize handlers below repeat that rule by hand with their null
    /// and default checks, so changing the condition here also means changing them.
    /// </summary>
    [JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingDefault)]
    [JsonSerializable(typeof(List<PipelineEntityDto>))]
    internal sealed class PipelineEntityContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        /// <summary>
        /// Caches for the typed metadata properties below. Each starts null, is filled on the first
        /// read of its property and is then reused for the lifetime of the context.
        /// </summary>
        private JsonTypeInfo<bool?>? _NullableBoolean;
        private JsonTypeInfo<Common.Enums.EntityType>? _EntityType;
        private JsonTypeInfo<DateTime?>? _NullableDateTime;
        private JsonTypeInfo<int?>? _NullableInt32;

        /// <summary>
        /// Shared settings for the context. Default builds its options from a copy of them, and
        /// GeneratedSerializerOptions returns this very instance so the serializer can compare a
        /// caller's options against it.
        /// </summary>
        private static readonly JsonSerializerOptions s_defaultOptions = new()
        {
            DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingDefault
        };

        /// <summary>
        /// Built over a new options instance with the same settings, because the base constructor
        /// binds the options it receives to this context. The shared static instance is therefore
        /// never bound to Default.
        /// </summary>
        public static PipelineEntityContext Default { get; } = new PipelineEntityContext(new JsonSerializerOptions(s_defaultOptions));

        /// <summary>
        /// Callers may pass their own options, which the base class then uses for every metadata
        /// lookup through Options.
        /// </summary>
        public PipelineEntityContext(JsonSerializerOptions? options) : base(options)
        {
        }

        public JsonTypeInfo<bool?> NullableBoolean
        {
            // The first read goes through Options, which calls back into the resolver method at
            // the end of the class and reaches Create_NullableBoolean; later reads return the
            // cached field. The cast holds because that method returns JsonTypeInfo<bool?> on both
            // of its branches.
            get => _NullableBoolean ??= (JsonTypeInfo<bool?>)Options.GetTypeInfo(typeof(bool?));
        }

        /// <summary>
        /// Produces bool metadata for whatever options instance the resolver is handed, which need
        /// not be this context's Options.
        /// </summary>
        private JsonTypeInfo<bool> Create_Boolean(JsonSerializerOptions options)
        {
            // A converter registered in options for bool takes precedence. The built-in Boolean
            // converter applies only when none is registered.
            if (!TryGetTypeInfoForRuntimeCustomConverter<bool>(options, out JsonTypeInfo<bool> jsonTypeInfo))
            {
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<bool>(options, JsonMetadataServices.BooleanConverter);
            }

            // Marks the metadata as coming from this context. Every Create_ method sets this on
            // both branches, including when a registered converter was chosen.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        private JsonTypeInfo<bool?> Create_NullableBoolean(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter(options, out JsonTypeInfo<bool?> jsonTypeInfo))
            {
                // The nullable converter wraps the converter the options resolve for bool. A JSON
                // null maps to a null bool?, and any other token is passed to the inner converter.
                JsonConverter<bool?> converter = (JsonConverter<bool?>)JsonMetadataServices.GetNullableConverter<bool>(options);
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<bool?>(options, converter);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Property names are encoded once into escaped form, so each write reuses them without
        /// escaping again. The handlers write these, not the PropertyName strings in the metadata,
        /// so renaming a property means changing both.
        /// </summary>
        private static readonly JsonEncodedText PropName_PipelineStatus = JsonEncodedText.Encode("PipelineStatus");
        private static readonly JsonEncodedText PropName_PipelineStatusName = JsonEncodedText.Encode("PipelineStatusName");
        private static readonly JsonEncodedText PropName_PipelineStatusPipelineName = JsonEncodedText.Encode("PipelineStatusPipelineName");
        private static readonly JsonEncodedText PropName_PipelineStatusColorHex = JsonEncodedText.Encode("PipelineStatusColorHex");
        private static readonly JsonEncodedText PropName_PipelineStatusIsEnd = JsonEncodedText.Encode("PipelineStatusIsEnd");
        private static readonly JsonEncodedText PropName_PipelineStatusId = JsonEncodedText.Encode("PipelineStatusId");
        private static readonly JsonEncodedText PropName_PipelineId = JsonEncodedText.Encode("PipelineId");
        private static readonly JsonEncodedText PropName_PipelineStatusToDo = JsonEncodedText.Encode("PipelineStatusToDo");
        private static readonly JsonEncodedText PropName_ShortCardView = JsonEncodedText.Encode("ShortCardView");
        private static readonly JsonEncodedText PropName_EntityType = JsonEncodedText.Encode("EntityType");
        private static readonly JsonEncodedText PropName_EntityTypeToString = JsonEncodedText.Encode("EntityTypeToString");
        private static readonly JsonEncodedText PropName_StatusChangedOn = JsonEncodedText.Encode("StatusChangedOn");
        private static readonly JsonEncodedText PropName_StatusChangedBy = JsonEncodedText.Encode("StatusChangedBy");
        /// <summary>
        /// Id, Text, EntityLink and EntityUrl are shared by the PipelineEntityDto and SimpleDto
        /// handlers.
        /// </summary>
        private static readonly JsonEncodedText PropName_Id = JsonEncodedText.Encode("Id");
        private static readonly JsonEncodedText PropName_Text = JsonEncodedText.Encode("Text");
        private static readonly JsonEncodedText PropName_EntityLink = JsonEncodedText.Encode("EntityLink");
        private static readonly JsonEncodedText PropName_EntityUrl = JsonEncodedText.Encode("EntityUrl");
        /// <summary>
        /// Used only by the SimpleDto handler.
        /// </summary>
        private static readonly JsonEncodedText PropName_Name = JsonEncodedText.Encode("Name");
        /// <summary>
        /// Builds the object metadata for PipelineEntityDto: how to construct it, its property list
        /// for reading, and a routine that writes it directly.
        /// </summary>
        private JsonTypeInfo<PipelineEntityDto> Create_PipelineEntityDto(JsonSerializerOptions options)
        {
            // If a registered converter claims PipelineEntityDto, the whole object is handed to it
            // as a single value, and neither the property metadata nor the handler below is used.
            if (!TryGetTypeInfoForRuntimeCustomConverter<PipelineEntityDto>(options, out JsonTypeInfo<PipelineEntityDto> jsonTypeInfo))
            {
                // ObjectCreator calls the parameterless constructor for deserialization, and
                // properties are then set one by one through the setters listed in
                // PipelineEntityDtoPropInit. With no parameterized creator, constructor parameters
                // play no part. The property initializer ignores its argument and builds from the
                // captured options.
                JsonObjectInfoValues<PipelineEntityDto> objectInfo = new()
                {
                    ObjectCreator = () => new PipelineEntityDto(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => PipelineEntityDtoPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = () => typeof(PipelineEntityDto).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, Type.EmptyTypes),
                    SerializeHandler = PipelineEntityDtoSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<PipelineEntityDto>(options, objectInfo);
                // Leaves number handling unset at the type level, so the setting in the options
                // applies.
                jsonTypeInfo.NumberHandling = default;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Returns 19 entries in a fixed order: 0 to 12 list PipelineEntityDto as their declaring
        /// type and 13 to 18 list BaseDto. Every slot must be filled before the array is returned,
        /// because the array length fixes the property count.
        /// </summary>
        private static JsonPropertyInfo[] PipelineEntityDtoPropInit(JsonSerializerOptions options)
        {
            JsonPropertyInfo[] properties = new JsonPropertyInfo[19];

            // Converter null lets the serializer resolve SimpleDto? through its own metadata,
            // which leads to Create_SimpleDto or to a registered converter.
            var info0 = new JsonPropertyInfoValues<SimpleDto?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(PipelineEntityDto),
                Converter = null,
                Getter = static obj => ((PipelineEntityDto)obj).PipelineStatus,
                Setter = static (obj, value) => ((PipelineEntityDto)obj).PipelineStatus = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "PipelineStatus",
                JsonPropertyName = null,
                AttributeProviderFactory = () => typeof(PipelineEntityDto).GetProperty("PipelineStatus", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(SimpleDto), Type.EmptyTypes, null),
            };
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);

            var info1 = new JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(PipelineEntityDto),
                Converter = null,
                Getter = static obj => ((PipelineEntityDto)obj).PipelineStatusName,
                Setter = static (obj, value) => ((PipelineEntityDto)obj).PipelineStatusName = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "PipelineStatusName",
                JsonPropertyName = null,
                AttributeProviderFactory = () => typeof(PipelineEntityDto).GetProperty("PipelineStatusName", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(string), Type.EmptyTypes, null),
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);
            // Marks PipelineStatusName as not accepting null on get or set. The serializer checks
            // this only when the options turn on nullable annotation checks.
            properties[1].IsGetNullable = false;
            properties[1].IsSetNullable = false;

            var info2 = new JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PipelineEntityDto),
                Converter = null,
                Getter = static obj => ((PipelineEntityDto)obj).PipelineStatusPipelineName,
                Setter = static (obj, value) => ((PipelineEntityDto)obj).PipelineStatusPipelineName = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "PipelineStatusPipelineName",
                JsonPropertyName = null,
                AttributeProviderFactory = () => typeof(PipelineEntityDto).GetProperty("PipelineStatusPipelineName", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(string), Type.EmptyTypes, null),
            };
            properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);

            var info3 = new JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PipelineEntityDto),
                Converter = null,
                Getter = static obj => ((PipelineEntityDto)obj).PipelineStatusColorHex,
                Setter = static (obj, value) => ((PipelineEntityDto)obj).PipelineStatusColorHex = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "PipelineStatusColorHex",
                JsonPropertyName = null,
                AttributeProviderFactory = () => typeof(PipelineEntityDto).GetProperty("PipelineStatusColorHex", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(string), Type.EmptyTypes, null),
            };
            properties[3] = JsonMetadataServices.CreatePropertyInfo(options, info3);

            var info4 = new JsonPropertyInfoValues<bool?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PipelineEntityDto),
                Converter = null,
                Getter = static obj => ((PipelineEntityDto)obj).PipelineStatusIsEnd,
                Setter = static (obj, value) => ((PipelineEntityDto)obj).PipelineStatusIsEnd = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "PipelineStatusIsEnd",
                JsonPropertyName = null,
                AttributeProviderFactory = () => typeof(PipelineEntityDto).GetProperty("PipelineStatusIsEnd", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(bool?), Type.EmptyTypes, null),
            };
            properties[4] = JsonMetadataServices.CreatePropertyInfo(options, info4);

            // PipelineStatusId has no setter, so a value for it in incoming JSON is not assigned.
            // It is still written whenever it is non-null.
            var info5 = new JsonPropertyInfoValues<int?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PipelineEntityDto),
                Converter = null,
                Getter = static obj => ((PipelineEntityDto)obj).PipelineStatusId,
                Setter = null,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "PipelineStatusId",
                JsonPropertyName = null,
                AttributeProviderFactory = () => typeof(PipelineEntityDto).GetProperty("PipelineStatusId", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(int?), Type.EmptyTypes, null),
            };
            properties[5] = JsonMetadataServices.CreatePropertyInfo(options, info5);

            // PipelineId, unlike PipelineStatusId, has a setter and so is read back from JSON.
            var info6 = new JsonPropertyInfoValues<int?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PipelineEntityDto),
                Converter = null,
                Getter = static obj => ((PipelineEntityDto)obj).PipelineId,
                Setter = static (obj, value) => ((PipelineEntityDto)obj).PipelineId = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "PipelineId",
                JsonPropertyName = null,
                AttributeProviderFactory = () => typeof(PipelineEntityDto).GetProperty("PipelineId", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(int?), Type.EmptyTypes, null),
            };
            properties[6] = JsonMetadataServices.CreatePropertyInfo(options, info6);

            var info7 = new JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PipelineEntityDto),
                Converter = null,
                Getter = static obj => ((PipelineEntityDto)obj).PipelineStatusToDo,
                Setter = static (obj, value) => ((PipelineEntityDto)obj).PipelineStatusToDo = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "PipelineStatusToDo",
                JsonPropertyName = null,
                AttributeProviderFactory = () => typeof(PipelineEntityDto).GetProperty("PipelineStatusToDo", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(string), Type.EmptyTypes, null),
            };
            properties[7] = JsonMetadataServices.CreatePropertyInfo(options, info7);

            // ShortCardView gets the same non-null marking as index 1 just after it is created.
            var info8 = new JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(PipelineEntityDto),
                Converter = null,
                Getter = static obj => ((PipelineEntityDto)obj).ShortCardView,
                Setter = static (obj, value) => ((PipelineEntityDto)obj).ShortCardView = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "ShortCardView",
                JsonPropertyName = null,
                AttributeProviderFactory = () => typeof(PipelineEntityDto).GetProperty("ShortCardView", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(string), Type.EmptyTypes, null),
            };
            properties[8] = JsonMetadataServices.CreatePropertyInfo(options, info8);
            properties[8].IsGetNullable = false;
            properties[8].IsSetNullable = false;

            // The enum carries no converter here, so it resolves through the EntityType metadata
            // further down.
            var info9 = new JsonPropertyInfoValues<Common.Enums.EntityType>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PipelineEntityDto),
                Converter = null,
                Getter = static obj => ((PipelineEntityDto)obj).EntityType,
                Setter = static (obj, value) => ((PipelineEntityDto)obj).EntityType = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "EntityType",
                JsonPropertyName = null,
                AttributeProviderFactory = () => typeof(PipelineEntityDto).GetProperty("EntityType", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(Common.Enums.EntityType), Type.EmptyTypes, null),
            };
            properties[9] = JsonMetadataServices.CreatePropertyInfo(options, info9);

            // EntityTypeToString is read-only: it is written when non-null and never assigned from
            // JSON.
            var info10 = new JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PipelineEntityDto),
                Converter = null,
                Getter = static obj => ((PipelineEntityDto)obj).EntityTypeToString,
                Setter = null,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "EntityTypeToString",
                JsonPropertyName = null,
                AttributeProviderFactory = () => typeof(PipelineEntityDto).GetProperty("EntityTypeToString", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(string), Type.EmptyTypes, null),
            };
            properties[10] = JsonMetadataServices.CreatePropertyInfo(options, info10);
            // Only the getter is marked non-null, since there is no setter to mark.
            properties[10].IsGetNullable = false;

            // Resolved through the NullableDateTime metadata, which wraps the DateTime converter.
            var info11 = new JsonPropertyInfoValues<DateTime?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(PipelineEntityDto),
                Converter = null,
                Getter = static obj => ((PipelineEntityDto)obj).StatusChangedOn,
                Setter = static (obj, value) => ((PipelineEntityDto)obj).StatusChangedOn = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "StatusChangedOn",
                JsonPropertyName = null,
                AttributeProviderFactory = () => typeof(PipelineEntityDto).GetProperty("StatusChangedOn", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(DateTime?), Type.EmptyTypes, null),
            };
            properties[11] = JsonMetadataServices.CreatePropertyInfo(options, info11);

            var info12 = new JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(PipelineEntityDto),
                Converter = null,
                Getter = static obj => ((PipelineEntityDto)obj).StatusChangedBy,
                Setter = static (obj, value) => ((PipelineEntityDto)obj).StatusChangedBy = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "StatusChangedBy",
                JsonPropertyName = null,
                AttributeProviderFactory = () => typeof(PipelineEntityDto).GetProperty("StatusChangedBy", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(string), Type.EmptyTypes, null),
            };
            properties[12] = JsonMetadataServices.CreatePropertyInfo(options, info12);

            // Id and the five members after it list BaseDto as their declaring type, and their
            // accessors cast the object to BaseDto.
            var info13 = new JsonPropertyInfoValues<int>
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
                AttributeProviderFactory = () => typeof(BaseDto).GetProperty("Id", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(int), Type.EmptyTypes, null),
            };
            properties[13] = JsonMetadataServices.CreatePropertyInfo(options, info13);

            // Text has no setter, so, like EntityTypeToString, it is written but not read.
            var info14 = new JsonPropertyInfoValues<string?>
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
                AttributeProviderFactory = () => typeof(BaseDto).GetProperty("Text", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(string), Type.EmptyTypes, null),
            };
            properties[14] = JsonMetadataServices.CreatePropertyInfo(options, info14);
            properties[14].IsGetNullable = false;

            // IdToString is always ignored. With no getter or setter it is neither written nor
            // read, and the handler below never touches it, but it still takes one of the 19
            // slots.
            var info15 = new JsonPropertyInfoValues<string?>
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
                AttributeProviderFactory = () => typeof(BaseDto).GetProperty("IdToString", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(string), Type.EmptyTypes, null),
            };
            properties[15] = JsonMetadataServices.CreatePropertyInfo(options, info15);
            properties[15].IsGetNullable = false;

            // EntityLink and EntityUrl are both marked non-null for getting and setting, as index
            // 1 is.
            var info16 = new JsonPropertyInfoValues<string?>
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
                AttributeProviderFactory = () => typeof(BaseDto).GetProperty("EntityLink", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(string), Type.EmptyTypes, null),
            };
            properties[16] = JsonMetadataServices.CreatePropertyInfo(options, info16);
            properties[16].IsGetNullable = false;
            properties[16].IsSetNullable = false;

            var info17 = new JsonPropertyInfoValues<string?>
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
                AttributeProviderFactory = () => typeof(BaseDto).GetProperty("EntityUrl", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(string), Type.EmptyTypes, null),
            };
            properties[17] = JsonMetadataServices.CreatePropertyInfo(options, info17);
            properties[17].IsGetNullable = false;
            properties[17].IsSetNullable = false;

            // IsNew is always ignored in the same way as IdToString and still takes the last slot.
            var info18 = new JsonPropertyInfoValues<bool>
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
                AttributeProviderFactory = () => typeof(BaseDto).GetProperty("IsNew", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(bool), Type.EmptyTypes, null),
            };
            properties[18] = JsonMetadataServices.CreatePropertyInfo(options, info18);

            return properties;
        }

        /// <summary>
        /// Writes one PipelineEntityDto straight to the writer without going through property
        /// metadata. It is the SerializeHandler set above, and the list handler also calls it for
        /// each element.
        /// </summary>
        private void PipelineEntityDtoSerializeHandler(Utf8JsonWriter writer, PipelineEntityDto? value)
        {
            // A null object becomes JSON null rather than an empty object, which also covers null
            // elements in a list.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            // The nested status is written by calling SimpleDtoSerializeHandler directly, so it
            // follows the same omit rules. A null status leaves out the PipelineStatus key
            // entirely.
            SimpleDto? pipelineStatusValue = value.PipelineStatus;
            if (pipelineStatusValue != null)
            {
                writer.WritePropertyName(PropName_PipelineStatus);
                SimpleDtoSerializeHandler(writer, pipelineStatusValue);
            }

            // Reference-type members are written only when non-null. A null produces no key at all
            // rather than a key with a null value.
            string? pipelineStatusNameValue = value.PipelineStatusName;
            if (pipelineStatusNameValue != null)
            {
                writer.WriteString(PropName_PipelineStatusName, pipelineStatusNameValue);
            }

            string? pipelineStatusPipelineNameValue = value.PipelineStatusPipelineName;
            if (pipelineStatusPipelineNameValue != null)
            {
                writer.WriteString(PropName_PipelineStatusPipelineName, pipelineStatusPipelineNameValue);
            }

            string? pipelineStatusColorHexValue = value.PipelineStatusColorHex;
            if (pipelineStatusColorHexValue != null)
            {
                writer.WriteString(PropName_PipelineStatusColorHex, pipelineStatusColorHexValue);
            }

            // The pattern unwraps a non-null bool? into a bool, which is then serialized through
            // NullableBoolean. Only null counts as the default of bool?, so PipelineStatusIsEnd =
            // false is still written as "PipelineStatusIsEnd":false.
            if (value.PipelineStatusIsEnd is { } pipelineStatusIsEndValue)
            {
                writer.WritePropertyName(PropName_PipelineStatusIsEnd);
                JsonSerializer.Serialize(writer, pipelineStatusIsEndValue, NullableBoolean);
            }

            // The same holds for the nullable ints: the default of int? is null, not 0. For
            // example, PipelineStatusId = 0 is written as "PipelineStatusId":0.
            if (value.PipelineStatusId is { } pipelineStatusIdValue)
            {
                writer.WritePropertyName(PropName_PipelineStatusId);
                JsonSerializer.Serialize(writer, pipelineStatusIdValue, NullableInt32);
            }

            if (value.PipelineId is { } pipelineIdValue)
            {
                writer.WritePropertyName(PropName_PipelineId);
                JsonSerializer.Serialize(writer, pipelineIdValue, NullableInt32);
            }

            string? pipelineStatusToDoValue = value.PipelineStatusToDo;
            if (pipelineStatusToDoValue != null)
            {
                writer.WriteString(PropName_PipelineStatusToDo, pipelineStatusToDoValue);
            }

            string? shortCardViewValue = value.ShortCardView;
            if (shortCardViewValue != null)
            {
                writer.WriteString(PropName_ShortCardView, shortCardViewValue);
            }

            // For the non-nullable enum the default is its zero value. An EntityType whose
            // underlying value is 0 produces no key, and a reader then keeps whatever the
            // parameterless constructor left there.
            Common.Enums.EntityType entityTypeValue = value.EntityType;
            if (entityTypeValue != default)
            {
                writer.WritePropertyName(PropName_EntityType);
                JsonSerializer.Serialize(writer, entityTypeValue, EntityType);
            }

            string? entityTypeToStringValue = value.EntityTypeToString;
            if (entityTypeToStringValue != null)
            {
                writer.WriteString(PropName_EntityTypeToString, entityTypeToStringValue);
            }

            // Only a null StatusChangedOn is skipped. Any date, including DateTime.MinValue, goes
            // through NullableDateTime.
            if (value.StatusChangedOn is { } statusChangedOnValue)
            {
                writer.WritePropertyName(PropName_StatusChangedOn);
                JsonSerializer.Serialize(writer, statusChangedOnValue, NullableDateTime);
            }

            string? statusChangedByValue = value.StatusChangedBy;
            if (statusChangedByValue != null)
            {
                writer.WriteString(PropName_StatusChangedBy, statusChangedByValue);
            }

            // Id is written directly as a number and left out when it is 0. For example, Id = 0
            // gives no "Id" key, while Id = 7 gives "Id":7.
            int idValue = value.Id;
            if (idValue != default)
            {
                writer.WriteNumber(PropName_Id, idValue);
            }

            // Text is written even though the metadata gives it no setter, so it appears in output
            // but is not restored on read.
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

            // IdToString and IsNew are never written, matching their Always ignore condition in
            // the metadata.
            writer.WriteEndObject();
        }
        /// <summary>
        /// Same structure as Create_PipelineEntityDto, for the status object that PipelineEntityDto
        /// nests.
        /// </summary>
        private JsonTypeInfo<SimpleDto> Create_SimpleDto(JsonSerializerOptions options)
        {
            // As with PipelineEntityDto, a registered converter for SimpleDto takes the type over
            // as a single value.
            if (!TryGetTypeInfoForRuntimeCustomConverter<SimpleDto>(options, out JsonTypeInfo<SimpleDto> jsonTypeInfo))
            {
                JsonObjectInfoValues<SimpleDto> objectInfo = new()
                {
                    ObjectCreator = () => new SimpleDto(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => SimpleDtoPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = () => typeof(SimpleDto).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, Type.EmptyTypes),
                    SerializeHandler = SimpleDtoSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<SimpleDto>(options, objectInfo);
                jsonTypeInfo.NumberHandling = default;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Returns 7 entries: Name, declared on SimpleDto, followed by the same six BaseDto members
        /// in the same order as indices 13 to 18 of the PipelineEntityDto list.
        /// </summary>
        private static JsonPropertyInfo[] SimpleDtoPropInit(JsonSerializerOptions options)
        {
            JsonPropertyInfo[] properties = new JsonPropertyInfo[7];

            // Name is typed as a non-nullable string, and both of its accessors are marked
            // non-null just below.
            var info0 = new JsonPropertyInfoValues<string>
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
                AttributeProviderFactory = () => typeof(SimpleDto).GetProperty("Name", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(string), Type.EmptyTypes, null),
            };
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            var info1 = new JsonPropertyInfoValues<int>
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
                AttributeProviderFactory = () => typeof(BaseDto).GetProperty("Id", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(int), Type.EmptyTypes, null),
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);

            // Text has no setter here either, so it is written but not read.
            var info2 = new JsonPropertyInfoValues<string?>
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
                AttributeProviderFactory = () => typeof(BaseDto).GetProperty("Text", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(string), Type.EmptyTypes, null),
            };
            properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);
            properties[2].IsGetNullable = false;

            // IdToString is always ignored and has no accessors, as in the PipelineEntityDto list.
            var info3 = new JsonPropertyInfoValues<string?>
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
                AttributeProviderFactory = () => typeof(BaseDto).GetProperty("IdToString", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(string), Type.EmptyTypes, null),
            };
            properties[3] = JsonMetadataServices.CreatePropertyInfo(options, info3);
            properties[3].IsGetNullable = false;

            var info4 = new JsonPropertyInfoValues<string?>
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
                AttributeProviderFactory = () => typeof(BaseDto).GetProperty("EntityLink", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(string), Type.EmptyTypes, null),
            };
            properties[4] = JsonMetadataServices.CreatePropertyInfo(options, info4);
            properties[4].IsGetNullable = false;
            properties[4].IsSetNullable = false;

            var info5 = new JsonPropertyInfoValues<string?>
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
                AttributeProviderFactory = () => typeof(BaseDto).GetProperty("EntityUrl", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(string), Type.EmptyTypes, null),
            };
            properties[5] = JsonMetadataServices.CreatePropertyInfo(options, info5);
            properties[5].IsGetNullable = false;
            properties[5].IsSetNullable = false;

            // IsNew is always ignored in the same way.
            var info6 = new JsonPropertyInfoValues<bool>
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
                AttributeProviderFactory = () => typeof(BaseDto).GetProperty("IsNew", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(bool), Type.EmptyTypes, null),
            };
            properties[6] = JsonMetadataServices.CreatePropertyInfo(options, info6);

            return properties;
        }

        /// <summary>
        /// Writes a SimpleDto as an object with at most five keys, Name, Id, Text, EntityLink and
        /// EntityUrl, in that order, following the same skip rules as the PipelineEntityDto
        /// handler.
        /// </summary>
        private void SimpleDtoSerializeHandler(Utf8JsonWriter writer, SimpleDto? value)
        {
            // When this is called from the PipelineEntityDto handler the status has already been
            // checked for null, so this branch is reached only through other callers.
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

            // An Id of 0 is omitted here too, so a status with Id 0 has no "Id" key.
            int idValue = value.Id;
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

        /// <summary>
        /// Enum metadata resolved on first read through Options, which leads to Create_EntityType,
        /// and then cached. The PipelineEntityDto handler uses it for the EntityType member.
        /// </summary>
        public JsonTypeInfo<Common.Enums.EntityType> EntityType
        {
            get => _EntityType ??= (JsonTypeInfo<Common.Enums.EntityType>)Options.GetTypeInfo(typeof(Common.Enums.EntityType));
        }

        private JsonTypeInfo<Common.Enums.EntityType> Create_EntityType(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<Common.Enums.EntityType>(options, out JsonTypeInfo<Common.Enums.EntityType> jsonTypeInfo))
            {
                // Without a registered converter, EntityType uses the library's enum converter
                // built for these options, which writes the underlying numeric value. A
                // string-enum converter in options would have been picked up in the check above
                // instead.
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<Common.Enums.EntityType>(options, JsonMetadataServices.GetEnumConverter<Common.Enums.EntityType>(options));
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Metadata for the root type of the context, a List&lt;PipelineEntityDto&gt;. Element
        /// metadata is looked up separately, which leads to Create_PipelineEntityDto.
        /// </summary>
        private JsonTypeInfo<List<PipelineEntityDto>> Create_ListPipelineEntityDto(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<List<PipelineEntityDto>>(options, out JsonTypeInfo<List<PipelineEntityDto>> jsonTypeInfo))
            {
                // ObjectCreator gives an empty list that deserialization fills element by element.
                JsonCollectionInfoValues<List<PipelineEntityDto>> objectInfo = new()
                {
                    ObjectCreator = () => new List<PipelineEntityDto>(),
                    SerializeHandler = ListPipelineEntityDtoSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateListInfo<List<PipelineEntityDto>, PipelineEntityDto>(options, objectInfo);
                jsonTypeInfo.NumberHandling = default;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Writes the list as a JSON array by calling the element handler in index order. An empty
        /// list gives [], and a null list gives null.
        /// </summary>
        private void ListPipelineEntityDtoSerializeHandler(Utf8JsonWriter writer, List<PipelineEntityDto>? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();

            // Each element, including a null one, produces exactly one array entry, so the array
            // length equals Count. For example, a list of [dto, null] gives an object followed by
            // null.
            for (int i = 0; i < value.Count; i++)
            {
                PipelineEntityDtoSerializeHandler(writer, value[i]);
            }

            writer.WriteEndArray();
        }

        /// <summary>
        /// Plain DateTime metadata. The nullable metadata below wraps whatever converter the
        /// options resolve for DateTime.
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

        public JsonTypeInfo<DateTime?> NullableDateTime
        {
            get => _NullableDateTime ??= (JsonTypeInfo<DateTime?>)Options.GetTypeInfo(typeof(DateTime?));
        }

        /// <summary>
        /// A JSON null maps to a null DateTime?, and any other token is read by the wrapped
        /// DateTime converter.
        /// </summary>
        private JsonTypeInfo<DateTime?> Create_NullableDateTime(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter(options, out JsonTypeInfo<DateTime?> jsonTypeInfo))
            {
                JsonConverter<DateTime?> converter = (JsonConverter<DateTime?>)JsonMetadataServices.GetNullableConverter<DateTime>(options);
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<DateTime?>(options, converter);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Plain int metadata, which NullableInt32 wraps.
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
        /// Cached on first read, and shared by the PipelineStatusId and PipelineId writes in the
        /// handler.
        /// </summary>
        public JsonTypeInfo<int?> NullableInt32
        {
            get => _NullableInt32 ??= (JsonTypeInfo<int?>)Options.GetTypeInfo(typeof(int?));
        }

        /// <summary>
        /// A JSON null maps to a null int?, and any other token is read by the wrapped int
        /// converter.
        /// </summary>
        private JsonTypeInfo<int?> Create_NullableInt32(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter(options, out JsonTypeInfo<int?> jsonTypeInfo))
            {
                JsonConverter<int?> converter = (JsonConverter<int?>)JsonMetadataServices.GetNullableConverter<int>(options);
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<int?>(options, converter);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Metadata for string members. The handlers write strings with WriteString directly rather
        /// than through this metadata.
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
        /// The settings the write handlers were built against. The serializer compares a caller's
        /// options with these to decide whether it may call the handlers directly or must go
        /// through property metadata.
        /// </summary>
        protected override JsonSerializerOptions GeneratedSerializerOptions { get; } = s_defaultOptions;
        /// <summary>
        /// Looks for a converter in options that handles the type. On success, the type becomes a
        /// plain value handled entirely by that converter. On failure, jsonTypeInfo is set to null
        /// and false is returned, and every caller then assigns it before use.
        /// </summary>
        private static bool TryGetTypeInfoForRuntimeCustomConverter<TJsonMetadataType>(JsonSerializerOptions options, out JsonTypeInfo<TJsonMetadataType> jsonTypeInfo)
        {
            JsonConverter? converter = GetRuntimeConverterForType(typeof(TJsonMetadataType), options);
            if (converter is not null)
            {
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<TJsonMetadataType>(options, converter);
                return true;
            }

            jsonTypeInfo = null;
            return false;
        }

        private static JsonConverter? GetRuntimeConverterForType(Type type, JsonSerializerOptions options)
        {
            // Scans converters in registration order and stops at the first whose CanConvert
            // accepts the type, so earlier registrations win. For example, if two converters both
            // accept DateTime, only the first is used.
            for (int i = 0; i < options.Converters.Count; i++)
            {
                JsonConverter? converter = options.Converters[i];
                // A null entry in the list is treated as not matching.
                if (converter?.CanConvert(type) == true)
                {
                    // CanConvert was just checked, so ExpandConverter is told not to check it
                    // again.
                    return ExpandConverter(type, converter, options, validateCanConvert: false);
                }
            }

            return null;
        }

        /// <summary>
        /// Turns a converter into one that can be used directly for the type. A plain converter is
        /// returned as it is, and a factory is asked for the concrete converter.
        /// </summary>
        private static JsonConverter ExpandConverter(Type type, JsonConverter converter, JsonSerializerOptions options, bool validateCanConvert = true)
        {
            // The check runs only when validateCanConvert is true. The one caller here passes
            // false.
            if (validateCanConvert && !converter.CanConvert(type))
            {
                throw new InvalidOperationException(string.Format("The converter '{0}' is not compatible with the type '{1}'.", converter.GetType(), type));
            }

            if (converter is JsonConverterFactory factory)
            {
                converter = factory.CreateConverter(type, options);
                // A factory that returns null or another factory leaves no usable converter, so
                // both cases throw InvalidOperationException naming the factory type.
                if (converter is null || converter is JsonConverterFactory)
                {
                    throw new InvalidOperationException(string.Format("The converter '{0}' cannot return null or a JsonConverterFactory instance.", factory.GetType()));
                }
            }

            return converter;
        }

        /// <summary>
        /// Resolves through Options rather than directly through this class, so repeated requests
        /// can reuse metadata that Options keeps. A type this context cannot supply returns null
        /// instead of throwing.
        /// </summary>
        public override JsonTypeInfo? GetTypeInfo(Type type)
        {
            Options.TryGetTypeInfo(type, out JsonTypeInfo? typeInfo);
            return typeInfo;
        }
        /// <inheritdoc/>
        JsonTypeInfo? IJsonTypeInfoResolver.GetTypeInfo(Type type, JsonSerializerOptions options)
        {
            // The resolver entry point. Each of the eleven supported types is matched by exact
            // Type equality, so a subclass of PipelineEntityDto falls through to null. Each call
            // builds a new JsonTypeInfo for the options passed in, and no caching happens here.
            if (type == typeof(bool))
            {
                return Create_Boolean(options);
            }

            if (type == typeof(bool?))
            {
                return Create_NullableBoolean(options);
            }

            // Reached both for top-level requests and when the list's element metadata is
            // resolved.
            if (type == typeof(PipelineEntityDto))
            {
                return Create_PipelineEntityDto(options);
            }

            if (type == typeof(SimpleDto))
            {
                return Create_SimpleDto(options);
            }

            if (type == typeof(Common.Enums.EntityType))
            {
                return Create_EntityType(options);
            }

            if (type == typeof(List<PipelineEntityDto>))
            {
                return Create_ListPipelineEntityDto(options);
            }

            if (type == typeof(DateTime))
            {
                return Create_DateTime(options);
            }

            if (type == typeof(DateTime?))
            {
                return Create_NullableDateTime(options);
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

            // Returning null tells the caller this resolver has no metadata for the type.
            return null;
        }
    }
}
