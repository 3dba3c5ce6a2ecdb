namespace Common.DTO
{
    internal sealed partial class TransportTicketContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] PipelineStatusSimpleDtoPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[16];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::PipelineStatusSimpleDto),
                Converter = null,
                Getter = static obj => ((global::PipelineStatusSimpleDto)obj).Color,
                Setter = static (obj, value) => ((global::PipelineStatusSimpleDto)obj).Color = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Color",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::PipelineStatusSimpleDto).GetProperty("Color", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(string), global::System.Type.EmptyTypes, null),
            };

            var property0 = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info0);
            property0.IsGetNullable = false;
            property0.IsSetNullable = false;

            properties[0] = property0;

            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::PipelineStatusSimpleDto),
                Converter = null,
                Getter = static obj => ((global::PipelineStatusSimpleDto)obj).ColorHex,
                Setter = static (obj, value) => ((global::PipelineStatusSimpleDto)obj).ColorHex = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ColorHex",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::PipelineStatusSimpleDto).GetProperty("ColorHex", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(string), global::System.Type.EmptyTypes, null),
            };

            var property1 = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info1);
            properties[1] = property1;

            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::PipelineStatusSimpleDto),
                Converter = null,
                Getter = static obj => ((global::PipelineStatusSimpleDto)obj).EntityCount,
                Setter = static (obj, value) => ((global::PipelineStatusSimpleDto)obj).EntityCount = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "EntityCount",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::PipelineStatusSimpleDto).GetProperty("EntityCount", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(int), global::System.Type.EmptyTypes, null),
            };

            var property2 = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int>(options, info2);
            properties[2] = property2;

            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::PipelineStatusSimpleDto),
                Converter = null,
                Getter = static obj => ((global::PipelineStatusSimpleDto)obj).PipelineName,
                Setter = static (obj, value) => ((global::PipelineStatusSimpleDto)obj).PipelineName = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "PipelineName",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::PipelineStatusSimpleDto).GetProperty("PipelineName", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(string), global::System.Type.EmptyTypes, null),
            };

            var property3 = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info3);
            property3.IsGetNullable = false;
            property3.IsSetNullable = false;

            properties[3] = property3;

            var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::PipelineStatusSimpleDto),
                Converter = null,
                Getter = static obj => ((global::PipelineStatusSimpleDto)obj).IsEnd,
                Setter = static (obj, value) => ((global::PipelineStatusSimpleDto)obj).IsEnd = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "IsEnd",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::PipelineStatusSimpleDto).GetProperty("IsEnd", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(bool), global::System.Type.EmptyTypes, null),
            };

            var property4 = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<bool>(options, info4);
            properties[4] = property4;

            var info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::PipelineStatusSimpleDto),
                Converter = null,
                Getter = static obj => ((global::PipelineStatusSimpleDto)obj).IsStart,
                Setter = static (obj, value) => ((global::PipelineStatusSimpleDto)obj).IsStart = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "IsStart",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::PipelineStatusSimpleDto).GetProperty("IsStart", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(bool), global::System.Type.EmptyTypes, null),
            };

            var property5 = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<bool>(options, info5);
            properties[5] = property5;

            var info6 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Common.Enums.EntityType>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::PipelineStatusSimpleDto),
                Converter = null,
                Getter = static obj => ((global::PipelineStatusSimpleDto)obj).PipelineType,
                Setter = static (obj, value) => ((global::PipelineStatusSimpleDto)obj).PipelineType = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "PipelineType",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::PipelineStatusSimpleDto).GetProperty("PipelineType", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::Common.Enums.EntityType), global::System.Type.EmptyTypes, null),
            };

            var property6 = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Common.Enums.EntityType>(options, info6);
            properties[6] = property6;

            var info7 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::PipelineStatusSimpleDto),
                Converter = null,
                Getter = static obj => ((global::PipelineStatusSimpleDto)obj).ToDo,
                Setter = static (obj, value) => ((global::PipelineStatusSimpleDto)obj).ToDo = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ToDo",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::PipelineStatusSimpleDto).GetProperty("ToDo", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(string), global::System.Type.EmptyTypes, null),
            };

            var property7 = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info7);
            properties[7] = property7;

            var info8 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::PipelineStatusSimpleDto),
                Converter = null,
                Getter = static obj => ((global::PipelineStatusSimpleDto)obj).PipelineId,
                Setter = static (obj, value) => ((global::PipelineStatusSimpleDto)obj).PipelineId = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "PipelineId",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::PipelineStatusSimpleDto).GetProperty("PipelineId", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(int), global::System.Type.EmptyTypes, null),
            };

            var property8 = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int>(options, info8);
            properties[8] = property8;

            var info9 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(global::ComboboxDto),
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Always,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "EntityLink",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::ComboboxDto).GetProperty("EntityLink", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(string), global::System.Type.EmptyTypes, null),
            };

            var property9 = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info9);
            property9.IsGetNullable = false;
            property9.IsSetNullable = false;

            properties[9] = property9;

            var info10 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(global::ComboboxDto),
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Always,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "EntityUrl",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::ComboboxDto).GetProperty("EntityUrl", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(string), global::System.Type.EmptyTypes, null),
            };

            var property10 = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info10);
            property10.IsGetNullable = false;
            property10.IsSetNullable = false;

            properties[10] = property10;

            var info11 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(global::SimpleDto),
                Converter = null,
                Getter = static obj => ((global::SimpleDto)obj).Name,
                Setter = static (obj, value) => ((global::SimpleDto)obj).Name = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Name",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::SimpleDto).GetProperty("Name", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(string), global::System.Type.EmptyTypes, null),
            };

            var property11 = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info11);
            property11.IsGetNullable = false;
            property11.IsSetNullable = false;

            properties[11] = property11;

            var info12 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(global::BaseDto),
                Converter = null,
                Getter = static obj => ((global::BaseDto)obj).Id,
                Setter = static (obj, value) => ((global::BaseDto)obj).Id = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Id",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::BaseDto).GetProperty("Id", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(int), global::System.Type.EmptyTypes, null),
            };

            var property12 = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int>(options, info12);
            properties[12] = property12;

            var info13 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(global::BaseDto),
                Converter = null,
                Getter = static obj => ((global::BaseDto)obj).Text,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Text",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::BaseDto).GetProperty("Text", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(string), global::System.Type.EmptyTypes, null),
            };

            var property13 = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info13);
            property13.IsGetNullable = false;

            properties[13] = property13;

            var info14 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(global::BaseDto),
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Always,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "IdToString",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::BaseDto).GetProperty("IdToString", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(string), global::System.Type.EmptyTypes, null),
            };

            var property14 = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info14);
            property14.IsGetNullable = false;

            properties[14] = property14;

            var info15 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::BaseDto),
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Always,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "IsNew",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::BaseDto).GetProperty("IsNew", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(bool), global::System.Type.EmptyTypes, null),
            };

            var property15 = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<bool>(options, info15);
            properties[15] = property15;
            return properties;
        }

        private void PipelineStatusSimpleDtoSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::PipelineStatusSimpleDto? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            var valueColor = value.Color;
            if(valueColor != null)
            {
                writer.WriteString(PropName_Color, valueColor);
            }
            var valueColorHex = value.ColorHex;
            if(valueColorHex != null)
            {
                writer.WriteString(PropName_ColorHex, valueColorHex);
            }
            var valueEntityCount = value.EntityCount;
            if(valueEntityCount != (default))
            {
                writer.WriteNumber(PropName_EntityCount, valueEntityCount);
            }
            var valuePipelineName = value.PipelineName;
            if(valuePipelineName != null)
            {
                writer.WriteString(PropName_PipelineName, valuePipelineName);
            }
            var valueIsEnd = value.IsEnd;
            if(valueIsEnd != (default))
            {
                writer.WriteBoolean(PropName_IsEnd, valueIsEnd);
            }
            var valueIsStart = value.IsStart;
            if(valueIsStart != (default))
            {
                writer.WriteBoolean(PropName_IsStart, valueIsStart);
            }
            var valuePipelineType = value.PipelineType;
            if(valuePipelineType != (default))
            {
                writer.WritePropertyName(PropName_PipelineType);
                global::System.Text.Json.JsonSerializer.Serialize(writer, valuePipelineType, EntityType);
            }
            var valueToDo = value.ToDo;
            if(valueToDo != null)
            {
                writer.WriteString(PropName_ToDo, valueToDo);
            }
            var valuePipelineId = value.PipelineId;
            if(valuePipelineId != (default))
            {
                writer.WriteNumber(PropName_PipelineId, valuePipelineId);
            }
            var valueName = value.Name;
            if(valueName != null)
            {
                writer.WriteString(PropName_Name, valueName);
            }
            var valueId = ((global::BaseDto)value).Id;
            if(valueId != (default))
            {
                writer.WriteNumber(PropName_Id, valueId);
            }
            var valueText = ((global::BaseDto)value).Text;
            if(valueText != null)
            {
                writer.WriteString(PropName_Text, valueText);
            }
            writer.WriteEndObject();
        }
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::SimpleDto> Create_SimpleDto(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::SimpleDto>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::SimpleDto> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::SimpleDto>
                {
                    ObjectCreator = static () => new global::SimpleDto(),
                    PropertyMetadataInitializer = _ => SimpleDtoPropInit(options),
                    ConstructorAttributeProviderFactory = static () => typeof(global::SimpleDto).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, global::System.Type.EmptyTypes, null),
                    SerializeHandler = SimpleDtoSerializeHandler,
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::SimpleDto>(options, objectInfo);
                jsonTypeInfo.NumberHandling = default;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
