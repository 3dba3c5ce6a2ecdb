using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Common.DTO;

internal sealed partial class RepairTransportContext : JsonSerializerContext
{
    /// <summary>
    /// Builds the serialization metadata for every JSON member of RepairDto, including the members
    /// declared on PipelineEntityDto and BaseDto, and returns it as one array for the context to
    /// attach to RepairDto's type info. The options passed in supply whatever each entry leaves
    /// unset: a null Converter means the converter for the property type comes from these options,
    /// a null NumberHandling means the options' number handling applies, and a null
    /// JsonPropertyName means PropertyName is run through the options' naming policy, if one is
    /// set. Each getter and setter casts the boxed object to its DeclaringType, so these entries
    /// only work for instances that are, or derive from, the type named there.
    /// </summary>
    private static JsonPropertyInfo[] RepairDtoPropInit(JsonSerializerOptions options)
    {
        var properties = new JsonPropertyInfo[]
        {
            JsonMetadataServices.CreatePropertyInfo<string>(options, new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(RepairDto),
                Converter = null,
                Getter = static obj => ((RepairDto)obj).Name,
                Setter = static (obj, value) => ((RepairDto)obj).Name = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Name",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(RepairDto).GetProperty("Name", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            }),
            JsonMetadataServices.CreatePropertyInfo<string>(options, new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(RepairDto),
                Converter = null,
                Getter = static obj => ((RepairDto)obj).EntityLinkForPopup,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "EntityLinkForPopup",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(RepairDto).GetProperty("EntityLinkForPopup", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            }),
            JsonMetadataServices.CreatePropertyInfo<string>(options, new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(RepairDto),
                Converter = null,
                Getter = static obj => ((RepairDto)obj).CreatedByCardUrlLink,
                Setter = static (obj, value) => ((RepairDto)obj).CreatedByCardUrlLink = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "CreatedByCardUrlLink",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(RepairDto).GetProperty("CreatedByCardUrlLink", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            }),
            JsonMetadataServices.CreatePropertyInfo<DateTime>(options, new JsonPropertyInfoValues<DateTime>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(RepairDto),
                Converter = null,
                Getter = static obj => ((RepairDto)obj).CreatedOn,
                Setter = static (obj, value) => ((RepairDto)obj).CreatedOn = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "CreatedOn",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(RepairDto).GetProperty("CreatedOn", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly, null, typeof(DateTime), global::System.Array.Empty<global::System.Type>(), null),
            }),
            JsonMetadataServices.CreatePropertyInfo<SimpleDto>(options, new JsonPropertyInfoValues<SimpleDto>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(RepairDto),
                Converter = null,
                Getter = static obj => ((RepairDto)obj).TransportVehicle,
                Setter = static (obj, value) => ((RepairDto)obj).TransportVehicle = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "TransportVehicle",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(RepairDto).GetProperty("TransportVehicle", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly, null, typeof(SimpleDto), global::System.Array.Empty<global::System.Type>(), null),
            }),
            JsonMetadataServices.CreatePropertyInfo<string>(options, new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(RepairDto),
                Converter = null,
                Getter = static obj => ((RepairDto)obj).TransportVehicleEntityLink,
                Setter = static (obj, value) => ((RepairDto)obj).TransportVehicleEntityLink = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "TransportVehicleEntityLink",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(RepairDto).GetProperty("TransportVehicleEntityLink", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            }),
            JsonMetadataServices.CreatePropertyInfo<string>(options, new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(RepairDto),
                Converter = null,
                Getter = static obj => ((RepairDto)obj).TransportVehicleColorName,
                Setter = static (obj, value) => ((RepairDto)obj).TransportVehicleColorName = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "TransportVehicleColorName",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(RepairDto).GetProperty("TransportVehicleColorName", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            }),
            JsonMetadataServices.CreatePropertyInfo<string>(options, new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(RepairDto),
                Converter = null,
                Getter = static obj => ((RepairDto)obj).TransportVehicleModelName,
                Setter = static (obj, value) => ((RepairDto)obj).TransportVehicleModelName = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "TransportVehicleModelName",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(RepairDto).GetProperty("TransportVehicleModelName", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            }),
            JsonMetadataServices.CreatePropertyInfo<string>(options, new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(RepairDto),
                Converter = null,
                Getter = static obj => ((RepairDto)obj).TransportVehicleNumber,
                Setter = static (obj, value) => ((RepairDto)obj).TransportVehicleNumber = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "TransportVehicleNumber",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(RepairDto).GetProperty("TransportVehicleNumber", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            }),
            JsonMetadataServices.CreatePropertyInfo<string>(options, new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(RepairDto),
                Converter = null,
                Getter = static obj => ((RepairDto)obj).TransportVehicleNumberCity,
                Setter = static (obj, value) => ((RepairDto)obj).TransportVehicleNumberCity = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "TransportVehicleNumberCity",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(RepairDto).GetProperty("TransportVehicleNumberCity", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            }),
            JsonMetadataServices.CreatePropertyInfo<int>(options, new JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(RepairDto),
                Converter = null,
                Getter = static obj => ((RepairDto)obj).TransportVehicleNumPlaces,
                Setter = static (obj, value) => ((RepairDto)obj).TransportVehicleNumPlaces = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "TransportVehicleNumPlaces",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(RepairDto).GetProperty("TransportVehicleNumPlaces", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly, null, typeof(int), global::System.Array.Empty<global::System.Type>(), null),
            }),
            JsonMetadataServices.CreatePropertyInfo<SimpleDto>(options, new JsonPropertyInfoValues<SimpleDto>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(RepairDto),
                Converter = null,
                Getter = static obj => ((RepairDto)obj).FirstDriver,
                Setter = static (obj, value) => ((RepairDto)obj).FirstDriver = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "FirstDriver",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(RepairDto).GetProperty("FirstDriver", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly, null, typeof(SimpleDto), global::System.Array.Empty<global::System.Type>(), null),
            }),
            JsonMetadataServices.CreatePropertyInfo<SimpleDto>(options, new JsonPropertyInfoValues<SimpleDto>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(RepairDto),
                Converter = null,
                Getter = static obj => ((RepairDto)obj).SecondDriver,
                Setter = static (obj, value) => ((RepairDto)obj).SecondDriver = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "SecondDriver",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(RepairDto).GetProperty("SecondDriver", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly, null, typeof(SimpleDto), global::System.Array.Empty<global::System.Type>(), null),
            }),
            JsonMetadataServices.CreatePropertyInfo<string>(options, new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(RepairDto),
                Converter = null,
                Getter = static obj => ((RepairDto)obj).FirstDriverCardUrlLink,
                Setter = static (obj, value) => ((RepairDto)obj).FirstDriverCardUrlLink = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "FirstDriverCardUrlLink",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(RepairDto).GetProperty("FirstDriverCardUrlLink", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            }),
            JsonMetadataServices.CreatePropertyInfo<string>(options, new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(RepairDto),
                Converter = null,
                Getter = static obj => ((RepairDto)obj).SecondDriverCardUrlLink,
                Setter = static (obj, value) => ((RepairDto)obj).SecondDriverCardUrlLink = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "SecondDriverCardUrlLink",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(RepairDto).GetProperty("SecondDriverCardUrlLink", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            }),
            JsonMetadataServices.CreatePropertyInfo<string>(options, new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(RepairDto),
                Converter = null,
                Getter = static obj => ((RepairDto)obj).TransportVehicleTransportModelTransportTypeNameWithNumber,
                Setter = static (obj, value) => ((RepairDto)obj).TransportVehicleTransportModelTransportTypeNameWithNumber = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "TransportVehicleTransportModelTransportTypeNameWithNumber",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(RepairDto).GetProperty("TransportVehicleTransportModelTransportTypeNameWithNumber", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            }),
            JsonMetadataServices.CreatePropertyInfo<string>(options, new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(RepairDto),
                Converter = null,
                Getter = static obj => ((RepairDto)obj).TransportVehicleTransportModelClusterTransportTransportCategoryNameWithNumber,
                Setter = static (obj, value) => ((RepairDto)obj).TransportVehicleTransportModelClusterTransportTransportCategoryNameWithNumber = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "TransportVehicleTransportModelClusterTransportTransportCategoryNameWithNumber",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(RepairDto).GetProperty("TransportVehicleTransportModelClusterTransportTransportCategoryNameWithNumber", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            }),
            JsonMetadataServices.CreatePropertyInfo<string>(options, new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(RepairDto),
                Converter = null,
                Getter = static obj => ((RepairDto)obj).TransportVehicleTransportModelTransportManufacturerName,
                Setter = static (obj, value) => ((RepairDto)obj).TransportVehicleTransportModelTransportManufacturerName = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "TransportVehicleTransportModelTransportManufacturerName",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(RepairDto).GetProperty("TransportVehicleTransportModelTransportManufacturerName", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            }),
            JsonMetadataServices.CreatePropertyInfo<string>(options, new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(RepairDto),
                Converter = null,
                Getter = static obj => ((RepairDto)obj).TransportVehicleLocationCityName,
                Setter = static (obj, value) => ((RepairDto)obj).TransportVehicleLocationCityName = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "TransportVehicleLocationCityName",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(RepairDto).GetProperty("TransportVehicleLocationCityName", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            }),
            JsonMetadataServices.CreatePropertyInfo<DateTime?>(options, new JsonPropertyInfoValues<DateTime?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(RepairDto),
                Converter = null,
                Getter = static obj => ((RepairDto)obj).DateFrom,
                Setter = static (obj, value) => ((RepairDto)obj).DateFrom = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "DateFrom",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(RepairDto).GetProperty("DateFrom", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly, null, typeof(DateTime?), global::System.Array.Empty<global::System.Type>(), null),
            }),
            JsonMetadataServices.CreatePropertyInfo<string>(options, new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(RepairDto),
                Converter = null,
                Getter = static obj => ((RepairDto)obj).DateFromString,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "DateFromString",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(RepairDto).GetProperty("DateFromString", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            }),
            JsonMetadataServices.CreatePropertyInfo<DateTime?>(options, new JsonPropertyInfoValues<DateTime?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(RepairDto),
                Converter = null,
                Getter = static obj => ((RepairDto)obj).DateTo,
                Setter = static (obj, value) => ((RepairDto)obj).DateTo = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "DateTo",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(RepairDto).GetProperty("DateTo", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly, null, typeof(DateTime?), global::System.Array.Empty<global::System.Type>(), null),
            }),
            JsonMetadataServices.CreatePropertyInfo<string>(options, new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(RepairDto),
                Converter = null,
                Getter = static obj => ((RepairDto)obj).DateToString,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "DateToString",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(RepairDto).GetProperty("DateToString", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            }),
            JsonMetadataServices.CreatePropertyInfo<string>(options, new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(RepairDto),
                Converter = null,
                Getter = static obj => ((RepairDto)obj).Comment,
                Setter = static (obj, value) => ((RepairDto)obj).Comment = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Comment",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(RepairDto).GetProperty("Comment", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            }),
            JsonMetadataServices.CreatePropertyInfo<SimpleDto>(options, new JsonPropertyInfoValues<SimpleDto>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(RepairDto),
                Converter = null,
                Getter = static obj => ((RepairDto)obj).RepairArea,
                Setter = static (obj, value) => ((RepairDto)obj).RepairArea = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "RepairArea",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(RepairDto).GetProperty("RepairArea", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly, null, typeof(SimpleDto), global::System.Array.Empty<global::System.Type>(), null),
            }),
            JsonMetadataServices.CreatePropertyInfo<string>(options, new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(RepairDto),
                Converter = null,
                Getter = static obj => ((RepairDto)obj).RepairAreaEntityLink,
                Setter = static (obj, value) => ((RepairDto)obj).RepairAreaEntityLink = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "RepairAreaEntityLink",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(RepairDto).GetProperty("RepairAreaEntityLink", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            }),
            JsonMetadataServices.CreatePropertyInfo<string>(options, new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(RepairDto),
                Converter = null,
                Getter = static obj => ((RepairDto)obj).RepairAreaNameOnlyLink,
                Setter = static (obj, value) => ((RepairDto)obj).RepairAreaNameOnlyLink = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "RepairAreaNameOnlyLink",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(RepairDto).GetProperty("RepairAreaNameOnlyLink", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            }),
            JsonMetadataServices.CreatePropertyInfo<string>(options, new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(RepairDto),
                Converter = null,
                Getter = static obj => ((RepairDto)obj).RepairAreaTypeRepairAreaName,
                Setter = static (obj, value) => ((RepairDto)obj).RepairAreaTypeRepairAreaName = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "RepairAreaTypeRepairAreaName",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(RepairDto).GetProperty("RepairAreaTypeRepairAreaName", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            }),
            JsonMetadataServices.CreatePropertyInfo<int?>(options, new JsonPropertyInfoValues<int?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(RepairDto),
                Converter = null,
                Getter = static obj => ((RepairDto)obj).RepairAreaTypeRepairAreaId,
                Setter = static (obj, value) => ((RepairDto)obj).RepairAreaTypeRepairAreaId = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "RepairAreaTypeRepairAreaId",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(RepairDto).GetProperty("RepairAreaTypeRepairAreaId", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly, null, typeof(int?), global::System.Array.Empty<global::System.Type>(), null),
            }),
            JsonMetadataServices.CreatePropertyInfo<bool>(options, new JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(RepairDto),
                Converter = null,
                Getter = static obj => ((RepairDto)obj).DriverWaitRepair,
                Setter = static (obj, value) => ((RepairDto)obj).DriverWaitRepair = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "DriverWaitRepair",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(RepairDto).GetProperty("DriverWaitRepair", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null),
            }),
            JsonMetadataServices.CreatePropertyInfo<string>(options, new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(RepairDto),
                Converter = null,
                Getter = static obj => ((RepairDto)obj).DriverWaitRepairToString,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "DriverWaitRepairToString",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(RepairDto).GetProperty("DriverWaitRepairToString", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            }),
            JsonMetadataServices.CreatePropertyInfo<bool?>(options, new JsonPropertyInfoValues<bool?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(RepairDto),
                Converter = null,
                Getter = static obj => ((RepairDto)obj).VehicleReturnedToWork,
                Setter = static (obj, value) => ((RepairDto)obj).VehicleReturnedToWork = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "VehicleReturnedToWork",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(RepairDto).GetProperty("VehicleReturnedToWork", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly, null, typeof(bool?), global::System.Array.Empty<global::System.Type>(), null),
            }),
            JsonMetadataServices.CreatePropertyInfo<string>(options, new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(RepairDto),
                Converter = null,
                Getter = static obj => ((RepairDto)obj).VehicleReturnedToWorkToString,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "VehicleReturnedToWorkToString",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(RepairDto).GetProperty("VehicleReturnedToWorkToString", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            }),
            JsonMetadataServices.CreatePropertyInfo<string>(options, new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(RepairDto),
                Converter = null,
                Getter = static obj => ((RepairDto)obj).RepairAreaAddress,
                Setter = static (obj, value) => ((RepairDto)obj).RepairAreaAddress = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "RepairAreaAddress",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(RepairDto).GetProperty("RepairAreaAddress", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            }),
            JsonMetadataServices.CreatePropertyInfo<double?>(options, new JsonPropertyInfoValues<double?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(RepairDto),
                Converter = null,
                Getter = static obj => ((RepairDto)obj).RepairAreaLatitude,
                Setter = static (obj, value) => ((RepairDto)obj).RepairAreaLatitude = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "RepairAreaLatitude",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(RepairDto).GetProperty("RepairAreaLatitude", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly, null, typeof(double?), global::System.Array.Empty<global::System.Type>(), null),
            }),
            JsonMetadataServices.CreatePropertyInfo<double?>(options, new JsonPropertyInfoValues<double?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(RepairDto),
                Converter = null,
                Getter = static obj => ((RepairDto)obj).RepairAreaLongitude,
                Setter = static (obj, value) => ((RepairDto)obj).RepairAreaLongitude = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "RepairAreaLongitude",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(RepairDto).GetProperty("RepairAreaLongitude", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly, null, typeof(double?), global::System.Array.Empty<global::System.Type>(), null),
            }),
            JsonMetadataServices.CreatePropertyInfo<int?>(options, new JsonPropertyInfoValues<int?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(RepairDto),
                Converter = null,
                Getter = static obj => ((RepairDto)obj).Duration,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Duration",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(RepairDto).GetProperty("Duration", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly, null, typeof(int?), global::System.Array.Empty<global::System.Type>(), null),
            }),
            JsonMetadataServices.CreatePropertyInfo<string>(options, new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(RepairDto),
                Converter = null,
                Getter = static obj => ((RepairDto)obj).DurationToString,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "DurationToString",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(RepairDto).GetProperty("DurationToString", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            }),
            JsonMetadataServices.CreatePropertyInfo<int>(options, new JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(RepairDto),
                Converter = null,
                Getter = static obj => ((RepairDto)obj).WorkOrdersCount,
                Setter = static (obj, value) => ((RepairDto)obj).WorkOrdersCount = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "WorkOrdersCount",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(RepairDto).GetProperty("WorkOrdersCount", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly, null, typeof(int), global::System.Array.Empty<global::System.Type>(), null),
            }),
            JsonMetadataServices.CreatePropertyInfo<int?>(options, new JsonPropertyInfoValues<int?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(RepairDto),
                Converter = null,
                Getter = static obj => ((RepairDto)obj).VehicleMileage,
                Setter = static (obj, value) => ((RepairDto)obj).VehicleMileage = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "VehicleMileage",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(RepairDto).GetProperty("VehicleMileage", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly, null, typeof(int?), global::System.Array.Empty<global::System.Type>(), null),
            }),
            JsonMetadataServices.CreatePropertyInfo<SimpleDto>(options, new JsonPropertyInfoValues<SimpleDto>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(PipelineEntityDto),
                Converter = null,
                Getter = static obj => ((PipelineEntityDto)obj).PipelineStatus,
                Setter = static (obj, value) => ((PipelineEntityDto)obj).PipelineStatus = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "PipelineStatus",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(PipelineEntityDto).GetProperty("PipelineStatus", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly, null, typeof(SimpleDto), global::System.Array.Empty<global::System.Type>(), null),
            }),
            JsonMetadataServices.CreatePropertyInfo<string>(options, new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(PipelineEntityDto),
                Converter = null,
                Getter = static obj => ((PipelineEntityDto)obj).PipelineStatusName,
                Setter = static (obj, value) => ((PipelineEntityDto)obj).PipelineStatusName = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "PipelineStatusName",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(PipelineEntityDto).GetProperty("PipelineStatusName", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            }),
            JsonMetadataServices.CreatePropertyInfo<string>(options, new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PipelineEntityDto),
                Converter = null,
                Getter = static obj => ((PipelineEntityDto)obj).PipelineStatusPipelineName,
                Setter = static (obj, value) => ((PipelineEntityDto)obj).PipelineStatusPipelineName = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "PipelineStatusPipelineName",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(PipelineEntityDto).GetProperty("PipelineStatusPipelineName", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            }),
            JsonMetadataServices.CreatePropertyInfo<string>(options, new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PipelineEntityDto),
                Converter = null,
                Getter = static obj => ((PipelineEntityDto)obj).PipelineStatusColorHex,
                Setter = static (obj, value) => ((PipelineEntityDto)obj).PipelineStatusColorHex = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "PipelineStatusColorHex",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(PipelineEntityDto).GetProperty("PipelineStatusColorHex", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            }),
            JsonMetadataServices.CreatePropertyInfo<bool?>(options, new JsonPropertyInfoValues<bool?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PipelineEntityDto),
                Converter = null,
                Getter = static obj => ((PipelineEntityDto)obj).PipelineStatusIsEnd,
                Setter = static (obj, value) => ((PipelineEntityDto)obj).PipelineStatusIsEnd = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "PipelineStatusIsEnd",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(PipelineEntityDto).GetProperty("PipelineStatusIsEnd", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly, null, typeof(bool?), global::System.Array.Empty<global::System.Type>(), null),
            }),
            JsonMetadataServices.CreatePropertyInfo<int?>(options, new JsonPropertyInfoValues<int?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PipelineEntityDto),
                Converter = null,
                Getter = static obj => ((PipelineEntityDto)obj).PipelineStatusId,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "PipelineStatusId",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(PipelineEntityDto).GetProperty("PipelineStatusId", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly, null, typeof(int?), global::System.Array.Empty<global::System.Type>(), null),
            }),
            JsonMetadataServices.CreatePropertyInfo<int?>(options, new JsonPropertyInfoValues<int?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PipelineEntityDto),
                Converter = null,
                Getter = static obj => ((PipelineEntityDto)obj).PipelineId,
                Setter = static (obj, value) => ((PipelineEntityDto)obj).PipelineId = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "PipelineId",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(PipelineEntityDto).GetProperty("PipelineId", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly, null, typeof(int?), global::System.Array.Empty<global::System.Type>(), null),
            }),
            JsonMetadataServices.CreatePropertyInfo<string>(options, new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PipelineEntityDto),
                Converter = null,
                Getter = static obj => ((PipelineEntityDto)obj).PipelineStatusToDo,
                Setter = static (obj, value) => ((PipelineEntityDto)obj).PipelineStatusToDo = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "PipelineStatusToDo",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(PipelineEntityDto).GetProperty("PipelineStatusToDo", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            }),
            JsonMetadataServices.CreatePropertyInfo<string>(options, new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(PipelineEntityDto),
                Converter = null,
                Getter = static obj => ((PipelineEntityDto)obj).ShortCardView,
                Setter = static (obj, value) => ((PipelineEntityDto)obj).ShortCardView = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ShortCardView",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(PipelineEntityDto).GetProperty("ShortCardView", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            }),
            JsonMetadataServices.CreatePropertyInfo<Common.Enums.EntityType>(options, new JsonPropertyInfoValues<Common.Enums.EntityType>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PipelineEntityDto),
                Converter = null,
                Getter = static obj => ((PipelineEntityDto)obj).EntityType,
                Setter = static (obj, value) => ((PipelineEntityDto)obj).EntityType = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "EntityType",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(PipelineEntityDto).GetProperty("EntityType", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly, null, typeof(Common.Enums.EntityType), global::System.Array.Empty<global::System.Type>(), null),
            }),
            JsonMetadataServices.CreatePropertyInfo<string>(options, new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PipelineEntityDto),
                Converter = null,
                Getter = static obj => ((PipelineEntityDto)obj).EntityTypeToString,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "EntityTypeToString",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(PipelineEntityDto).GetProperty("EntityTypeToString", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            }),
            JsonMetadataServices.CreatePropertyInfo<DateTime?>(options, new JsonPropertyInfoValues<DateTime?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(PipelineEntityDto),
                Converter = null,
                Getter = static obj => ((PipelineEntityDto)obj).StatusChangedOn,
                Setter = static (obj, value) => ((PipelineEntityDto)obj).StatusChangedOn = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "StatusChangedOn",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(PipelineEntityDto).GetProperty("StatusChangedOn", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly, null, typeof(DateTime?), global::System.Array.Empty<global::System.Type>(), null),
            }),
            JsonMetadataServices.CreatePropertyInfo<string>(options, new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(PipelineEntityDto),
                Converter = null,
                Getter = static obj => ((PipelineEntityDto)obj).StatusChangedBy,
                Setter = static (obj, value) => ((PipelineEntityDto)obj).StatusChangedBy = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "StatusChangedBy",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(PipelineEntityDto).GetProperty("StatusChangedBy", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            }),
            JsonMetadataServices.CreatePropertyInfo<int>(options, new JsonPropertyInfoValues<int>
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
                AttributeProviderFactory = static () => typeof(BaseDto).GetProperty("Id", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly, null, typeof(int), global::System.Array.Empty<global::System.Type>(), null),
            }),
            JsonMetadataServices.CreatePropertyInfo<string>(options, new JsonPropertyInfoValues<string>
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
                AttributeProviderFactory = static () => typeof(BaseDto).GetProperty("Text", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            }),
            JsonMetadataServices.CreatePropertyInfo<string>(options, new JsonPropertyInfoValues<string>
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
                AttributeProviderFactory = static () => typeof(BaseDto).GetProperty("IdToString", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            }),
            JsonMetadataServices.CreatePropertyInfo<string>(options, new JsonPropertyInfoValues<string>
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
                AttributeProviderFactory = static () => typeof(BaseDto).GetProperty("EntityLink", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            }),
            JsonMetadataServices.CreatePropertyInfo<string>(options, new JsonPropertyInfoValues<string>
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
                AttributeProviderFactory = static () => typeof(BaseDto).GetProperty("EntityUrl", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            }),
            JsonMetadataServices.CreatePropertyInfo<bool>(options, new JsonPropertyInfoValues<bool>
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
                AttributeProviderFactory = static () => typeof(BaseDto).GetProperty("IsNew", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null),
            }),
        };

        // The flags below mark string members whose declared type is non-nullable. They take
        // effect only when JsonSerializerOptions.RespectNullableAnnotations is true. In that case
        // a getter that returns null throws JsonException on write, and an explicit JSON null for
        // a property whose set side is marked throws on read. A member that is simply absent from
        // the JSON is not checked. When that option is false, which is the default, these flags
        // change nothing. They must be set here, before the array is returned, because a
        // JsonPropertyInfo becomes read-only once its type info is first used, and setting it
        // after that throws InvalidOperationException. Members that are never listed here keep the
        // default of nullable on both sides; this covers the SimpleDto objects and the strings
        // declared as nullable. Value types are not listed either: a plain DateTime, int or bool
        // can never be null, and a Nullable<T> carries its own null. Index 0 is Name, which is
        // marked on both the get side and the set side.
        properties[0].IsGetNullable = false;
        // With the option on, this makes `"Name": null` in incoming JSON an error instead of
        // assigning null.
        properties[0].IsSetNullable = false;
        // Index 1 is EntityLinkForPopup. It has no setter, so only the get side is marked: nothing
        // is ever assigned to it on read.
        properties[1].IsGetNullable = false;
        // Index 2 is CreatedByCardUrlLink. Index 3, CreatedOn, is a plain DateTime and so cannot
        // be null. Index 4, TransportVehicle, is a SimpleDto and is not marked, so a null vehicle
        // is written and read as JSON null.
        properties[2].IsGetNullable = false;
        properties[2].IsSetNullable = false;
        // Index 5 is TransportVehicleEntityLink. It stays non-nullable even though
        // TransportVehicle at index 4 may be null, so with the option on its getter must still
        // return a string when there is no vehicle.
        properties[5].IsGetNullable = false;
        properties[5].IsSetNullable = false;
        // Index 6 is TransportVehicleColorName, marked on both sides.
        properties[6].IsGetNullable = false;
        properties[6].IsSetNullable = false;
        // Index 7 is TransportVehicleModelName, marked on both sides.
        properties[7].IsGetNullable = false;
        properties[7].IsSetNullable = false;
        // Index 8 is TransportVehicleNumber, marked on both sides.
        properties[8].IsGetNullable = false;
        properties[8].IsSetNullable = false;
        // Index 9 is TransportVehicleNumberCity. The next marked index is 13. Index 10,
        // TransportVehicleNumPlaces, is an int, and indexes 11 and 12, FirstDriver and
        // SecondDriver, are SimpleDto members that are left nullable.
        properties[9].IsGetNullable = false;
        properties[9].IsSetNullable = false;
        // Index 13 is FirstDriverCardUrlLink. This link is non-nullable regardless of whether
        // FirstDriver is null, so with the option on its getter must yield a string even when
        // there is no first driver.
        properties[13].IsGetNullable = false;
        properties[13].IsSetNullable = false;
        // Index 14 is SecondDriverCardUrlLink. The same rule applies here in relation to
        // SecondDriver.
        properties[14].IsGetNullable = false;
        properties[14].IsSetNullable = false;
        // Index 15 is TransportVehicleTransportModelTransportTypeNameWithNumber, marked on both
        // sides.
        properties[15].IsGetNullable = false;
        properties[15].IsSetNullable = false;
        // Index 16 is
        // TransportVehicleTransportModelClusterTransportTransportCategoryNameWithNumber, marked on
        // both sides.
        properties[16].IsGetNullable = false;
        properties[16].IsSetNullable = false;
        // Index 17 is TransportVehicleTransportModelTransportManufacturerName, marked on both
        // sides.
        properties[17].IsGetNullable = false;
        properties[17].IsSetNullable = false;
        // Index 18 is TransportVehicleLocationCityName. Index 19, DateFrom, is a DateTime? and
        // carries its own null.
        properties[18].IsGetNullable = false;
        properties[18].IsSetNullable = false;
        // Index 20 is DateFromString. It has no setter, so only the get side is marked. With the
        // option on, it must return a string even when DateFrom at index 19 is null. Index 21,
        // DateTo, is a DateTime? and is skipped.
        properties[20].IsGetNullable = false;
        // Index 22 is DateToString. It is get-only and follows the same rule as index 20, here in
        // relation to DateTo.
        properties[22].IsGetNullable = false;
        // Index 23 is Comment, marked on both sides. With the option on, a client that has no
        // comment must either omit the member or send a string; sending null is rejected.
        properties[23].IsGetNullable = false;
        properties[23].IsSetNullable = false;
        // Index 27 is RepairAreaTypeRepairAreaName. The indexes before it are left nullable: 24 is
        // RepairArea (a SimpleDto), 25 is RepairAreaEntityLink and 26 is RepairAreaNameOnlyLink.
        // After it, index 28, RepairAreaTypeRepairAreaId, is an int?, and index 29,
        // DriverWaitRepair, is a bool.
        properties[27].IsGetNullable = false;
        properties[27].IsSetNullable = false;
        // Index 30 is DriverWaitRepairToString, which is get-only.
        properties[30].IsGetNullable = false;
        // Index 32 is VehicleReturnedToWorkToString, which is get-only. With the option on, it
        // must return a string even when VehicleReturnedToWork at index 31, a bool?, is null.
        properties[32].IsGetNullable = false;
        // Index 37 is DurationToString, which is get-only. With the option on, it must return a
        // string even when Duration at index 36, an int? without a setter, is null. Between index
        // 32 and here, index 33, RepairAreaAddress, is a nullable string, and indexes 34 and 35
        // are the double? latitude and longitude.
        properties[37].IsGetNullable = false;
        // Index 41 is PipelineStatusName, the first marked member declared on PipelineEntityDto.
        // The flags belong to this metadata entry, so they also apply to whatever override of this
        // virtual property the getter reaches. The indexes before it are skipped: 38 and 39 are
        // WorkOrdersCount and VehicleMileage, which are value types, and 40 is PipelineStatus, a
        // SimpleDto that stays nullable.
        properties[41].IsGetNullable = false;
        properties[41].IsSetNullable = false;
        // Index 48 is ShortCardView, which is virtual and marked on both sides. Indexes 42 to 47
        // are left nullable. PipelineStatusPipelineName, PipelineStatusColorHex and
        // PipelineStatusToDo are nullable strings. PipelineStatusIsEnd, PipelineStatusId and
        // PipelineId are nullable value types.
        properties[48].IsGetNullable = false;
        properties[48].IsSetNullable = false;
        // Index 50 is EntityTypeToString, which is get-only. Index 49, EntityType, is an enum and
        // so cannot be null.
        properties[50].IsGetNullable = false;
        // Index 54 is Text, the first marked member declared on BaseDto, and it is get-only. The
        // indexes before it are skipped: 51 is StatusChangedOn, a DateTime?; 52 is
        // StatusChangedBy, a nullable string; 53 is Id, an int.
        properties[54].IsGetNullable = false;
        // Index 55 is IdToString. Its IgnoreCondition is Always, so it is never written or read,
        // and this flag is never consulted during serialization. Only the get side is set here.
        properties[55].IsGetNullable = false;
        // Index 56 is EntityLink, which is virtual and marked on both sides.
        properties[56].IsGetNullable = false;
        properties[56].IsSetNullable = false;
        // Index 57 is EntityUrl, which is virtual and marked on both sides. The last entry, index
        // 58, is IsNew: a bool that is always ignored and receives no flags.
        properties[57].IsGetNullable = false;
        properties[57].IsSetNullable = false;

        // The array is returned exactly as built. The index-based flags above are valid only as
        // long as they match the literal order of the initializer.
        return properties;
    }
}
