using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Common.DTO
{
    internal sealed partial class TransportFailureContext : JsonSerializerContext
    {
        /// <summary>
        /// Builds metadata for the twelve RepairComplexityDto properties. Each array slot pairs one
        /// JsonPropertyInfoValues with the property it describes, so adding or removing a property
        /// means resizing the array and keeping the indices contiguous.
        /// </summary>
        private static JsonPropertyInfo[] RepairComplexityDtoPropInit(JsonSerializerOptions options)
        {
            // The size must equal the number of slots filled below. An unfilled slot stays null,
            // and a thirteenth assignment throws IndexOutOfRangeException.
            var properties = new JsonPropertyInfo[12];

            // The PropertyName values must match the real member names, because
            // AttributeProviderFactory looks the property up by that name and type through
            // reflection.
            var info0 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(RepairComplexityDto),
                Converter = null,
                Getter = static obj => ((RepairComplexityDto)obj).Name,
                Setter = static (obj, value) => ((RepairComplexityDto)obj).Name = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Name",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(RepairComplexityDto).GetProperty(
                    "Name",
                    System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly,
                    null,
                    typeof(string),
                    [],
                    null),
            };

            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
            // Marks Name as non-nullable on both read and write. When the options respect nullable
            // annotations, a JSON null for Name is rejected instead of being stored.
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            // Priority is a value type, so no nullability flags are set for it. A missing JSON
            // value leaves it at 0.
            var info1 = new JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(RepairComplexityDto),
                Converter = null,
                Getter = static obj => ((RepairComplexityDto)obj).Priority,
                Setter = static (obj, value) => ((RepairComplexityDto)obj).Priority = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Priority",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(RepairComplexityDto).GetProperty(
                    "Priority",
                    System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly,
                    null,
                    typeof(int),
                    [],
                    null),
            };

            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);

            // Color is a nested object. Its own shape comes from the SimpleDto metadata, not from
            // this array.
            var info2 = new JsonPropertyInfoValues<SimpleDto>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(RepairComplexityDto),
                Converter = null,
                Getter = static obj => ((RepairComplexityDto)obj).Color,
                Setter = static (obj, value) => ((RepairComplexityDto)obj).Color = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Color",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(RepairComplexityDto).GetProperty(
                    "Color",
                    System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly,
                    null,
                    typeof(SimpleDto),
                    [],
                    null),
            };

            properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);

            var info3 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(RepairComplexityDto),
                Converter = null,
                Getter = static obj => ((RepairComplexityDto)obj).ColorName,
                Setter = static (obj, value) => ((RepairComplexityDto)obj).ColorName = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ColorName",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(RepairComplexityDto).GetProperty(
                    "ColorName",
                    System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly,
                    null,
                    typeof(string),
                    [],
                    null),
            };

            properties[3] = JsonMetadataServices.CreatePropertyInfo(options, info3);
            // ColorName is non-nullable on both read and write, the same as Name.
            properties[3].IsGetNullable = false;
            properties[3].IsSetNullable = false;

            var info4 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(RepairComplexityDto),
                Converter = null,
                Getter = static obj => ((RepairComplexityDto)obj).ColorColorValue,
                Setter = static (obj, value) => ((RepairComplexityDto)obj).ColorColorValue = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ColorColorValue",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(RepairComplexityDto).GetProperty(
                    "ColorColorValue",
                    System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly,
                    null,
                    typeof(string),
                    [],
                    null),
            };

            properties[4] = JsonMetadataServices.CreatePropertyInfo(options, info4);
            // ColorColorValue is non-nullable on both read and write, the same as Name.
            properties[4].IsGetNullable = false;
            properties[4].IsSetNullable = false;

            var info5 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(SimpleDto),
                Converter = null,
                Getter = static obj => ((SimpleDto)obj).Name,
                Setter = static (obj, value) => ((SimpleDto)obj).Name = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Name",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(SimpleDto).GetProperty(
                    "Name",
                    System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly,
                    null,
                    typeof(string),
                    [],
                    null),
            };

            properties[5] = JsonMetadataServices.CreatePropertyInfo(options, info5);
            properties[5].IsGetNullable = false;
            properties[5].IsSetNullable = false;

            // Id is declared on BaseDto, so the getter and setter cast to BaseDto. This lets the
            // same accessors work for any derived DTO.
            var info6 = new JsonPropertyInfoValues<int>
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
                AttributeProviderFactory = static () => typeof(BaseDto).GetProperty(
                    "Id",
                    System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly,
                    null,
                    typeof(int),
                    [],
                    null),
            };

            properties[6] = JsonMetadataServices.CreatePropertyInfo(options, info6);

            // Text has a getter but no setter. It is written out, and any incoming "Text" value is
            // not assigned on read.
            var info7 = new JsonPropertyInfoValues<string>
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
                AttributeProviderFactory = static () => typeof(BaseDto).GetProperty(
                    "Text",
                    System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly,
                    null,
                    typeof(string),
                    [],
                    null),
            };

            properties[7] = JsonMetadataServices.CreatePropertyInfo(options, info7);
            // Only the get side is flagged non-nullable, because there is no setter to annotate.
            properties[7].IsGetNullable = false;

            // IdToString is always ignored. Its getter and setter are left null because the
            // serializer never reads or writes this property.
            var info8 = new JsonPropertyInfoValues<string>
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
                AttributeProviderFactory = static () => typeof(BaseDto).GetProperty(
                    "IdToString",
                    System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly,
                    null,
                    typeof(string),
                    [],
                    null),
            };

            properties[8] = JsonMetadataServices.CreatePropertyInfo(options, info8);
            // The non-nullable get flag is still recorded for IdToString, although the property is
            // ignored in both directions.
            properties[8].IsGetNullable = false;

            // EntityLink and EntityUrl are non-nullable on both read and write, like the other
            // string properties.
            var info9 = new JsonPropertyInfoValues<string>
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
                AttributeProviderFactory = static () => typeof(BaseDto).GetProperty(
                    "EntityLink",
                    System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly,
                    null,
                    typeof(string),
                    [],
                    null),
            };

            properties[9] = JsonMetadataServices.CreatePropertyInfo(options, info9);
            properties[9].IsGetNullable = false;
            properties[9].IsSetNullable = false;

            var info10 = new JsonPropertyInfoValues<string>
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
                AttributeProviderFactory = static () => typeof(BaseDto).GetProperty(
                    "EntityUrl",
                    System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly,
                    null,
                    typeof(string),
                    [],
                    null),
            };

            properties[10] = JsonMetadataServices.CreatePropertyInfo(options, info10);
            properties[10].IsGetNullable = false;
            properties[10].IsSetNullable = false;

            // IsNew is always ignored, so it never appears in JSON and is never set from it.
            var info11 = new JsonPropertyInfoValues<bool>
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
                AttributeProviderFactory = static () => typeof(BaseDto).GetProperty(
                    "IsNew",
                    System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly,
                    null,
                    typeof(bool),
                    [],
                    null),
            };

            properties[11] = JsonMetadataServices.CreatePropertyInfo(options, info11);

            return properties;
        }

        /// <summary>
        /// This fast-path writer emits properties in a fixed order. It skips null references and
        /// zero integers, so a Priority or Id of 0 is absent from the output, and a reader will see
        /// that as the default 0. IdToString and IsNew are never written, which matches their
        /// Always ignore condition.
        /// </summary>
        private void RepairComplexityDtoSerializeHandler(Utf8JsonWriter writer, RepairComplexityDto? value)
        {
            // A null DTO becomes the JSON literal null instead of an empty object.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            string? valueName = value.Name;
            // A null string is omitted entirely, while an empty string is still written as "".
            if (valueName != null)
            {
                writer.WriteString(PropName_Name, valueName);
            }

            int valuePriority = value.Priority;
            // Comparing against default(int) drops the property when the value is 0. For example,
            // Priority 3 gives "Priority":3, but Priority 0 produces no Priority key at all.
            if (!EqualityComparer<int>.Default.Equals(default, valuePriority))
            {
                writer.WriteNumber(PropName_Priority, valuePriority);
            }

            // The nested Color object is omitted when null.
            SimpleDto? valueColor = value.Color;
            if (valueColor != null)
            {
                // The property name must be written before delegating, because
                // SimpleDtoSerializeHandler writes only the value. If the name were missing, the
                // writer would reject a value inside an object.
                writer.WritePropertyName(PropName_Color);
                // This delegates to the SimpleDto fast path, which handles its own null and
                // default skipping.
                SimpleDtoSerializeHandler(writer, valueColor);
            }

            string? valueColorName = value.ColorName;
            if (valueColorName != null)
            {
                writer.WriteString(PropName_ColorName, valueColorName);
            }

            string? valueColorColorValue = value.ColorColorValue;
            if (valueColorColorValue != null)
            {
                writer.WriteString(PropName_ColorColorValue, valueColorColorValue);
            }

            int valueId = value.Id;
            // Id follows the same zero-skip rule as Priority. An entity whose Id is 0 is
            // serialized without any Id key.
            if (!EqualityComparer<int>.Default.Equals(default, valueId))
            {
                writer.WriteNumber(PropName_Id, valueId);
            }

            string? valueText = value.Text;
            // Text is written when non-null, even though deserialization never assigns it.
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

            // This closes the object opened by WriteStartObject. Every non-null path must reach
            // it, or the writer is left with an unbalanced object.
            writer.WriteEndObject();
        }

        /// <summary>
        /// Returns the type metadata for RepairPriorityDto. A converter registered at runtime in
        /// the options takes precedence over the compile-time metadata.
        /// </summary>
        private JsonTypeInfo<RepairPriorityDto> Create_RepairPriorityDto(JsonSerializerOptions options)
        {
            // When the options carry a converter for RepairPriorityDto, that converter's type info
            // is used as-is and none of the property metadata below is built.
            if (!TryGetTypeInfoForRuntimeCustomConverter<RepairPriorityDto>(options, out JsonTypeInfo<RepairPriorityDto> jsonTypeInfo))
            {
                // The DTO is created through its parameterless constructor, and its properties are
                // populated afterwards.
                var objectInfo = new JsonObjectInfoValues<RepairPriorityDto>
                {
                    ObjectCreator = static () => new RepairPriorityDto(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => RepairPriorityDtoPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(RepairPriorityDto).GetConstructor(
                        System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly,
                        null,
                        [],
                        null),
                    SerializeHandler = RepairPriorityDtoSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<RepairPriorityDto>(options, objectInfo);
                // A null NumberHandling means the options' number handling applies, with no
                // per-type override.
                jsonTypeInfo.NumberHandling = null;
            }

            // Records this context as the resolver that produced the type info, on both the
            // converter path and the metadata path.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
