#pragma warning disable CS0618 // Type or member is obsolete

namespace Common.DTO;

internal sealed partial class TransportFailureContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
{
    /// <summary>
    /// Writes one EmployeeShortDto as a JSON object, or a JSON null for a null reference. A field
    /// is left out when it is null or equals its type's default, so a reader sees no key rather
    /// than "null", 0 or false. For example, an employee with Id 0, DepartmentId 0 and IsActive
    /// false is written with none of those three keys. Anything reading this output has to treat a
    /// missing key as the default value.
    /// </summary>
    private void EmployeeShortDtoSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Common.DTO.EmployeeShortDto? value)
    {
        // A null record becomes a bare JSON null and no object is opened. This keeps start/end
        // calls balanced on the writer.
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        // Every WriteStartObject here is matched by the single WriteEndObject at the end. Each
        // early skip only leaves out one property and never closes the object.
        writer.WriteStartObject();

        string? __value_Name = value.Name;
        if (__value_Name is not (null))
        {
            writer.WriteString(PropName_Name, __value_Name);
        }

        string? __value_Login = value.Login;
        if (__value_Login is not (null))
        {
            writer.WriteString(PropName_Login, __value_Login);
        }

        string? __value_Email = value.Email;
        if (__value_Email is not (null))
        {
            writer.WriteString(PropName_Email, __value_Email);
        }

        bool __value_IsActive = value.IsActive;
        // A bool is compared against default(false), so only true is written. A false IsActive and
        // an absent IsActive read back the same.
        if (global::System.Collections.Generic.EqualityComparer<bool>.Default.Equals(default, __value_IsActive) != true)
        {
            writer.WriteBoolean(PropName_IsActive, __value_IsActive);
        }

        // The nested department goes through its own handler on the same writer. That handler
        // writes the value after the property name set just before it. A null department leaves
        // out both the name and the value.
        global::Common.DTO.DepartmentShortDto? __value_PostDepartment = value.PostDepartment;
        if (__value_PostDepartment is not (null))
        {
            writer.WritePropertyName(PropName_PostDepartment);
            DepartmentShortDtoSerializeHandler(writer, __value_PostDepartment);
        }

        string? __value_InternalNumber = value.InternalNumber;
        if (__value_InternalNumber is not (null))
        {
            writer.WriteString(PropName_InternalNumber, __value_InternalNumber);
        }

        string? __value_DepartmentName = value.DepartmentName;
        if (__value_DepartmentName is not (null))
        {
            writer.WriteString(PropName_DepartmentName, __value_DepartmentName);
        }

        int __value_DepartmentId = value.DepartmentId;
        // A DepartmentId of 0 is treated as "not set" and left out. Any real department numbered 0
        // would therefore vanish from the output.
        if (global::System.Collections.Generic.EqualityComparer<int>.Default.Equals(default, __value_DepartmentId) != true)
        {
            writer.WriteNumber(PropName_DepartmentId, __value_DepartmentId);
        }

        string? __value_Initials = value.Initials;
        if (__value_Initials is not (null))
        {
            writer.WriteString(PropName_Initials, __value_Initials);
        }

        string? __value_NameWithLogin = value.NameWithLogin;
        if (__value_NameWithLogin is not (null))
        {
            writer.WriteString(PropName_NameWithLogin, __value_NameWithLogin);
        }

        // Unlike the ints above, PostId is nullable. It is left out only when it has no value, so
        // a PostId of 0 is still written as 0.
        int? __value_PostId = value.PostId;
        if (__value_PostId.HasValue)
        {
            writer.WritePropertyName(PropName_PostId);
            // The name is written first, then the value through the NullableInt32 type info. The
            // value is already known to be present here, so a null is never emitted for this key.
            global::System.Text.Json.JsonSerializer.Serialize(writer, __value_PostId, NullableInt32);
        }

        string? __value_SlackLogin = value.SlackLogin;
        if (__value_SlackLogin is not (null))
        {
            writer.WriteString(PropName_SlackLogin, __value_SlackLogin);
        }

        bool __value_TypeEmployeeNeedTicketProject = value.TypeEmployeeNeedTicketProject;
        // As with IsActive, only a true value is written.
        if (global::System.Collections.Generic.EqualityComparer<bool>.Default.Equals(default, __value_TypeEmployeeNeedTicketProject) != true)
        {
            writer.WriteBoolean(PropName_TypeEmployeeNeedTicketProject, __value_TypeEmployeeNeedTicketProject);
        }

        string? __value_CardUrlLink = value.CardUrlLink;
        if (__value_CardUrlLink is not (null))
        {
            writer.WriteString(PropName_CardUrlLink, __value_CardUrlLink);
        }

        // Id comes from the base record and is written after the employee's own fields. The key
        // order in the output follows the order of these blocks, not the order the class declares
        // them.
        int __value_Id = value.Id;
        if (global::System.Collections.Generic.EqualityComparer<int>.Default.Equals(default, __value_Id) != true)
        {
            writer.WriteNumber(PropName_Id, __value_Id);
        }

        string? __value_Text = value.Text;
        if (__value_Text is not (null))
        {
            writer.WriteString(PropName_Text, __value_Text);
        }

        string? __value_EntityLink = value.EntityLink;
        if (__value_EntityLink is not (null))
        {
            writer.WriteString(PropName_EntityLink, __value_EntityLink);
        }

        string? __value_EntityUrl = value.EntityUrl;
        if (__value_EntityUrl is not (null))
        {
            writer.WriteString(PropName_EntityUrl, __value_EntityUrl);
        }

        // Closes the object opened above. No key is written after this point.
        writer.WriteEndObject();
    }

    /// <summary>
    /// Builds the metadata for PartStatusDto. If the options already hold a custom converter for
    /// this type, that converter's info is returned and none of the object metadata below is built.
    /// Either way the result is tagged as coming from this context.
    /// </summary>
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Common.DTO.PartStatusDto> Create_PartStatusDto(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Common.DTO.PartStatusDto>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Common.DTO.PartStatusDto> jsonTypeInfo))
        {
            // Creation needs the parameterless constructor, since no parameterized creator is
            // given. The property list is built lazily from the same options captured here.
            global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Common.DTO.PartStatusDto> objectInfo = new()
            {
                ObjectCreator = static () => new global::Common.DTO.PartStatusDto(),
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = _ => PartStatusDtoPropInit(options),
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = static () => typeof(global::Common.DTO.PartStatusDto).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, global::System.Array.Empty<global::System.Type>(), null),
                SerializeHandler = PartStatusDtoSerializeHandler
            };

            // The number-handling default means numbers are read and written only as JSON numbers,
            // not quoted strings.
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Common.DTO.PartStatusDto>(options, objectInfo);
            jsonTypeInfo.NumberHandling = default;
        }

        // Set on both paths so the type info reports this context as its resolver, including when
        // a runtime converter supplied it.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Produces the property list for PartStatusDto. The array length of 13 must equal the number
    /// of entries filled in below. Adding or removing a property means changing both the size and
    /// the indexes.
    /// </summary>
    private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] PartStatusDtoPropInit(global::System.Text.Json.JsonSerializerOptions options)
    {
        // Entries 0 to 5 belong to PartStatusDto itself, entry 6 is declared on SimpleDto, and
        // entries 7 to 12 come from BaseDto.
        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[13];

        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string> propInfo0 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = true,
            DeclaringType = typeof(global::Common.DTO.PartStatusDto),
            Converter = null,
            Getter = static obj => ((global::Common.DTO.PartStatusDto)obj).Name,
            Setter = static (obj, value) => ((global::Common.DTO.PartStatusDto)obj).Name = value!,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Name",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Common.DTO.PartStatusDto).GetProperty(
                "Name",
                global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic,
                null,
                typeof(string),
                global::System.Array.Empty<global::System.Type>(),
                null)
        };

        // The non-nullable flags mark Name as a string that should not be null when read or
        // written. With the options' nullable-annotation checking turned on, a null here fails
        // instead of passing through.
        properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, propInfo0);
        // The "!" in the setter only silences the compiler's nullable warning. It does not reject
        // null at run time.
        properties[0].IsGetNullable = false;
        properties[0].IsSetNullable = false;

        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int> propInfo1 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Common.DTO.PartStatusDto),
            Converter = null,
            Getter = static obj => ((global::Common.DTO.PartStatusDto)obj).Priority,
            Setter = static (obj, value) => ((global::Common.DTO.PartStatusDto)obj).Priority = value!,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Priority",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Common.DTO.PartStatusDto).GetProperty(
                "Priority",
                global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic,
                null,
                typeof(int),
                global::System.Array.Empty<global::System.Type>(),
                null)
        };

        // Priority is a plain int, so no nullability flags are needed.
        properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, propInfo1);

        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Common.DTO.SimpleDto?> propInfo2 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Common.DTO.PartStatusDto),
            Converter = null,
            Getter = static obj => ((global::Common.DTO.PartStatusDto)obj).Color,
            Setter = static (obj, value) => ((global::Common.DTO.PartStatusDto)obj).Color = value!,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Color",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Common.DTO.PartStatusDto).GetProperty(
                "Color",
                global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic,
                null,
                typeof(global::Common.DTO.SimpleDto),
                global::System.Array.Empty<global::System.Type>(),
                null)
        };

        // Color is a nullable reference. It is left without the non-nullable flags, so null is
        // accepted both ways.
        properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, propInfo2);

        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string> propInfo3 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Common.DTO.PartStatusDto),
            Converter = null,
            Getter = static obj => ((global::Common.DTO.PartStatusDto)obj).ColorName,
            Setter = static (obj, value) => ((global::Common.DTO.PartStatusDto)obj).ColorName = value!,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "ColorName",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Common.DTO.PartStatusDto).GetProperty(
                "ColorName",
                global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic,
                null,
                typeof(string),
                global::System.Array.Empty<global::System.Type>(),
                null)
        };

        properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, propInfo3);
        properties[3].IsGetNullable = false;
        properties[3].IsSetNullable = false;

        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string> propInfo4 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Common.DTO.PartStatusDto),
            Converter = null,
            Getter = static obj => ((global::Common.DTO.PartStatusDto)obj).ColorColorValue,
            Setter = static (obj, value) => ((global::Common.DTO.PartStatusDto)obj).ColorColorValue = value!,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "ColorColorValue",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Common.DTO.PartStatusDto).GetProperty(
                "ColorColorValue",
                global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic,
                null,
                typeof(string),
                global::System.Array.Empty<global::System.Type>(),
                null)
        };

        properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, propInfo4);
        properties[4].IsGetNullable = false;
        properties[4].IsSetNullable = false;

        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool> propInfo5 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Common.DTO.PartStatusDto),
            Converter = null,
            Getter = static obj => ((global::Common.DTO.PartStatusDto)obj).LookForSupplier,
            Setter = static (obj, value) => ((global::Common.DTO.PartStatusDto)obj).LookForSupplier = value!,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "LookForSupplier",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Common.DTO.PartStatusDto).GetProperty(
                "LookForSupplier",
                global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic,
                null,
                typeof(bool),
                global::System.Array.Empty<global::System.Type>(),
                null)
        };

        properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, propInfo5);

        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string> propInfo6 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = true,
            DeclaringType = typeof(global::Common.DTO.SimpleDto),
            Converter = null,
            Getter = static obj => ((global::Common.DTO.SimpleDto)obj).Name,
            Setter = static (obj, value) => ((global::Common.DTO.SimpleDto)obj).Name = value!,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Name",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Common.DTO.SimpleDto).GetProperty(
                "Name",
                global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic,
                null,
                typeof(string),
                global::System.Array.Empty<global::System.Type>(),
                null)
        };

        // This Name entry's getter and setter cast the object to SimpleDto. They work only for
        // instances of that type.
        properties[6] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, propInfo6);
        properties[6].IsGetNullable = false;
        properties[6].IsSetNullable = false;

        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int> propInfo7 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = true,
            DeclaringType = typeof(global::Common.DTO.BaseDto),
            Converter = null,
            Getter = static obj => ((global::Common.DTO.BaseDto)obj).Id,
            Setter = static (obj, value) => ((global::Common.DTO.BaseDto)obj).Id = value,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Id",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseDto).GetProperty(
                "Id",
                global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic,
                null,
                typeof(int),
                global::System.Array.Empty<global::System.Type>(),
                null)
        };

        // Id has a normal setter, so it is filled in on reading like the other properties.
        properties[7] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, propInfo7);

        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string> propInfo8 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = true,
            DeclaringType = typeof(global::Common.DTO.BaseDto),
            Converter = null,
            Getter = static obj => ((global::Common.DTO.BaseDto)obj).Text,
            Setter = null,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Text",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseDto).GetProperty(
                "Text",
                global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic,
                null,
                typeof(string),
                global::System.Array.Empty<global::System.Type>(),
                null)
        };

        // Text has a getter but no setter. It can be written but is never filled in when reading,
        // so only the getter side is marked non-nullable.
        properties[8] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, propInfo8);
        properties[8].IsGetNullable = false;

        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string> propInfo9 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = true,
            DeclaringType = typeof(global::Common.DTO.BaseDto),
            Converter = null,
            Getter = null,
            Setter = null,
            IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Always,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "IdToString",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseDto).GetProperty(
                "IdToString",
                global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic,
                null,
                typeof(string),
                global::System.Array.Empty<global::System.Type>(),
                null)
        };

        // IdToString is always ignored and has neither getter nor setter. It never shows up in the
        // JSON, but it stays in the list so the property is known and left out on purpose.
        properties[9] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, propInfo9);
        // The flag still marks the getter as non-nullable, even though the property is never read.
        properties[9].IsGetNullable = false;

        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string> propInfo10 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = true,
            DeclaringType = typeof(global::Common.DTO.BaseDto),
            Converter = null,
            Getter = static obj => ((global::Common.DTO.BaseDto)obj).EntityLink,
            Setter = static (obj, value) => ((global::Common.DTO.BaseDto)obj).EntityLink = value!,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "EntityLink",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseDto).GetProperty(
                "EntityLink",
                global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic,
                null,
                typeof(string),
                global::System.Array.Empty<global::System.Type>(),
                null)
        };

        // EntityLink and EntityUrl can be both read and written, so both directions are marked
        // non-nullable.
        properties[10] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, propInfo10);
        properties[10].IsGetNullable = false;
        properties[10].IsSetNullable = false;

        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string> propInfo11 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = true,
            DeclaringType = typeof(global::Common.DTO.BaseDto),
            Converter = null,
            Getter = static obj => ((global::Common.DTO.BaseDto)obj).EntityUrl,
            Setter = static (obj, value) => ((global::Common.DTO.BaseDto)obj).EntityUrl = value!,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "EntityUrl",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseDto).GetProperty(
                "EntityUrl",
                global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic,
                null,
                typeof(string),
                global::System.Array.Empty<global::System.Type>(),
                null)
        };

        properties[11] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, propInfo11);
        properties[11].IsGetNullable = false;
        properties[11].IsSetNullable = false;

        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool> propInfo12 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Common.DTO.BaseDto),
            Converter = null,
            Getter = null,
            Setter = null,
            IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Always,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "IsNew",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseDto).GetProperty(
                "IsNew",
                global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic,
                null,
                typeof(bool),
                global::System.Array.Empty<global::System.Type>(),
                null)
        };

        // IsNew is always ignored, like IdToString. It is never written or read.
        properties[12] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, propInfo12);
        return properties;
    }

    /// <summary>
    /// Writes one PartStatusDto using the same skip rules as the employee handler: null strings and
    /// the Color object are left out, and so are a Priority or Id of 0 and a false LookForSupplier.
    /// Only the properties the list marks as ignored are missing from this writer altogether.
    /// </summary>
    private void PartStatusDtoSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Common.DTO.PartStatusDto? value)
    {
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();

        string? __value_Name = value.Name;
        if (__value_Name is not (null))
        {
            writer.WriteString(PropName_Name, __value_Name);
        }

        int __value_Priority = value.Priority;
        // A Priority of 0 is left out, so a reader cannot tell "priority 0" apart from "no
        // priority" in the output.
        if (global::System.Collections.Generic.EqualityComparer<int>.Default.Equals(default, __value_Priority) != true)
        {
            writer.WriteNumber(PropName_Priority, __value_Priority);
        }

        global::Common.DTO.SimpleDto? __value_Color = value.Color;
        // Color is written as a nested object by the SimpleDto handler. The property name has to
        // come just before that call so the value belongs to it.
        if (__value_Color is not (null))
        {
            writer.WritePropertyName(PropName_Color);
            SimpleDtoSerializeHandler(writer, __value_Color);
        }

        string? __value_ColorName = value.ColorName;
        if (__value_ColorName is not (null))
        {
            writer.WriteString(PropName_ColorName, __value_ColorName);
        }

        string? __value_ColorColorValue = value.ColorColorValue;
        if (__value_ColorColorValue is not (null))
        {
            writer.WriteString(PropName_ColorColorValue, __value_ColorColorValue);
        }

        bool __value_LookForSupplier = value.LookForSupplier;
        if (global::System.Collections.Generic.EqualityComparer<bool>.Default.Equals(default, __value_LookForSupplier) != true)
        {
            writer.WriteBoolean(PropName_LookForSupplier, __value_LookForSupplier);
        }

        // The base-record fields come after the part-status fields, in the order Id, Text,
        // EntityLink, EntityUrl.
        int __value_Id = value.Id;
        if (global::System.Collections.Generic.EqualityComparer<int>.Default.Equals(default, __value_Id) != true)
        {
            writer.WriteNumber(PropName_Id, __value_Id);
        }

        string? __value_Text = value.Text;
        if (__value_Text is not (null))
        {
            writer.WriteString(PropName_Text, __value_Text);
        }

        string? __value_EntityLink = value.EntityLink;
        if (__value_EntityLink is not (null))
        {
            writer.WriteString(PropName_EntityLink, __value_EntityLink);
        }

        string? __value_EntityUrl = value.EntityUrl;
        if (__value_EntityUrl is not (null))
        {
            writer.WriteString(PropName_EntityUrl, __value_EntityUrl);
        }

        writer.WriteEndObject();
    }

    /// <summary>
    /// Builds the metadata for RepairComplexityDto with the same pattern as the PartStatusDto
    /// version. A runtime custom converter in the options takes priority over the object metadata
    /// built here.
    /// </summary>
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Common.DTO.RepairComplexityDto> Create_RepairComplexityDto(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Common.DTO.RepairComplexityDto>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Common.DTO.RepairComplexityDto> jsonTypeInfo))
        {
            // Uses the parameterless constructor. The property list comes from
            // RepairComplexityDtoPropInit and is built only when it is first needed.
            global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Common.DTO.RepairComplexityDto> objectInfo = new()
            {
                ObjectCreator = static () => new global::Common.DTO.RepairComplexityDto(),
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = _ => RepairComplexityDtoPropInit(options),
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = static () => typeof(global::Common.DTO.RepairComplexityDto).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, global::System.Array.Empty<global::System.Type>(), null),
                SerializeHandler = RepairComplexityDtoSerializeHandler
            };

            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Common.DTO.RepairComplexityDto>(options, objectInfo);
            jsonTypeInfo.NumberHandling = default;
        }

        // Tags the result with this context on both paths, the same as the other types.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
}
