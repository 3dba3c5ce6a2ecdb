#nullable enable
#pragma warning disable CS0162 // Unreachable code
#pragma warning disable CS0219 // Variable assigned but never used
#pragma warning disable CS8604 // Possible null reference argument (fixed upstream in roslyn: https://github.com/dotnet/roslyn/pull/50488)
#pragma warning disable CS8606 // Possible null reference assignment to iteration variable (fixed upstream in roslyn: https://github.com/dotnet/roslyn/pull/50488)
#pragma warning disable CS8619 // Nullability of reference types in value doesn't match target type (fixed upstream in roslyn: https://github.com/dotnet/roslyn/pull/50488)

namespace Common.DTO
{
    using System;
    using System.Collections.Generic;
    using System.Text.Json;
    using System.Text.Json.Serialization;
    using System.Text.Json.Serialization.Metadata;

    internal sealed partial class TicketContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        /// <summary>
        /// Returns a <see cref="JsonTypeInfo"/> for <see cref="DepartmentShortDto"/>.
        /// </summary>
        private JsonTypeInfo<DepartmentShortDto> Create_DepartmentShortDto(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<DepartmentShortDto>(options, out JsonTypeInfo<DepartmentShortDto> jsonTypeInfo))
            {
                var objectInfo = new JsonObjectInfoValues<DepartmentShortDto>
                {
                    ObjectCreator = static () => new DepartmentShortDto(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => DepartmentShortDtoPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(DepartmentShortDto).GetConstructor(global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Static, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = DepartmentShortDtoSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<DepartmentShortDto>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        private static JsonPropertyInfo[] DepartmentShortDtoPropInit(JsonSerializerOptions options)
        {
            var propertyInfos = new JsonPropertyInfo[8];

            var info0 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(DepartmentShortDto),
                Converter = null,
                Getter = static obj => ((DepartmentShortDto)obj).Name,
                Setter = static (obj, value) => ((DepartmentShortDto)obj).Name = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Name",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(DepartmentShortDto).GetProperty("Name", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Static, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };

            propertyInfos[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info0);

            var info1 = new JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(DepartmentShortDto),
                Converter = null,
                Getter = static obj => ((DepartmentShortDto)obj).FinancialResponsibilityCenterId,
                Setter = static (obj, value) => ((DepartmentShortDto)obj).FinancialResponsibilityCenterId = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "FinancialResponsibilityCenterId",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(DepartmentShortDto).GetProperty("FinancialResponsibilityCenterId", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Static, binder: null, typeof(int), global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };

            propertyInfos[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int>(options, info1);

            var info2 = new JsonPropertyInfoValues<int>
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
                AttributeProviderFactory = static () => typeof(BaseDto).GetProperty("Id", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Static, binder: null, typeof(int), global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };

            propertyInfos[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int>(options, info2);

            var info3 = new JsonPropertyInfoValues<string>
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
                AttributeProviderFactory = static () => typeof(BaseDto).GetProperty("Text", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Static, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };

            propertyInfos[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info3);
            propertyInfos[3].IsGetNullable = false;

            var info4 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(BaseDto),
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Always,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "IdToString",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(BaseDto).GetProperty("IdToString", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Static, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };

            propertyInfos[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info4);
            propertyInfos[4].IsGetNullable = false;

            var info5 = new JsonPropertyInfoValues<string>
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
                AttributeProviderFactory = static () => typeof(BaseDto).GetProperty("EntityLink", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Static, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };

            propertyInfos[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info5);
            propertyInfos[5].IsGetNullable = false;
            propertyInfos[5].IsSetNullable = false;

            var info6 = new JsonPropertyInfoValues<string>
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
                AttributeProviderFactory = static () => typeof(BaseDto).GetProperty("EntityUrl", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Static, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };

            propertyInfos[6] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info6);
            propertyInfos[6].IsGetNullable = false;
            propertyInfos[6].IsSetNullable = false;

            var info7 = new JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(BaseDto),
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Always,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "IsNew",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(BaseDto).GetProperty("IsNew", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Static, binder: null, typeof(bool), global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };

            propertyInfos[7] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<bool>(options, info7);

            return propertyInfos;
        }

        private void DepartmentShortDtoSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, DepartmentShortDto? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            {
                var value_Name = value.Name;
                if (value_Name != null)
                {
                    writer.WriteString(PropName_Name, value_Name);
                }
            }

            {
                int value_FinancialResponsibilityCenterId = value.FinancialResponsibilityCenterId;
                if (!global::System.Collections.Generic.EqualityComparer<int>.Default.Equals(default, value_FinancialResponsibilityCenterId))
                {
                    writer.WriteNumber(PropName_FinancialResponsibilityCenterId, value_FinancialResponsibilityCenterId);
                }
            }

            {
                int value_Id = value.Id;
                if (!global::System.Collections.Generic.EqualityComparer<int>.Default.Equals(default, value_Id))
                {
                    writer.WriteNumber(PropName_Id, value_Id);
                }
            }

            {
                var value_Text = value.Text;
                if (value_Text != null)
                {
                    writer.WriteString(PropName_Text, value_Text);
                }
            }

            {
                string? value_EntityLink = value.EntityLink;
                if (value_EntityLink != null)
                {
                    writer.WriteString(PropName_EntityLink, value_EntityLink);
                }
            }

            {
                string? value_EntityUrl = value.EntityUrl;
                if (value_EntityUrl != null)
                {
                    writer.WriteString(PropName_EntityUrl, value_EntityUrl);
                }
            }

            writer.WriteEndObject();
        }

        /// <summary>
        /// Returns a <see cref="JsonTypeInfo"/> for <see cref="EmployeeShortDto"/>.
        /// </summary>
        private JsonTypeInfo<EmployeeShortDto> Create_EmployeeShortDto(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<EmployeeShortDto>(options, out JsonTypeInfo<EmployeeShortDto> jsonTypeInfo))
            {
                var objectInfo = new JsonObjectInfoValues<EmployeeShortDto>
                {
                    ObjectCreator = static () => new EmployeeShortDto(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => EmployeeShortDtoPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(EmployeeShortDto).GetConstructor(global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Static, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = EmployeeShortDtoSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<EmployeeShortDto>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
