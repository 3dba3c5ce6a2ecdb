/*
 * Supplies a combobox item DTO and a System.Text.Json serializer context that describes its JSON
 * shape without reflection-based discovery. ComboboxDto hides the two entity link properties from
 * JSON. ComboboxContext resolves metadata for ComboboxDto, List<ComboboxDto>, int and string, and
 * returns null for every other type. For each of these types it first checks the options'
 * Converters list and uses the first matching custom converter, if there is one. Otherwise it
 * builds metadata whose serialize handlers write the object directly: Name, then Id, then Text,
 * skipping null strings and a zero Id.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Common.Interfaces;

namespace Common.DTO;

/// <summary>
/// Its JSON carries only Name, Id and Text, because the serializer context ignores the remaining
/// inherited properties.
/// </summary>
public class ComboboxDto : SimpleDto, IContextSerializable
{
    public static JsonSerializerContext GetContext() => ComboboxContext.Default;

    /// <summary>
    /// The override exists so the attribute can mark the inherited link property as never
    /// serialized; the property metadata below repeats this with JsonIgnoreCondition.Always.
    /// </summary>
    [JsonIgnore]
    public override string EntityLink { get; set; } = string.Empty;
    [JsonIgnore]
    public override string EntityUrl { get; set; } = string.Empty;
}

#region CmboboxContext
[JsonSerializable(typeof(List<ComboboxDto>))]
[JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingDefault)]
internal sealed class ComboboxContext : JsonSerializerContext, IJsonTypeInfoResolver
{
    /// <summary>
    /// Holds the base options, which match the WhenWritingDefault condition on the class attribute.
    /// This instance is returned as GeneratedSerializerOptions.
    /// </summary>
    private readonly static JsonSerializerOptions s_defaultOptions = new()
    {
        DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingDefault
    };
    /// <summary>
    /// Default is built on a copy of the shared options rather than on s_defaultOptions itself, so
    /// the static instance is not the one passed to the base constructor.
    /// </summary>
    public static ComboboxContext Default { get; } = new(new JsonSerializerOptions(s_defaultOptions));
    protected override JsonSerializerOptions? GeneratedSerializerOptions { get; } = s_defaultOptions;
    /// <summary>
    /// Lets callers attach the context to their own options, for example with extra converters that
    /// the TryGet helper below will pick up.
    /// </summary>
    public ComboboxContext(JsonSerializerOptions options) : base(options)
    {
    }

    /// <summary>
    /// A converter registered for ComboboxDto in options replaces the whole object contract, so the
    /// creator, property list and fast serialize handler are only set up when no such converter
    /// exists.
    /// </summary>
    private JsonTypeInfo<ComboboxDto> Create_ComboboxDto(JsonSerializerOptions options)
    {
        // Metadata is built per options instance, because custom converters come from the options
        // passed in and not from the context's own options.
        if (!TryGetTypeInfoForRuntimeCustomConverter<ComboboxDto>(options, out JsonTypeInfo<ComboboxDto> jsonTypeInfo))
        {
            // Deserialization uses the parameterless constructor together with the property
            // setters from ComboboxDtoPropInit; serialization goes through
            // ComboboxDtoSerializeHandler.
            JsonObjectInfoValues<ComboboxDto> objectInfo = new()
            {
                ObjectCreator = () => new ComboboxDto(),
                PropertyMetadataInitializer = _ => ComboboxDtoPropInit(options),
                ConstructorAttributeProviderFactory = static () => typeof(ComboboxDto).GetConstructor(Array.Empty<Type>()),
                SerializeHandler = ComboboxDtoSerializeHandler
            };

            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<ComboboxDto>(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }

        // Marks this context as the source of the metadata in both branches, including when a
        // custom converter was found.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Describes all seven public properties visible on ComboboxDto, including inherited ones. Only
    /// Name, Id and Text get accessors; the other four are ignored Always.
    /// </summary>
    private static JsonPropertyInfo[] ComboboxDtoPropInit(JsonSerializerOptions options)
    {
        var properties = new JsonPropertyInfo[7];
        // EntityLink has no getter or setter here, so it is neither read from nor written to JSON.
        properties[0] = JsonMetadataServices.CreatePropertyInfo<string>(
                options,
                new JsonPropertyInfoValues<string>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = true,
                    DeclaringType = typeof(ComboboxDto),
                    Converter = null,
                    Getter = null,
                    Setter = null,
                    IgnoreCondition = JsonIgnoreCondition.Always,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = null,
                    PropertyName = nameof(ComboboxDto.EntityLink),
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(ComboboxDto).GetProperty(nameof(ComboboxDto.EntityLink), BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(string), Array.Empty<Type>(), null)
                });
        // Records that the property is declared non-nullable for both reading and writing.
        properties[0].IsGetNullable = false;
        properties[0].IsSetNullable = false;
        properties[1] = JsonMetadataServices.CreatePropertyInfo<string>(
                options,
                new JsonPropertyInfoValues<string>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = true,
                    DeclaringType = typeof(ComboboxDto),
                    Converter = null,
                    Getter = null,
                    Setter = null,
                    IgnoreCondition = JsonIgnoreCondition.Always,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = null,
                    PropertyName = nameof(ComboboxDto.EntityUrl),
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(ComboboxDto).GetProperty(nameof(ComboboxDto.EntityUrl), BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(string), Array.Empty<Type>(), null)
                });
        properties[1].IsGetNullable = false;
        properties[1].IsSetNullable = false;
        // Name is declared on SimpleDto, so the accessors cast to that type. Setting it assigns
        // the incoming value with a null-forgiving operator.
        properties[2] = JsonMetadataServices.CreatePropertyInfo<string>(
                options,
                new JsonPropertyInfoValues<string>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = true,
                    DeclaringType = typeof(SimpleDto),
                    Converter = null,
                    Getter = static (obj) => ((SimpleDto)obj).Name,
                    Setter = static (obj, value) => ((SimpleDto)obj).Name = value!,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = null,
                    PropertyName = nameof(SimpleDto.Name),
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(SimpleDto).GetProperty(nameof(SimpleDto.Name), BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(string), Array.Empty<Type>(), null)
                });
        properties[2].IsGetNullable = false;
        properties[2].IsSetNullable = false;
        // Id is an int, so no nullability flags are set for it.
        properties[3] = JsonMetadataServices.CreatePropertyInfo<int>(
                options,
                new JsonPropertyInfoValues<int>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = true,
                    DeclaringType = typeof(BaseDto),
                    Converter = null,
                    Getter = static (obj) => ((BaseDto)obj).Id,
                    Setter = static (obj, value) => ((BaseDto)obj).Id = value,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = null,
                    PropertyName = nameof(BaseDto.Id),
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(BaseDto).GetProperty(nameof(BaseDto.Id), BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(int), Array.Empty<Type>(), null)
                });
        // Text has a getter but no setter, so it is written on serialization and any "Text" in
        // incoming JSON is not applied to the object.
        properties[4] = JsonMetadataServices.CreatePropertyInfo<string>(
                options,
                new JsonPropertyInfoValues<string>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = true,
                    DeclaringType = typeof(BaseDto),
                    Converter = null,
                    Getter = static (obj) => ((BaseDto)obj).Text,
                    Setter = null,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = null,
                    PropertyName = nameof(BaseDto.Text),
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(BaseDto).GetProperty(nameof(BaseDto.Text), BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(string), Array.Empty<Type>(), null)
                });
        properties[4].IsGetNullable = false;
        // IdToString is ignored, so a string form of Id never reaches the JSON even though it is a
        // public property.
        properties[5] = JsonMetadataServices.CreatePropertyInfo<string>(
                options,
                new JsonPropertyInfoValues<string>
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
                    PropertyName = nameof(BaseDto.IdToString),
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(BaseDto).GetProperty(nameof(BaseDto.IdToString), BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(string), Array.Empty<Type>(), null)
                });
        properties[5].IsGetNullable = false;
        // IsNew is the only non-virtual property in the list and, like the other ignored ones, has
        // no accessors.
        properties[6] = JsonMetadataServices.CreatePropertyInfo<bool>(
                options,
                new JsonPropertyInfoValues<bool>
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
                    PropertyName = nameof(BaseDto.IsNew),
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(BaseDto).GetProperty(nameof(BaseDto.IsNew), BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(bool), Array.Empty<Type>(), null)
                });
        return properties;
    }

    /// <summary>
    /// Writes the object without the generic property loop, following WhenWritingDefault by hand.
    /// For example, Name "A", Id 0 and Text null produce {"Name":"A"}, while Id 5 adds "Id":5. An
    /// empty Name is still written as "" because only null is treated as the default for strings.
    /// </summary>
    private void ComboboxDtoSerializeHandler(Utf8JsonWriter writer, ComboboxDto? value)
    {
        // A null item, including a null element inside a list, becomes a JSON null rather than an
        // exception.
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();

        string? nameValue = value.Name;
        if (nameValue is not null)
        {
            writer.WriteString(PropName_Name, nameValue);
        }

        // Zero is the default for int, so an unsaved item with Id 0 produces no Id field at all.
        int idValue = value.Id;
        if (default(int) != idValue)
        {
            writer.WriteNumber(PropName_Id, idValue);
        }

        string? textValue = value.Text;
        if (textValue is not null)
        {
            writer.WriteString(PropName_Text, textValue);
        }

        writer.WriteEndObject();
    }

    /// <summary>
    /// As with the item type, a custom converter for the list type takes precedence over the
    /// built-in list contract.
    /// </summary>
    private JsonTypeInfo<List<ComboboxDto>> Create_ListComboboxDto(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter(options, out JsonTypeInfo<List<ComboboxDto>> jsonTypeInfo))
        {
            JsonCollectionInfoValues<List<ComboboxDto>> collectionInfo = new()
            {
                ObjectCreator = static () => new List<ComboboxDto>(),
                SerializeHandler = ListComboboxDtoSerializeHandler
            };

            jsonTypeInfo = JsonMetadataServices.CreateListInfo<List<ComboboxDto>, ComboboxDto>(options, collectionInfo);
            jsonTypeInfo.NumberHandling = null;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Writes the elements in index order by calling the item handler directly, so each element
    /// gets the same field skipping. An empty list becomes [] and a null list becomes null.
    /// </summary>
    private void ListComboboxDtoSerializeHandler(Utf8JsonWriter writer, List<ComboboxDto>? value)
    {
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartArray();
        for (int i = 0; i < value.Count; i++)
        {
            ComboboxDtoSerializeHandler(writer, value[i]);
        }
        writer.WriteEndArray();
    }

    /// <summary>
    /// Scalar metadata is needed because Id and the string properties refer to these types. The
    /// built-in converters are used unless options supply their own.
    /// </summary>
    private JsonTypeInfo<int> Create_Int32(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter(options, out JsonTypeInfo<int> jsonTypeInfo))
        {
            jsonTypeInfo = JsonMetadataServices.CreateValueInfo<int>(options, JsonMetadataServices.Int32Converter);
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    private JsonTypeInfo<string> Create_String(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter(options, out JsonTypeInfo<string> jsonTypeInfo))
        {
            jsonTypeInfo = JsonMetadataServices.CreateValueInfo<string>(options, JsonMetadataServices.StringConverter);
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Returns true with converter-backed metadata when options has a converter for the type.
    /// Otherwise it returns false with a null out value, which callers replace before using it.
    /// </summary>
    private static bool TryGetTypeInfoForRuntimeCustomConverter<TJsonMetadataType>(JsonSerializerOptions options, out JsonTypeInfo<TJsonMetadataType> jsonTypeInfo)
    {
        JsonConverter? converter = GetRuntimeConverterForType(typeof(TJsonMetadataType), options);
        if (converter != null)
        {
            jsonTypeInfo = JsonMetadataServices.CreateValueInfo<TJsonMetadataType>(options, converter);
            return true;
        }

        jsonTypeInfo = null!;
        return false;
    }

    /// <summary>
    /// Scans the converters in registration order and stops at the first one whose CanConvert
    /// accepts the type, so an earlier registration shadows a later one for the same type.
    /// </summary>
    private static JsonConverter? GetRuntimeConverterForType(Type type, JsonSerializerOptions options)
    {
        for (int i = 0; i < options.Converters.Count; i++)
        {
            JsonConverter? converter = options.Converters[i];
            if (converter != null && converter.CanConvert(type))
            {
                // Validation is skipped here because CanConvert has just returned true for this
                // type.
                return ExpandConverter(type, converter, options, validateCanConvert: false);
            }
        }

        return null;
    }

    /// <summary>
    /// A factory is resolved into the concrete converter for the type. A factory that returns null
    /// or another factory is rejected with an exception instead of being used as a value converter.
    /// </summary>
    private static JsonConverter ExpandConverter(Type type, JsonConverter converter, JsonSerializerOptions options, bool validateCanConvert = true)
    {
        if (validateCanConvert && !converter.CanConvert(type))
        {
            throw new InvalidOperationException(string.Format("The converter '{0}' is not compatible with the type '{1}'.", converter.GetType(), type));
        }

        if (converter is JsonConverterFactory jsonConverterFactory)
        {
            converter = jsonConverterFactory.CreateConverter(type, options);
            if (converter is null || converter is JsonConverterFactory)
            {
                throw new InvalidOperationException(string.Format("The converter '{0}' cannot return null or a JsonConverterFactory instance.", jsonConverterFactory.GetType()));
            }
        }

        return converter;
    }

    /// <summary>
    /// Answers through the context's own Options rather than calling the resolver method directly.
    /// The out value stays null when the type is not supported.
    /// </summary>
    public override JsonTypeInfo? GetTypeInfo(Type type)
    {
        Options.TryGetTypeInfo(type, out JsonTypeInfo? typeInfo);
        return typeInfo;
    }

    /// <summary>
    /// The type match must be exact: a derived type, an array, or any other collection of
    /// ComboboxDto is not handled and yields null.
    /// </summary>
    JsonTypeInfo? IJsonTypeInfoResolver.GetTypeInfo(Type type, JsonSerializerOptions options)
    {
        if (type == typeof(ComboboxDto))
        {
            return Create_ComboboxDto(options);
        }

        if (type == typeof(List<ComboboxDto>))
        {
            return Create_ListComboboxDto(options);
        }

        if (type == typeof(int))
        {
            return Create_Int32(options);
        }

        if (type == typeof(string))
        {
            return Create_String(options);
        }

        return null;
    }

    /// <summary>
    /// The property names are encoded once and reused by every write, so the handlers do not
    /// re-escape the names for each object.
    /// </summary>
    private static readonly JsonEncodedText PropName_Name = JsonEncodedText.Encode("Name");
    private static readonly JsonEncodedText PropName_Id = JsonEncodedText.Encode("Id");
    private static readonly JsonEncodedText PropName_Text = JsonEncodedText.Encode("Text");
}
#endregion CmboboxContext
