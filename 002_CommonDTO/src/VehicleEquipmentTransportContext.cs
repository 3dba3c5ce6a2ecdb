/*
 * Supplies System.Text.Json serialization metadata for VehicleEquipmentTransportDto and the types
 * it reaches, so that serialization does not rely on runtime reflection over those types. Each
 * Create_ method builds the JsonTypeInfo for one type. It first lets a converter registered at
 * runtime in the options take precedence, otherwise assembles value or object metadata, and in
 * both cases stamps this context as the originating resolver. Object types get their property
 * lists built lazily on first need, plus a direct-write serialize handler that omits default
 * values to match the WhenWritingDefault setting. Public accessors cache the options' type info in
 * private fields on first read.
 */
namespace Common.DTO;

[System.Text.Json.Serialization.JsonSerializable(typeof(Common.DTO.VehicleEquipmentTransportDto))]
[System.Text.Json.Serialization.JsonSourceGenerationOptions(DefaultIgnoreCondition=System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault)]
internal sealed partial class VehicleEquipmentTransportContext : System.Text.Json.Serialization.JsonSerializerContext, System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
{
    /// <summary>
    /// Returns metadata for bool, using a runtime converter from the options when one is registered
    /// for bool and the built-in BooleanConverter otherwise.
    /// </summary>
    private System.Text.Json.Serialization.Metadata.JsonTypeInfo<bool> Create_Boolean(System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<bool>(options, out System.Text.Json.Serialization.Metadata.JsonTypeInfo<bool> jsonTypeInfo))
        {
            jsonTypeInfo = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<bool>(options, System.Text.Json.Serialization.Metadata.JsonMetadataServices.BooleanConverter);
        }

        // Set after both branches so the returned info records this context as its source
        // whichever path produced it.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Each cache stays null until its matching accessor is first read; afterwards the same
    /// JsonTypeInfo instance is returned.
    /// </summary>
    private System.Text.Json.Serialization.Metadata.JsonTypeInfo<bool?>? _NullableBoolean;
    private System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Common.Enums.EntityType>? _EntityType;
    private System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Common.Enums.YesNoUnknown>? _YesNoUnknown;
    private System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Common.Enums.YesNoUnknown?>? _NullableYesNoUnknown;
    private System.Text.Json.Serialization.Metadata.JsonTypeInfo<System.DateTime?>? _NullableDateTime;
    private System.Text.Json.Serialization.Metadata.JsonTypeInfo<int?>? _NullableInt32;

    /// <summary>
    /// Defines a <see cref="System.Text.Json.Serialization.Metadata.JsonTypeInfo"/> for <see cref="bool?"/>.
    /// </summary>
    public System.Text.Json.Serialization.Metadata.JsonTypeInfo<bool?> NullableBoolean
    {
        // Resolves through Options.GetTypeInfo rather than calling Create_NullableBoolean
        // directly, so the options' own resolver chain and cache are consulted; the result is cast
        // to the generic form and stored for later reads.
        get => _NullableBoolean ?? (_NullableBoolean = (System.Text.Json.Serialization.Metadata.JsonTypeInfo<bool?>)Options.GetTypeInfo(typeof(bool?)));
    }

    private System.Text.Json.Serialization.Metadata.JsonTypeInfo<bool?> Create_NullableBoolean(System.Text.Json.JsonSerializerOptions options)
    {
        // A converter registered at runtime for bool? wins; only without one is the nullable
        // wrapper below built.
        if (!TryGetTypeInfoForRuntimeCustomConverter<bool?>(options, out System.Text.Json.Serialization.Metadata.JsonTypeInfo<bool?> jsonTypeInfo))
        {
            // GetNullableConverter wraps the bool converter from these options: a JSON null maps
            // to a null bool? and any other token is handed to the bool converter, so a custom
            // bool converter also governs bool?.
            System.Text.Json.Serialization.JsonConverter? customConverter = System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetNullableConverter<bool>(options);
            jsonTypeInfo = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<bool?>(options, customConverter);
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Builds object metadata for SimpleDto: creation through its parameterless constructor,
    /// properties from SimpleDtoPropInit, and SimpleDtoSerializeHandler for direct writes.
    /// </summary>
    private System.Text.Json.Serialization.Metadata.JsonTypeInfo<Common.DTO.SimpleDto> Create_SimpleDto(System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Common.DTO.SimpleDto>(options, out System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Common.DTO.SimpleDto> jsonTypeInfo))
        {
            var objectInfo = new System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Common.DTO.SimpleDto>
            {
                // With no parameterized-constructor creator, deserialization constructs an empty
                // SimpleDto and then assigns each property through its setter, so a property
                // without a setter cannot be filled from JSON.
                ObjectCreator = static () => new global::Common.DTO.SimpleDto(),
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = _ => SimpleDtoPropInit(options),
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = static () => typeof(global::Common.DTO.SimpleDto).GetConstructor(
                    bindingAttr : System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance,
                    binder : null,
                    types : System.Array.Empty<System.Type>(),
                    modifiers : null),
                SerializeHandler = SimpleDtoSerializeHandler
            };

            jsonTypeInfo = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Common.DTO.SimpleDto>(options, objectInfo);
            // A null NumberHandling leaves number handling to whatever the options specify.
            jsonTypeInfo.NumberHandling = null;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Returns seven property descriptions in a fixed order: Name declared on SimpleDto first, then
    /// the inherited BaseDto members Id, Text, IdToString, EntityLink, EntityUrl and IsNew. Getters
    /// and setters cast the object to the declaring type, so an instance of another type passed in
    /// would throw InvalidCastException.
    /// </summary>
    private static System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] SimpleDtoPropInit(System.Text.Json.JsonSerializerOptions options)
    {
        // The array length must equal the number of slots filled below; an unfilled slot would
        // leave a null entry in the list.
        var properties = new System.Text.Json.Serialization.Metadata.JsonPropertyInfo[7];

        var info0 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = true,
            DeclaringType = typeof(global::Common.DTO.SimpleDto),
            Converter = null,

            Getter = static obj => ((global::Common.DTO.SimpleDto)obj).Name,
            Setter = static (obj, value) => ((global::Common.DTO.SimpleDto)obj).Name = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Name",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Common.DTO.SimpleDto).GetProperty("Name",
                bindingAttr: System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance,
                binder: null,
                returnType: typeof(string),
                types: System.Array.Empty<System.Type>(),
                modifiers: null),
        };

        properties[0] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string?>(options, info0);
        // These flags feed the RespectNullableAnnotations option; when it is enabled, false means
        // writing or reading a null for this property is rejected.
        properties[0].IsGetNullable = false;
        properties[0].IsSetNullable = false;

        var info1 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = true,
            DeclaringType = typeof(global::Common.DTO.BaseDto),
            Converter = null,

            Getter = static obj => ((global::Common.DTO.BaseDto)obj).Id,
            Setter = static (obj, value) => ((global::Common.DTO.BaseDto)obj).Id = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Id",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseDto).GetProperty("Id",
                bindingAttr: System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance,
                binder: null,
                returnType: typeof(int),
                types: System.Array.Empty<System.Type>(),
                modifiers: null),
        };

        // Id is an int, so no nullability flags are set for it.
        properties[1] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int>(options, info1);

        // Text has a getter but no setter, so its value can be written to JSON but a Text value in
        // incoming JSON is never assigned to the object.
        var info2 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = true,
            DeclaringType = typeof(global::Common.DTO.BaseDto),
            Converter = null,

            Getter = static obj => ((global::Common.DTO.BaseDto)obj).Text,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Text",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseDto).GetProperty("Text",
                bindingAttr: System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance,
                binder: null,
                returnType: typeof(string),
                types: System.Array.Empty<System.Type>(),
                modifiers: null),
        };

        properties[2] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info2);
        properties[2].IsGetNullable = false;

        // IdToString is listed with JsonIgnoreCondition.Always and no accessors, so the ignore
        // setting is recorded in the metadata while the property is never read or written.
        var info3 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = true,
            DeclaringType = typeof(global::Common.DTO.BaseDto),
            Converter = null,

            Getter = null,
            Setter = null,
            IgnoreCondition = System.Text.Json.Serialization.JsonIgnoreCondition.Always,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "IdToString",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseDto).GetProperty("IdToString",
                bindingAttr: System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance,
                binder: null,
                returnType: typeof(string),
                types: System.Array.Empty<System.Type>(),
                modifiers: null),
        };

        properties[3] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info3);
        properties[3].IsGetNullable = false;

        var info4 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = true,
            DeclaringType = typeof(global::Common.DTO.BaseDto),
            Converter = null,

            Getter = static obj => ((global::Common.DTO.BaseDto)obj).EntityLink,
            Setter = static (obj, value) => ((global::Common.DTO.BaseDto)obj).EntityLink = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "EntityLink",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseDto).GetProperty("EntityLink",
                bindingAttr: System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance,
                binder: null,
                returnType: typeof(string),
                types: System.Array.Empty<System.Type>(),
                modifiers: null),
        };

        properties[4] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string?>(options, info4);
        properties[4].IsGetNullable = false;
        properties[4].IsSetNullable = false;

        var info5 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = true,
            DeclaringType = typeof(global::Common.DTO.BaseDto),
            Converter = null,

            Getter = static obj => ((global::Common.DTO.BaseDto)obj).EntityUrl,
            Setter = static (obj, value) => ((global::Common.DTO.BaseDto)obj).EntityUrl = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "EntityUrl",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseDto).GetProperty("EntityUrl",
                bindingAttr: System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance,
                binder: null,
                returnType: typeof(string),
                types: System.Array.Empty<System.Type>(),
                modifiers: null),
        };

        properties[5] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string?>(options, info5);
        properties[5].IsGetNullable = false;
        properties[5].IsSetNullable = false;

        // IsNew is likewise always ignored; unlike the other entries it is marked non-virtual.
        var info6 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Common.DTO.BaseDto),
            Converter = null,

            Getter = null,
            Setter = null,
            IgnoreCondition = System.Text.Json.Serialization.JsonIgnoreCondition.Always,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "IsNew",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseDto).GetProperty("IsNew",
                bindingAttr: System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance,
                binder: null,
                returnType: typeof(bool),
                types: System.Array.Empty<System.Type>(),
                modifiers: null),
        };

        properties[6] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<bool>(options, info6);

        return properties;
    }

    /// <summary>
    /// Writes a SimpleDto straight to the writer, skipping each property whose value equals its
    /// default. For example, Name null, Id 0, Text "x" and both link fields null produce
    /// {"Text":"x"}. IdToString and IsNew are never emitted, matching their Always ignore
    /// condition.
    /// </summary>
    private void SimpleDtoSerializeHandler(System.Text.Json.Utf8JsonWriter writer, global::Common.DTO.SimpleDto? value)
    {
        // A null instance becomes a JSON null literal rather than an empty object.
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        // Start and end calls must stay paired; any early return between them would leave the
        // writer in an unbalanced state.
        writer.WriteStartObject();
        // Emit value for 'Name'
        string?
        nameValue = value.Name;
        // Only null is the default for a string, so an empty Name is still written as "Name":"".
        if (null != nameValue)
        {
            writer.WriteString(PropName_Name, nameValue);
        }

        // Emit value for 'Id'
        int
        idValue = ((global::Common.DTO.BaseDto)value).Id;
        // Id is compared with the int default: an Id of 0 is omitted, while an Id of 5 writes
        // "Id":5, so a reader cannot tell a zero Id from an absent one.
        if (!global::System.Collections.Generic.EqualityComparer<int>.Default.Equals(default, idValue))
        {
            writer.WriteNumber(PropName_Id, idValue);
        }

        // Emit value for 'Text'
        string?
        textValue = ((global::Common.DTO.BaseDto)value).Text;
        // Text is read through the BaseDto cast; a null value is skipped just like Name.
        if (null != textValue)
        {
            writer.WriteString(PropName_Text, textValue);
        }

        // Emit value for 'EntityLink'
        string?
        entityLinkValue = ((global::Common.DTO.BaseDto)value).EntityLink;
        // EntityLink and EntityUrl follow the same rule: written when not null, omitted when null.
        if (null != entityLinkValue)
        {
            writer.WriteString(PropName_EntityLink, entityLinkValue);
        }

        // Emit value for 'EntityUrl'
        string?
        entityUrlValue = ((global::Common.DTO.BaseDto)value).EntityUrl;
        if (null != entityUrlValue)
        {
            writer.WriteString(PropName_EntityUrl, entityUrlValue);
        }

        // Closes the object opened at the start of the handler; nothing is written after it.
        writer.WriteEndObject();
    }

    /// <summary>
    /// Same construction as Create_SimpleDto for VehicleEquipmentDto: parameterless creation, lazy
    /// properties from VehicleEquipmentDtoPropInit and direct writes through
    /// VehicleEquipmentDtoSerializeHandler, unless a runtime converter for the type is registered.
    /// </summary>
    private System.Text.Json.Serialization.Metadata.JsonTypeInfo<Common.DTO.VehicleEquipmentDto> Create_VehicleEquipmentDto(System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Common.DTO.VehicleEquipmentDto>(options, out System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Common.DTO.VehicleEquipmentDto> jsonTypeInfo))
        {
            var objectInfo = new System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Common.DTO.VehicleEquipmentDto>
            {
                ObjectCreator = static () => new global::Common.DTO.VehicleEquipmentDto(),
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = _ => VehicleEquipmentDtoPropInit(options),
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = static () => typeof(global::Common.DTO.VehicleEquipmentDto).GetConstructor(
                    bindingAttr : System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance,
                    binder : null,
                    types : System.Array.Empty<System.Type>(),
                    modifiers : null),
                SerializeHandler = VehicleEquipmentDtoSerializeHandler
            };

            jsonTypeInfo = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Common.DTO.VehicleEquipmentDto>(options, objectInfo);
            // Leaves number handling for this type to the options instead of fixing it here.
            jsonTypeInfo.NumberHandling = null;
        }

        // Stamped whether the info came from a runtime converter or from the object metadata built
        // above.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
}
