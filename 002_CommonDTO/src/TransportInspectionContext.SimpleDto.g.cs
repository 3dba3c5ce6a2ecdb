using System;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Common.DTO;

internal sealed partial class TransportInspectionContext
{
    private void EmployeeShortDtoSerializeHandler(Utf8JsonWriter writer, EmployeeShortDto value)
    {
        // A null instance is written as a JSON null rather than skipped, so a null PostDepartment
        // nested here would still be omitted only because the caller checks it first.
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        // Properties are written in this fixed order; a reader relying on position would see Name
        // first and EntityUrl last.
        writer.WriteStartObject();

        if (value.Name != null)
        {
            writer.WriteString(PropName_Name, value.Name);
        }

        if (value.Login != null)
        {
            writer.WriteString(PropName_Login, value.Login);
        }

        if (value.Email != null)
        {
            writer.WriteString(PropName_Email, value.Email);
        }

        bool isActive = value.IsActive;
        // False is treated as the default and left out, so an inactive employee produces no
        // IsActive key, and a reader gets false back only because that is the bool default.
        if (isActive != default(bool))
        {
            writer.WriteBoolean(PropName_IsActive, isActive);
        }

        DepartmentShortDto postDepartment = value.PostDepartment;
        if (postDepartment != null)
        {
            // The property name must be written before the nested call, since the nested handler
            // writes only the value (an object or null).
            writer.WritePropertyName(PropName_PostDepartment);
            DepartmentShortDtoSerializeHandler(writer, postDepartment);
        }

        if (value.InternalNumber != null)
        {
            writer.WriteString(PropName_InternalNumber, value.InternalNumber);
        }

        if (value.DepartmentName != null)
        {
            writer.WriteString(PropName_DepartmentName, value.DepartmentName);
        }

        int departmentId = value.DepartmentId;
        // A DepartmentId of 0 is indistinguishable from "not set" and is dropped; the same holds
        // for Id below.
        if (departmentId != default(int))
        {
            writer.WriteNumber(PropName_DepartmentId, departmentId);
        }

        if (value.Initials != null)
        {
            writer.WriteString(PropName_Initials, value.Initials);
        }

        if (value.NameWithLogin != null)
        {
            writer.WriteString(PropName_NameWithLogin, value.NameWithLogin);
        }

        int? postId = value.PostId;
        // Unlike the non-nullable ints, PostId is written whenever it has a value, so a PostId of
        // 0 appears as 0 and only a null PostId is omitted.
        if (postId.HasValue)
        {
            writer.WritePropertyName(PropName_PostId);
            // The value goes through the NullableInt32 type info instead of WriteNumber, so any
            // number handling configured for int? in the options applies here.
            JsonSerializer.Serialize(writer, postId, NullableInt32);
        }

        if (value.SlackLogin != null)
        {
            writer.WriteString(PropName_SlackLogin, value.SlackLogin);
        }

        bool typeEmployeeNeedTicketProject = value.TypeEmployeeNeedTicketProject;
        if (typeEmployeeNeedTicketProject != default(bool))
        {
            writer.WriteBoolean(PropName_TypeEmployeeNeedTicketProject, typeEmployeeNeedTicketProject);
        }

        if (value.CardUrlLink != null)
        {
            writer.WriteString(PropName_CardUrlLink, value.CardUrlLink);
        }

        int id = value.Id;
        if (id != default(int))
        {
            writer.WriteNumber(PropName_Id, id);
        }

        if (value.Text != null)
        {
            writer.WriteString(PropName_Text, value.Text);
        }

        if (value.EntityLink != null)
        {
            writer.WriteString(PropName_EntityLink, value.EntityLink);
        }

        if (value.EntityUrl != null)
        {
            writer.WriteString(PropName_EntityUrl, value.EntityUrl);
        }

        writer.WriteEndObject();
    }

    private JsonTypeInfo<SimpleDto> Create_SimpleDto(JsonSerializerOptions options)
    {
        // When the options supply a converter for SimpleDto at runtime, that converter wins and
        // none of the metadata below is built.
        if (!TryGetTypeInfoForRuntimeCustomConverter<SimpleDto>(options, out JsonTypeInfo<SimpleDto> jsonTypeInfo))
        {
            JsonObjectInfoValues<SimpleDto> objectInfo = new JsonObjectInfoValues<SimpleDto>
            {
                ObjectCreator = () => new SimpleDto(),
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = (JsonSerializerContext _) => SimpleDtoPropInit(options),
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = () => typeof(SimpleDto).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Array.Empty<Type>(), null),
                SerializeHandler = SimpleDtoSerializeHandler
            };
            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
            // Null means the type has no number handling of its own, so the setting from the
            // options applies.
            jsonTypeInfo.NumberHandling = null;
        }

        // This is set on both paths, including the converter path, so every returned type info
        // reports this context as its resolver.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    private static JsonPropertyInfo[] SimpleDtoPropInit(JsonSerializerOptions options)
    {
        // Seven entries cover Name plus the six BaseDto members, including the two that are always
        // ignored, so the serializer knows they exist and skips them.
        JsonPropertyInfo[] array = new JsonPropertyInfo[7];
        JsonPropertyInfoValues<string> jsonPropertyInfoValues = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = true,
            DeclaringType = typeof(SimpleDto),
            Converter = null,
            Getter = (object obj) => ((SimpleDto)obj).Name,
            Setter = delegate(object obj, string value)
            {
                ((SimpleDto)obj).Name = value;
            },
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Name",
            JsonPropertyName = null,
            AttributeProviderFactory = () => typeof(SimpleDto).GetProperty("Name", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(string), Array.Empty<Type>(), null)
        };
        array[0] = JsonMetadataServices.CreatePropertyInfo(options, jsonPropertyInfoValues);
        // Marking get and set as not nullable means that, when the options enforce nullable
        // annotations, a null Name fails on write and on read instead of passing through.
        array[0].IsGetNullable = false;
        array[0].IsSetNullable = false;
        // Id, like the other BaseDto members, is bound through BaseDto, so the getter and setter
        // cast to the base type.
        JsonPropertyInfoValues<int> jsonPropertyInfoValues2 = new JsonPropertyInfoValues<int>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = true,
            DeclaringType = typeof(BaseDto),
            Converter = null,
            Getter = (object obj) => ((BaseDto)obj).Id,
            Setter = delegate(object obj, int value)
            {
                ((BaseDto)obj).Id = value;
            },
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Id",
            JsonPropertyName = null,
            AttributeProviderFactory = () => typeof(BaseDto).GetProperty("Id", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(int), Array.Empty<Type>(), null)
        };
        array[1] = JsonMetadataServices.CreatePropertyInfo(options, jsonPropertyInfoValues2);
        // Text has no setter, so it is written out but any Text in incoming JSON is ignored on
        // read.
        JsonPropertyInfoValues<string> jsonPropertyInfoValues3 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = true,
            DeclaringType = typeof(BaseDto),
            Converter = null,
            Getter = (object obj) => ((BaseDto)obj).Text,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Text",
            JsonPropertyName = null,
            AttributeProviderFactory = () => typeof(BaseDto).GetProperty("Text", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(string), Array.Empty<Type>(), null)
        };
        array[2] = JsonMetadataServices.CreatePropertyInfo(options, jsonPropertyInfoValues3);
        // Only the getter is marked non-nullable because Text has nothing to set.
        array[2].IsGetNullable = false;
        // IgnoreCondition Always with no getter or setter means IdToString is never written or
        // read; the entry only records that the property exists.
        JsonPropertyInfoValues<string> jsonPropertyInfoValues4 = new JsonPropertyInfoValues<string>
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
            AttributeProviderFactory = () => typeof(BaseDto).GetProperty("IdToString", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(string), Array.Empty<Type>(), null)
        };
        array[3] = JsonMetadataServices.CreatePropertyInfo(options, jsonPropertyInfoValues4);
        array[3].IsGetNullable = false;
        JsonPropertyInfoValues<string> jsonPropertyInfoValues5 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = true,
            DeclaringType = typeof(BaseDto),
            Converter = null,
            Getter = (object obj) => ((BaseDto)obj).EntityLink,
            Setter = delegate(object obj, string value)
            {
                ((BaseDto)obj).EntityLink = value;
            },
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "EntityLink",
            JsonPropertyName = null,
            AttributeProviderFactory = () => typeof(BaseDto).GetProperty("EntityLink", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(string), Array.Empty<Type>(), null)
        };
        array[4] = JsonMetadataServices.CreatePropertyInfo(options, jsonPropertyInfoValues5);
        array[4].IsGetNullable = false;
        // Both directions are non-nullable, so under enforced nullable annotations a JSON null for
        // EntityLink is rejected on read.
        array[4].IsSetNullable = false;
        JsonPropertyInfoValues<string> jsonPropertyInfoValues6 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = true,
            DeclaringType = typeof(BaseDto),
            Converter = null,
            Getter = (object obj) => ((BaseDto)obj).EntityUrl,
            Setter = delegate(object obj, string value)
            {
                ((BaseDto)obj).EntityUrl = value;
            },
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "EntityUrl",
            JsonPropertyName = null,
            AttributeProviderFactory = () => typeof(BaseDto).GetProperty("EntityUrl", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(string), Array.Empty<Type>(), null)
        };
        array[5] = JsonMetadataServices.CreatePropertyInfo(options, jsonPropertyInfoValues6);
        array[5].IsGetNullable = false;
        array[5].IsSetNullable = false;
        // IsNew is excluded in the same way as IdToString, in both directions.
        JsonPropertyInfoValues<bool> jsonPropertyInfoValues7 = new JsonPropertyInfoValues<bool>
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
            AttributeProviderFactory = () => typeof(BaseDto).GetProperty("IsNew", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(bool), Array.Empty<Type>(), null)
        };
        array[6] = JsonMetadataServices.CreatePropertyInfo(options, jsonPropertyInfoValues7);
        return array;
    }

    /// <summary>
    /// This fast path writes only the five members that are not ignored, and it must stay in step
    /// with SimpleDtoPropInit, because a property added there will not appear here on its own.
    /// </summary>
    private void SimpleDtoSerializeHandler(Utf8JsonWriter writer, SimpleDto value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();

        if (value.Name != null)
        {
            writer.WriteString(PropName_Name, value.Name);
        }

        // Members declared on BaseDto are read through a cast to BaseDto, which matches the
        // declaring type recorded in the metadata above.
        int id = ((BaseDto)value).Id;
        // An Id of 0 is left out, so a SimpleDto that has not been assigned an Id is written
        // without an Id key.
        if (id != default(int))
        {
            writer.WriteNumber(PropName_Id, id);
        }

        if (((BaseDto)value).Text != null)
        {
            writer.WriteString(PropName_Text, ((BaseDto)value).Text);
        }

        if (((BaseDto)value).EntityLink != null)
        {
            writer.WriteString(PropName_EntityLink, ((BaseDto)value).EntityLink);
        }

        if (((BaseDto)value).EntityUrl != null)
        {
            writer.WriteString(PropName_EntityUrl, ((BaseDto)value).EntityUrl);
        }

        writer.WriteEndObject();
    }

    private JsonTypeInfo<TransportInspectionDto> Create_TransportInspectionDto(JsonSerializerOptions options)
    {
        // This follows the same pattern as Create_SimpleDto: a runtime converter for
        // TransportInspectionDto, if one is registered, replaces the generated metadata.
        if (!TryGetTypeInfoForRuntimeCustomConverter<TransportInspectionDto>(options, out JsonTypeInfo<TransportInspectionDto> jsonTypeInfo))
        {
            JsonObjectInfoValues<TransportInspectionDto> objectInfo = new JsonObjectInfoValues<TransportInspectionDto>
            {
                ObjectCreator = () => new TransportInspectionDto(),
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = (JsonSerializerContext _) => TransportInspectionDtoPropInit(options),
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = () => typeof(TransportInspectionDto).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Array.Empty<Type>(), null),
                SerializeHandler = TransportInspectionDtoSerializeHandler
            };
            // Property metadata is supplied lazily through TransportInspectionDtoPropInit, while
            // SerializeHandler gives a direct write path for when the options allow it.
            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
}
