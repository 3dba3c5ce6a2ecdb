using System.Collections.Generic;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Common.DTO;
[JsonSerializable(typeof(List<TicketTemplateDto>))]
[JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingDefault)]
internal sealed partial class TicketTemplateContext : JsonSerializerContext
{
    private JsonTypeInfo<DepartmentShortDto> Create_DepartmentShortDto(JsonSerializerOptions options)
    {
        // If the options carry a runtime converter for this type, that converter's info is used as
        // it is. The generated metadata and the fast-path handler are then bypassed.
        if (!TryGetTypeInfoForRuntimeCustomConverter<DepartmentShortDto>(options, out JsonTypeInfo<DepartmentShortDto> jsonTypeInfo))
        {
            JsonObjectInfoValues<DepartmentShortDto> objectInfo = new JsonObjectInfoValues<DepartmentShortDto>
            {
                ObjectCreator = () => new DepartmentShortDto(),
                PropertyMetadataInitializer = (JsonSerializerContext _) => DepartmentShortDtoPropInit(options),
                ConstructorAttributeProviderFactory = () => typeof(DepartmentShortDto).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, System.Array.Empty<System.Type>(), null),
                SerializeHandler = DepartmentShortDtoSerializeHandler
            };
            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
            // Clears per-type number handling, so numbers follow the options only. Quoted numbers
            // are therefore read or written only if the options allow it.
            jsonTypeInfo.NumberHandling = null;
        }
        // Set on both paths, so the returned info is always tied to this context, even when it
        // came from a custom converter.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
    /// <summary>
    /// Builds metadata for all eight members, own and inherited, in a fixed order. Own members come
    /// first, then those declared on BaseDto. That order is the order used when writing through
    /// metadata.
    /// </summary>
    private static JsonPropertyInfo[] DepartmentShortDtoPropInit(JsonSerializerOptions options)
    {
        // The size must equal the number of members filled in below. An extra slot would be left
        // null, and a missing one would throw when indexing.
        JsonPropertyInfo[] array = new JsonPropertyInfo[8];
        JsonPropertyInfoValues<string> info = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(DepartmentShortDto),
            Converter = null,
            Getter = (object obj) => ((DepartmentShortDto)obj).Name,
            Setter = delegate(object obj, string value)
            {
                ((DepartmentShortDto)obj).Name = value;
            },
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Name",
            JsonPropertyName = null,
            AttributeProviderFactory = () => typeof(DepartmentShortDto).GetProperty("Name", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(string), System.Array.Empty<System.Type>(), null)
        };
        array[0] = JsonMetadataServices.CreatePropertyInfo(options, info);
        JsonPropertyInfoValues<int> info2 = new JsonPropertyInfoValues<int>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(DepartmentShortDto),
            Converter = null,
            Getter = (object obj) => ((DepartmentShortDto)obj).FinancialResponsibilityCenterId,
            Setter = delegate(object obj, int value)
            {
                ((DepartmentShortDto)obj).FinancialResponsibilityCenterId = value;
            },
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "FinancialResponsibilityCenterId",
            JsonPropertyName = null,
            AttributeProviderFactory = () => typeof(DepartmentShortDto).GetProperty("FinancialResponsibilityCenterId", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(int), System.Array.Empty<System.Type>(), null)
        };
        array[1] = JsonMetadataServices.CreatePropertyInfo(options, info2);
        // Id is declared on BaseDto and is virtual. The getter casts to BaseDto, so an override in
        // DepartmentShortDto is still the one called.
        JsonPropertyInfoValues<int> info3 = new JsonPropertyInfoValues<int>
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
            AttributeProviderFactory = () => typeof(BaseDto).GetProperty("Id", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(int), System.Array.Empty<System.Type>(), null)
        };
        array[2] = JsonMetadataServices.CreatePropertyInfo(options, info3);
        // Text has a getter but no setter here. It is written out but ignored on reading, so a
        // value in the input never reaches the object.
        JsonPropertyInfoValues<string> info4 = new JsonPropertyInfoValues<string>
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
            AttributeProviderFactory = () => typeof(BaseDto).GetProperty("Text", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(string), System.Array.Empty<System.Type>(), null)
        };
        array[3] = JsonMetadataServices.CreatePropertyInfo(options, info4);
        // Marks the getter as never returning null for nullable-annotation checks. This only
        // matters if RespectNullableAnnotations is turned on in the options.
        array[3].IsGetNullable = false;
        // IdToString is always ignored and has no accessors, so it is never read or written. It is
        // kept only so that attribute lookup and member order stay complete.
        JsonPropertyInfoValues<string> info5 = new JsonPropertyInfoValues<string>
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
            AttributeProviderFactory = () => typeof(BaseDto).GetProperty("IdToString", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(string), System.Array.Empty<System.Type>(), null)
        };
        array[4] = JsonMetadataServices.CreatePropertyInfo(options, info5);
        array[4].IsGetNullable = false;
        JsonPropertyInfoValues<string> info6 = new JsonPropertyInfoValues<string>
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
            AttributeProviderFactory = () => typeof(BaseDto).GetProperty("EntityLink", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(string), System.Array.Empty<System.Type>(), null)
        };
        // EntityLink is declared non-nullable both ways. With RespectNullableAnnotations on, an
        // explicit null in the input makes reading fail, and a null value makes writing fail.
        array[5] = JsonMetadataServices.CreatePropertyInfo(options, info6);
        array[5].IsGetNullable = false;
        array[5].IsSetNullable = false;
        JsonPropertyInfoValues<string> info7 = new JsonPropertyInfoValues<string>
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
            AttributeProviderFactory = () => typeof(BaseDto).GetProperty("EntityUrl", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(string), System.Array.Empty<System.Type>(), null)
        };
        array[6] = JsonMetadataServices.CreatePropertyInfo(options, info7);
        array[6].IsGetNullable = false;
        array[6].IsSetNullable = false;
        // IsNew is always ignored like IdToString, so it keeps its default after reading.
        JsonPropertyInfoValues<bool> info8 = new JsonPropertyInfoValues<bool>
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
            AttributeProviderFactory = () => typeof(BaseDto).GetProperty("IsNew", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(bool), System.Array.Empty<System.Type>(), null)
        };
        array[7] = JsonMetadataServices.CreatePropertyInfo(options, info8);
        return array;
    }
    /// <summary>
    /// Writes the object directly, without going through the property metadata. This has to stay in
    /// line with DepartmentShortDtoPropInit and with the WhenWritingDefault option. A property
    /// added to one but not the other is written on one path and not the other. Ignored members
    /// such as IdToString and IsNew are never written here.
    /// </summary>
    private void DepartmentShortDtoSerializeHandler(Utf8JsonWriter writer, DepartmentShortDto value)
    {
        // A null department inside a template is written as a JSON null, not skipped. The skipping
        // rule applies only to properties.
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }
        writer.WriteStartObject();
        string name = value.Name;
        // A null string is skipped rather than written as null. An empty string is still written,
        // because only null is the default for a reference type.
        if (name != null)
        {
            writer.WriteString(PropName_Name, name);
        }
        int financialResponsibilityCenterId = value.FinancialResponsibilityCenterId;
        // A value of zero is left out, as WhenWritingDefault requires. For example, a department
        // with Id 5 and FinancialResponsibilityCenterId 0 is written as {"Id":5}. On reading, a
        // missing member leaves the default of 0, so zero and "not sent" cannot be told apart.
        if (!EqualityComparer<int>.Default.Equals(0, financialResponsibilityCenterId))
        {
            writer.WriteNumber(PropName_FinancialResponsibilityCenterId, financialResponsibilityCenterId);
        }
        int id = value.Id;
        if (!EqualityComparer<int>.Default.Equals(0, id))
        {
            writer.WriteNumber(PropName_Id, id);
        }
        string text = value.Text;
        if (text != null)
        {
            writer.WriteString(PropName_Text, text);
        }
        string entityLink = value.EntityLink;
        if (entityLink != null)
        {
            writer.WriteString(PropName_EntityLink, entityLink);
        }
        string entityUrl = value.EntityUrl;
        if (entityUrl != null)
        {
            writer.WriteString(PropName_EntityUrl, entityUrl);
        }
        writer.WriteEndObject();
    }
    /// <summary>
    /// Same shape as Create_DepartmentShortDto, but for EmployeeShortDto. The same rules apply to
    /// converters, number handling and the originating resolver.
    /// </summary>
    private JsonTypeInfo<EmployeeShortDto> Create_EmployeeShortDto(JsonSerializerOptions options)
    {
        // A runtime converter in the options takes priority over the generated metadata for
        // employees as well.
        if (!TryGetTypeInfoForRuntimeCustomConverter<EmployeeShortDto>(options, out JsonTypeInfo<EmployeeShortDto> jsonTypeInfo))
        {
            JsonObjectInfoValues<EmployeeShortDto> objectInfo = new JsonObjectInfoValues<EmployeeShortDto>
            {
                ObjectCreator = () => new EmployeeShortDto(),
                PropertyMetadataInitializer = (JsonSerializerContext _) => EmployeeShortDtoPropInit(options),
                ConstructorAttributeProviderFactory = () => typeof(EmployeeShortDto).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, System.Array.Empty<System.Type>(), null),
                SerializeHandler = EmployeeShortDtoSerializeHandler
            };
            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
}
