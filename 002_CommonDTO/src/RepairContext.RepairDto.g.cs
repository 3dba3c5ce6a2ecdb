using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Common.DTO;
using Common.Enums;

namespace Common.DTO
{
    [JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingDefault)]
    [JsonSerializable(typeof(List<RepairDto>))]
    internal sealed partial class RepairContext : JsonSerializerContext
    {
        private JsonTypeInfo<RepairDto> Create_RepairDto(JsonSerializerOptions options)
        {
            // The parameterless constructor is the only way to create an instance, so RepairDto
            // must keep a public parameterless constructor. Any property missing from the JSON
            // keeps whatever value that constructor leaves. Strict number handling applies to
            // every numeric property below whose own NumberHandling is null. A quoted number such
            // as "3" for WorkOrdersCount, a fraction such as 3.5 for an int, or a value outside
            // the int range makes reading fail with a JsonException.
            var objectInfo = new JsonObjectInfoValues<RepairDto>
            {
                ObjectCreator = () => new RepairDto(),
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = _ => RepairContext.RepairDtoPropInit(options),
                ConstructorParameterMetadataInitializer = null,
                NumberHandling = JsonNumberHandling.Strict,
                SerializeHandler = null
            };
            // SerializeHandler is null, so writing goes through the metadata built from the
            // property array rather than a dedicated fast writer. The property array is built only
            // when PropertyMetadataInitializer is first invoked, not here.
            return JsonMetadataServices.CreateObjectInfo(options, objectInfo);
        }

        /// <summary>
        /// The method creates one entry per serialised member, bound to the given options. Because
        /// the initializer lambda above captures options, the property infos belong to that same
        /// options instance as the object info.
        /// </summary>
        private static JsonPropertyInfo[] RepairDtoPropInit(JsonSerializerOptions options)
        {
            // The array must hold exactly one entry per slot, from 0 to 55. Adding or removing a
            // property means changing this size and the indexes together. The order of the slots
            // is the order in which properties are written, so RepairDto's own members (0-36) come
            // out first, then the PipelineEntityDto members (37-49), then the BaseDto members
            // (50-55). Id is therefore written near the end of each object. Two entries that
            // resolve to the same JSON name make metadata creation throw. Matching names on read
            // is case-sensitive unless the options say otherwise.
            JsonPropertyInfo[] properties = new JsonPropertyInfo[56];

            // default(DateTime), the lowest DateTime value, is omitted. Other values are written
            // as ISO 8601 text whose suffix follows the value's Kind: "Z" for Utc, an offset for
            // Local, and none for Unspecified. The Kind therefore changes what a reader sees for
            // the same clock time.
            var info0 = new JsonPropertyInfoValues<DateTime>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(RepairDto),
                Converter = null,
                Getter = static (object obj) => ((RepairDto)obj).CreatedOn,
                Setter = static (object obj, DateTime value) => ((RepairDto)obj).CreatedOn = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "CreatedOn",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(RepairDto).GetProperty("CreatedOn", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(DateTime), Array.Empty<Type>(), null)
            };
            // PropertyName is used as the JSON key because JsonPropertyName is null. A naming
            // policy on the options still transforms it. Renaming a C# property therefore renames
            // the key, and stored JSON that uses the old key is then skipped on read.
            // AttributeProviderFactory looks the property up by name and type, so after such a
            // rename it finds nothing and yields null.
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);

            // Converter is null, so SimpleDto's metadata comes from the options' type resolver
            // when this property is first used. A null TransportVehicle is omitted from the
            // output. FirstDriver, SecondDriver, RepairArea and PipelineStatus follow the same
            // rule.
            var info1 = new JsonPropertyInfoValues<SimpleDto>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(RepairDto),
                Converter = null,
                Getter = static (object obj) => ((RepairDto)obj).TransportVehicle,
                Setter = static (object obj, SimpleDto value) => ((RepairDto)obj).TransportVehicle = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "TransportVehicle",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(RepairDto).GetProperty("TransportVehicle", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(SimpleDto), Array.Empty<Type>(), null)
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);

            // A null string is omitted. The other settable string properties in this list follow
            // the same rule and round-trip with their values.
            var info2 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(RepairDto),
                Converter = null,
                Getter = static (object obj) => ((RepairDto)obj).TransportVehicleEntityLink,
                Setter = static (object obj, string value) => ((RepairDto)obj).TransportVehicleEntityLink = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "TransportVehicleEntityLink",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(RepairDto).GetProperty("TransportVehicleEntityLink", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(string), Array.Empty<Type>(), null)
            };
            properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);

            var info3 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(RepairDto),
                Converter = null,
                Getter = static (object obj) => ((RepairDto)obj).TransportVehicleColorName,
                Setter = static (object obj, string value) => ((RepairDto)obj).TransportVehicleColorName = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "TransportVehicleColorName",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(RepairDto).GetProperty("TransportVehicleColorName", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(string), Array.Empty<Type>(), null)
            };
            properties[3] = JsonMetadataServices.CreatePropertyInfo(options, info3);

            var info4 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(RepairDto),
                Converter = null,
                Getter = static (object obj) => ((RepairDto)obj).TransportVehicleModelName,
                Setter = static (object obj, string value) => ((RepairDto)obj).TransportVehicleModelName = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "TransportVehicleModelName",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(RepairDto).GetProperty("TransportVehicleModelName", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(string), Array.Empty<Type>(), null)
            };
            properties[4] = JsonMetadataServices.CreatePropertyInfo(options, info4);

            var info5 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(RepairDto),
                Converter = null,
                Getter = static (object obj) => ((RepairDto)obj).TransportVehicleNumber,
                Setter = static (object obj, string value) => ((RepairDto)obj).TransportVehicleNumber = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "TransportVehicleNumber",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(RepairDto).GetProperty("TransportVehicleNumber", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(string), Array.Empty<Type>(), null)
            };
            properties[5] = JsonMetadataServices.CreatePropertyInfo(options, info5);

            var info6 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(RepairDto),
                Converter = null,
                Getter = static (object obj) => ((RepairDto)obj).TransportVehicleNumberCity,
                Setter = static (object obj, string value) => ((RepairDto)obj).TransportVehicleNumberCity = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "TransportVehicleNumberCity",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(RepairDto).GetProperty("TransportVehicleNumberCity", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(string), Array.Empty<Type>(), null)
            };
            properties[6] = JsonMetadataServices.CreatePropertyInfo(options, info6);

            // A seat count of 0 is omitted as the int default. A JSON null or a non-integer value
            // fails on read.
            var info7 = new JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(RepairDto),
                Converter = null,
                Getter = static (object obj) => ((RepairDto)obj).TransportVehicleNumPlaces,
                Setter = static (object obj, int value) => ((RepairDto)obj).TransportVehicleNumPlaces = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "TransportVehicleNumPlaces",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(RepairDto).GetProperty("TransportVehicleNumPlaces", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(int), Array.Empty<Type>(), null)
            };
            properties[7] = JsonMetadataServices.CreatePropertyInfo(options, info7);

            var info8 = new JsonPropertyInfoValues<SimpleDto>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(RepairDto),
                Converter = null,
                Getter = static (object obj) => ((RepairDto)obj).FirstDriver,
                Setter = static (object obj, SimpleDto value) => ((RepairDto)obj).FirstDriver = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "FirstDriver",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(RepairDto).GetProperty("FirstDriver", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(SimpleDto), Array.Empty<Type>(), null)
            };
            properties[8] = JsonMetadataServices.CreatePropertyInfo(options, info8);

            var info9 = new JsonPropertyInfoValues<SimpleDto>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(RepairDto),
                Converter = null,
                Getter = static (object obj) => ((RepairDto)obj).SecondDriver,
                Setter = static (object obj, SimpleDto value) => ((RepairDto)obj).SecondDriver = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "SecondDriver",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(RepairDto).GetProperty("SecondDriver", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(SimpleDto), Array.Empty<Type>(), null)
            };
            properties[9] = JsonMetadataServices.CreatePropertyInfo(options, info9);

            var info10 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(RepairDto),
                Converter = null,
                Getter = static (object obj) => ((RepairDto)obj).FirstDriverCardUrlLink,
                Setter = static (object obj, string value) => ((RepairDto)obj).FirstDriverCardUrlLink = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "FirstDriverCardUrlLink",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(RepairDto).GetProperty("FirstDriverCardUrlLink", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(string), Array.Empty<Type>(), null)
            };
            properties[10] = JsonMetadataServices.CreatePropertyInfo(options, info10);

            var info11 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(RepairDto),
                Converter = null,
                Getter = static (object obj) => ((RepairDto)obj).SecondDriverCardUrlLink,
                Setter = static (object obj, string value) => ((RepairDto)obj).SecondDriverCardUrlLink = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "SecondDriverCardUrlLink",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(RepairDto).GetProperty("SecondDriverCardUrlLink", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(string), Array.Empty<Type>(), null)
            };
            properties[11] = JsonMetadataServices.CreatePropertyInfo(options, info11);

            var info12 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(RepairDto),
                Converter = null,
                Getter = static (object obj) => ((RepairDto)obj).TransportVehicleTransportModelTransportTypeNameWithNumber,
                Setter = static (object obj, string value) => ((RepairDto)obj).TransportVehicleTransportModelTransportTypeNameWithNumber = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "TransportVehicleTransportModelTransportTypeNameWithNumber",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(RepairDto).GetProperty("TransportVehicleTransportModelTransportTypeNameWithNumber", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(string), Array.Empty<Type>(), null)
            };
            properties[12] = JsonMetadataServices.CreatePropertyInfo(options, info12);

            var info13 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(RepairDto),
                Converter = null,
                Getter = static (object obj) => ((RepairDto)obj).TransportVehicleTransportModelClusterTransportTransportCategoryNameWithNumber,
                Setter = static (object obj, string value) => ((RepairDto)obj).TransportVehicleTransportModelClusterTransportTransportCategoryNameWithNumber = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "TransportVehicleTransportModelClusterTransportTransportCategoryNameWithNumber",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(RepairDto).GetProperty("TransportVehicleTransportModelClusterTransportTransportCategoryNameWithNumber", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(string), Array.Empty<Type>(), null)
            };
            properties[13] = JsonMetadataServices.CreatePropertyInfo(options, info13);

            var info14 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(RepairDto),
                Converter = null,
                Getter = static (object obj) => ((RepairDto)obj).TransportVehicleTransportModelTransportManufacturerName,
                Setter = static (object obj, string value) => ((RepairDto)obj).TransportVehicleTransportModelTransportManufacturerName = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "TransportVehicleTransportModelTransportManufacturerName",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(RepairDto).GetProperty("TransportVehicleTransportModelTransportManufacturerName", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(string), Array.Empty<Type>(), null)
            };
            properties[14] = JsonMetadataServices.CreatePropertyInfo(options, info14);

            var info15 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(RepairDto),
                Converter = null,
                Getter = static (object obj) => ((RepairDto)obj).TransportVehicleLocationCityName,
                Setter = static (object obj, string value) => ((RepairDto)obj).TransportVehicleLocationCityName = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "TransportVehicleLocationCityName",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(RepairDto).GetProperty("TransportVehicleLocationCityName", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(string), Array.Empty<Type>(), null)
            };
            properties[15] = JsonMetadataServices.CreatePropertyInfo(options, info15);

            // The default of DateTime? is null, so only null is omitted. The lowest DateTime value
            // is written in full here, unlike with CreatedOn. DateTo follows the same rule.
            var info16 = new JsonPropertyInfoValues<DateTime?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(RepairDto),
                Converter = null,
                Getter = static (object obj) => ((RepairDto)obj).DateFrom,
                Setter = static (object obj, DateTime? value) => ((RepairDto)obj).DateFrom = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "DateFrom",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(RepairDto).GetProperty("DateFrom", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(DateTime?), Array.Empty<Type>(), null)
            };
            properties[16] = JsonMetadataServices.CreatePropertyInfo(options, info16);

            // DateFromString is output only: it is written when not null, and an incoming value is
            // skipped. Consumers that read this JSON back cannot use it to set DateFrom.
            // DateToString, DriverWaitRepairToString, VehicleReturnedToWorkToString,
            // DurationToString and EntityTypeToString behave the same way.
            var info17 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(RepairDto),
                Converter = null,
                Getter = static (object obj) => ((RepairDto)obj).DateFromString,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "DateFromString",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(RepairDto).GetProperty("DateFromString", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(string), Array.Empty<Type>(), null)
            };
            properties[17] = JsonMetadataServices.CreatePropertyInfo(options, info17);

            var info18 = new JsonPropertyInfoValues<DateTime?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(RepairDto),
                Converter = null,
                Getter = static (object obj) => ((RepairDto)obj).DateTo,
                Setter = static (object obj, DateTime? value) => ((RepairDto)obj).DateTo = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "DateTo",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(RepairDto).GetProperty("DateTo", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(DateTime?), Array.Empty<Type>(), null)
            };
            properties[18] = JsonMetadataServices.CreatePropertyInfo(options, info18);

            var info19 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(RepairDto),
                Converter = null,
                Getter = static (object obj) => ((RepairDto)obj).DateToString,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "DateToString",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(RepairDto).GetProperty("DateToString", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(string), Array.Empty<Type>(), null)
            };
            properties[19] = JsonMetadataServices.CreatePropertyInfo(options, info19);

            var info20 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(RepairDto),
                Converter = null,
                Getter = static (object obj) => ((RepairDto)obj).Comment,
                Setter = static (object obj, string value) => ((RepairDto)obj).Comment = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Comment",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(RepairDto).GetProperty("Comment", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(string), Array.Empty<Type>(), null)
            };
            properties[20] = JsonMetadataServices.CreatePropertyInfo(options, info20);

            var info21 = new JsonPropertyInfoValues<SimpleDto>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(RepairDto),
                Converter = null,
                Getter = static (object obj) => ((RepairDto)obj).RepairArea,
                Setter = static (object obj, SimpleDto value) => ((RepairDto)obj).RepairArea = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "RepairArea",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(RepairDto).GetProperty("RepairArea", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(SimpleDto), Array.Empty<Type>(), null)
            };
            properties[21] = JsonMetadataServices.CreatePropertyInfo(options, info21);

            var info22 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(RepairDto),
                Converter = null,
                Getter = static (object obj) => ((RepairDto)obj).RepairAreaEntityLink,
                Setter = static (object obj, string value) => ((RepairDto)obj).RepairAreaEntityLink = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "RepairAreaEntityLink",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(RepairDto).GetProperty("RepairAreaEntityLink", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(string), Array.Empty<Type>(), null)
            };
            properties[22] = JsonMetadataServices.CreatePropertyInfo(options, info22);

            var info23 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(RepairDto),
                Converter = null,
                Getter = static (object obj) => ((RepairDto)obj).RepairAreaNameOnlyLink,
                Setter = static (object obj, string value) => ((RepairDto)obj).RepairAreaNameOnlyLink = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "RepairAreaNameOnlyLink",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(RepairDto).GetProperty("RepairAreaNameOnlyLink", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(string), Array.Empty<Type>(), null)
            };
            properties[23] = JsonMetadataServices.CreatePropertyInfo(options, info23);

            var info24 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(RepairDto),
                Converter = null,
                Getter = static (object obj) => ((RepairDto)obj).RepairAreaTypeRepairAreaName,
                Setter = static (object obj, string value) => ((RepairDto)obj).RepairAreaTypeRepairAreaName = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "RepairAreaTypeRepairAreaName",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(RepairDto).GetProperty("RepairAreaTypeRepairAreaName", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(string), Array.Empty<Type>(), null)
            };
            properties[24] = JsonMetadataServices.CreatePropertyInfo(options, info24);

            // As a nullable int, a value of 0 is written and only null is omitted.
            var info25 = new JsonPropertyInfoValues<int?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(RepairDto),
                Converter = null,
                Getter = static (object obj) => ((RepairDto)obj).RepairAreaTypeRepairAreaId,
                Setter = static (object obj, int? value) => ((RepairDto)obj).RepairAreaTypeRepairAreaId = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "RepairAreaTypeRepairAreaId",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(RepairDto).GetProperty("RepairAreaTypeRepairAreaId", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(int?), Array.Empty<Type>(), null)
            };
            properties[25] = JsonMetadataServices.CreatePropertyInfo(options, info25);

            // A false value is the default and is omitted, so in the output an absent
            // "DriverWaitRepair" stands for false. On read, an absent key leaves the constructor's
            // value rather than forcing false. Only JSON true or false is accepted; the string
            // "true" fails.
            var info26 = new JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(RepairDto),
                Converter = null,
                Getter = static (object obj) => ((RepairDto)obj).DriverWaitRepair,
                Setter = static (object obj, bool value) => ((RepairDto)obj).DriverWaitRepair = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "DriverWaitRepair",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(RepairDto).GetProperty("DriverWaitRepair", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(bool), Array.Empty<Type>(), null)
            };
            properties[26] = JsonMetadataServices.CreatePropertyInfo(options, info26);

            var info27 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(RepairDto),
                Converter = null,
                Getter = static (object obj) => ((RepairDto)obj).DriverWaitRepairToString,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "DriverWaitRepairToString",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(RepairDto).GetProperty("DriverWaitRepairToString", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(string), Array.Empty<Type>(), null)
            };
            properties[27] = JsonMetadataServices.CreatePropertyInfo(options, info27);

            // Because this is bool?, false is written and only null is omitted. This differs from
            // DriverWaitRepair above, where false disappears from the output.
            var info28 = new JsonPropertyInfoValues<bool?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(RepairDto),
                Converter = null,
                Getter = static (object obj) => ((RepairDto)obj).VehicleReturnedToWork,
                Setter = static (object obj, bool? value) => ((RepairDto)obj).VehicleReturnedToWork = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "VehicleReturnedToWork",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(RepairDto).GetProperty("VehicleReturnedToWork", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(bool?), Array.Empty<Type>(), null)
            };
            properties[28] = JsonMetadataServices.CreatePropertyInfo(options, info28);

            var info29 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(RepairDto),
                Converter = null,
                Getter = static (object obj) => ((RepairDto)obj).VehicleReturnedToWorkToString,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "VehicleReturnedToWorkToString",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(RepairDto).GetProperty("VehicleReturnedToWorkToString", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(string), Array.Empty<Type>(), null)
            };
            properties[29] = JsonMetadataServices.CreatePropertyInfo(options, info29);

            var info30 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(RepairDto),
                Converter = null,
                Getter = static (object obj) => ((RepairDto)obj).RepairAreaAddress,
                Setter = static (object obj, string value) => ((RepairDto)obj).RepairAreaAddress = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "RepairAreaAddress",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(RepairDto).GetProperty("RepairAreaAddress", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(string), Array.Empty<Type>(), null)
            };
            properties[30] = JsonMetadataServices.CreatePropertyInfo(options, info30);

            // A null latitude is omitted, but 0.0 is written, because the default of double? is
            // null. Under strict number handling, NaN or an infinity cannot be written, and
            // serialising such a value throws. The same holds for RepairAreaLongitude.
            var info31 = new JsonPropertyInfoValues<double?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(RepairDto),
                Converter = null,
                Getter = static (object obj) => ((RepairDto)obj).RepairAreaLatitude,
                Setter = static (object obj, double? value) => ((RepairDto)obj).RepairAreaLatitude = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "RepairAreaLatitude",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(RepairDto).GetProperty("RepairAreaLatitude", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(double?), Array.Empty<Type>(), null)
            };
            properties[31] = JsonMetadataServices.CreatePropertyInfo(options, info31);

            var info32 = new JsonPropertyInfoValues<double?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(RepairDto),
                Converter = null,
                Getter = static (object obj) => ((RepairDto)obj).RepairAreaLongitude,
                Setter = static (object obj, double? value) => ((RepairDto)obj).RepairAreaLongitude = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "RepairAreaLongitude",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(RepairDto).GetProperty("RepairAreaLongitude", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(double?), Array.Empty<Type>(), null)
            };
            properties[32] = JsonMetadataServices.CreatePropertyInfo(options, info32);

            // Duration has no setter, so it is written when not null, but any "Duration" value in
            // incoming JSON is skipped. After reading, Duration holds only what its getter
            // produces from the restored state.
            var info33 = new JsonPropertyInfoValues<int?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(RepairDto),
                Converter = null,
                Getter = static (object obj) => ((RepairDto)obj).Duration,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Duration",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(RepairDto).GetProperty("Duration", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(int?), Array.Empty<Type>(), null)
            };
            properties[33] = JsonMetadataServices.CreatePropertyInfo(options, info33);

            var info34 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(RepairDto),
                Converter = null,
                Getter = static (object obj) => ((RepairDto)obj).DurationToString,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "DurationToString",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(RepairDto).GetProperty("DurationToString", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(string), Array.Empty<Type>(), null)
            };
            properties[34] = JsonMetadataServices.CreatePropertyInfo(options, info34);

            // WorkOrdersCount is a plain int, so a count of 0 is the default and is left out of
            // the output. An absent key on read does not reset the count to 0; it keeps the
            // constructor's value. Contrast VehicleMileage below, where 0 is written.
            var info35 = new JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(RepairDto),
                Converter = null,
                Getter = static (object obj) => ((RepairDto)obj).WorkOrdersCount,
                Setter = static (object obj, int value) => ((RepairDto)obj).WorkOrdersCount = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "WorkOrdersCount",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(RepairDto).GetProperty("WorkOrdersCount", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(int), Array.Empty<Type>(), null)
            };
            properties[35] = JsonMetadataServices.CreatePropertyInfo(options, info35);

            // VehicleMileage is nullable, so its default is null, not 0. A mileage of 0 is written
            // as 0, while null is omitted. JSON null reads back as null.
            var info36 = new JsonPropertyInfoValues<int?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(RepairDto),
                Converter = null,
                Getter = static (object obj) => ((RepairDto)obj).VehicleMileage,
                Setter = static (object obj, int? value) => ((RepairDto)obj).VehicleMileage = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "VehicleMileage",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(RepairDto).GetProperty("VehicleMileage", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(int?), Array.Empty<Type>(), null)
            };
            properties[36] = JsonMetadataServices.CreatePropertyInfo(options, info36);

            // From here the getters and setters cast to PipelineEntityDto rather than RepairDto.
            // These entries are used on RepairDto instances, so the cast holds only while
            // RepairDto is a PipelineEntityDto. Changing the base type turns these accessors into
            // an InvalidCastException.
            var info37 = new JsonPropertyInfoValues<SimpleDto>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PipelineEntityDto),
                Converter = null,
                Getter = static (object obj) => ((PipelineEntityDto)obj).PipelineStatus,
                Setter = static (object obj, SimpleDto value) => ((PipelineEntityDto)obj).PipelineStatus = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "PipelineStatus",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(PipelineEntityDto).GetProperty("PipelineStatus", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(SimpleDto), Array.Empty<Type>(), null)
            };
            properties[37] = JsonMetadataServices.CreatePropertyInfo(options, info37);

            var info38 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PipelineEntityDto),
                Converter = null,
                Getter = static (object obj) => ((PipelineEntityDto)obj).PipelineStatusName,
                Setter = static (object obj, string value) => ((PipelineEntityDto)obj).PipelineStatusName = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "PipelineStatusName",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(PipelineEntityDto).GetProperty("PipelineStatusName", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(string), Array.Empty<Type>(), null)
            };
            properties[38] = JsonMetadataServices.CreatePropertyInfo(options, info38);

            var info39 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PipelineEntityDto),
                Converter = null,
                Getter = static (object obj) => ((PipelineEntityDto)obj).PipelineStatusPipelineName,
                Setter = static (object obj, string value) => ((PipelineEntityDto)obj).PipelineStatusPipelineName = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "PipelineStatusPipelineName",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(PipelineEntityDto).GetProperty("PipelineStatusPipelineName", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(string), Array.Empty<Type>(), null)
            };
            properties[39] = JsonMetadataServices.CreatePropertyInfo(options, info39);

            var info40 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PipelineEntityDto),
                Converter = null,
                Getter = static (object obj) => ((PipelineEntityDto)obj).PipelineStatusColorHex,
                Setter = static (object obj, string value) => ((PipelineEntityDto)obj).PipelineStatusColorHex = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "PipelineStatusColorHex",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(PipelineEntityDto).GetProperty("PipelineStatusColorHex", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(string), Array.Empty<Type>(), null)
            };
            properties[40] = JsonMetadataServices.CreatePropertyInfo(options, info40);

            var info41 = new JsonPropertyInfoValues<bool?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PipelineEntityDto),
                Converter = null,
                Getter = static (object obj) => ((PipelineEntityDto)obj).PipelineStatusIsEnd,
                Setter = static (object obj, bool? value) => ((PipelineEntityDto)obj).PipelineStatusIsEnd = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "PipelineStatusIsEnd",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(PipelineEntityDto).GetProperty("PipelineStatusIsEnd", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(bool?), Array.Empty<Type>(), null)
            };
            properties[41] = JsonMetadataServices.CreatePropertyInfo(options, info41);

            // PipelineStatusId has no setter, so it is written but not read back. PipelineId below
            // does have a setter and round-trips.
            var info42 = new JsonPropertyInfoValues<int?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PipelineEntityDto),
                Converter = null,
                Getter = static (object obj) => ((PipelineEntityDto)obj).PipelineStatusId,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "PipelineStatusId",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(PipelineEntityDto).GetProperty("PipelineStatusId", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(int?), Array.Empty<Type>(), null)
            };
            properties[42] = JsonMetadataServices.CreatePropertyInfo(options, info42);

            var info43 = new JsonPropertyInfoValues<int?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PipelineEntityDto),
                Converter = null,
                Getter = static (object obj) => ((PipelineEntityDto)obj).PipelineId,
                Setter = static (object obj, int? value) => ((PipelineEntityDto)obj).PipelineId = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "PipelineId",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(PipelineEntityDto).GetProperty("PipelineId", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(int?), Array.Empty<Type>(), null)
            };
            properties[43] = JsonMetadataServices.CreatePropertyInfo(options, info43);

            var info44 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PipelineEntityDto),
                Converter = null,
                Getter = static (object obj) => ((PipelineEntityDto)obj).PipelineStatusToDo,
                Setter = static (object obj, string value) => ((PipelineEntityDto)obj).PipelineStatusToDo = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "PipelineStatusToDo",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(PipelineEntityDto).GetProperty("PipelineStatusToDo", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(string), Array.Empty<Type>(), null)
            };
            properties[44] = JsonMetadataServices.CreatePropertyInfo(options, info44);

            var info45 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PipelineEntityDto),
                Converter = null,
                Getter = static (object obj) => ((PipelineEntityDto)obj).ShortCardView,
                Setter = static (object obj, string value) => ((PipelineEntityDto)obj).ShortCardView = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ShortCardView",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(PipelineEntityDto).GetProperty("ShortCardView", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(string), Array.Empty<Type>(), null)
            };
            properties[45] = JsonMetadataServices.CreatePropertyInfo(options, info45);

            // Unless the options carry an enum converter, EntityType is written as its underlying
            // number. The value equal to default(EntityType), that is 0, is omitted under
            // WhenWritingDefault.
            var info46 = new JsonPropertyInfoValues<EntityType>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PipelineEntityDto),
                Converter = null,
                Getter = static (object obj) => ((PipelineEntityDto)obj).EntityType,
                Setter = static (object obj, EntityType value) => ((PipelineEntityDto)obj).EntityType = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "EntityType",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(PipelineEntityDto).GetProperty("EntityType", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(EntityType), Array.Empty<Type>(), null)
            };
            properties[46] = JsonMetadataServices.CreatePropertyInfo(options, info46);

            var info47 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PipelineEntityDto),
                Converter = null,
                Getter = static (object obj) => ((PipelineEntityDto)obj).EntityTypeToString,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "EntityTypeToString",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(PipelineEntityDto).GetProperty("EntityTypeToString", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(string), Array.Empty<Type>(), null)
            };
            properties[47] = JsonMetadataServices.CreatePropertyInfo(options, info47);

            var info48 = new JsonPropertyInfoValues<DateTime?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PipelineEntityDto),
                Converter = null,
                Getter = static (object obj) => ((PipelineEntityDto)obj).StatusChangedOn,
                Setter = static (object obj, DateTime? value) => ((PipelineEntityDto)obj).StatusChangedOn = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "StatusChangedOn",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(PipelineEntityDto).GetProperty("StatusChangedOn", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(DateTime?), Array.Empty<Type>(), null)
            };
            properties[48] = JsonMetadataServices.CreatePropertyInfo(options, info48);

            var info49 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PipelineEntityDto),
                Converter = null,
                Getter = static (object obj) => ((PipelineEntityDto)obj).StatusChangedBy,
                Setter = static (object obj, string value) => ((PipelineEntityDto)obj).StatusChangedBy = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "StatusChangedBy",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(PipelineEntityDto).GetProperty("StatusChangedBy", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(string), Array.Empty<Type>(), null)
            };
            properties[49] = JsonMetadataServices.CreatePropertyInfo(options, info49);

            // The class-wide WhenWritingDefault rule omits an Id of 0, so a record that still has
            // Id 0 is written without any "Id" key. Reading that JSON back leaves Id at whatever
            // the constructor sets. A JSON null for Id fails, because int is not nullable.
            var info50 = new JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(BaseDto),
                Converter = null,
                Getter = static (object obj) => ((BaseDto)obj).Id,
                Setter = static (object obj, int value) => ((BaseDto)obj).Id = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Id",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(BaseDto).GetProperty("Id", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(int), Array.Empty<Type>(), null)
            };
            properties[50] = JsonMetadataServices.CreatePropertyInfo(options, info50);

            // Text is output only; an incoming "Text" value is skipped on read.
            var info51 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(BaseDto),
                Converter = null,
                Getter = static (object obj) => ((BaseDto)obj).Text,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Text",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(BaseDto).GetProperty("Text", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(string), Array.Empty<Type>(), null)
            };
            properties[51] = JsonMetadataServices.CreatePropertyInfo(options, info51);

            // With both Getter and Setter left null, IdToString is not written on output and not
            // filled from input. It still takes slot 52 and its name still counts against every
            // other JSON name in this list.
            var info52 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(BaseDto),
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "IdToString",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(BaseDto).GetProperty("IdToString", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(string), Array.Empty<Type>(), null)
            };
            properties[52] = JsonMetadataServices.CreatePropertyInfo(options, info52);

            // EntityLink and EntityUrl have setters, so unlike IdToString they are both written
            // and read.
            var info53 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(BaseDto),
                Converter = null,
                Getter = static (object obj) => ((BaseDto)obj).EntityLink,
                Setter = static (object obj, string value) => ((BaseDto)obj).EntityLink = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "EntityLink",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(BaseDto).GetProperty("EntityLink", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(string), Array.Empty<Type>(), null)
            };
            properties[53] = JsonMetadataServices.CreatePropertyInfo(options, info53);

            var info54 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(BaseDto),
                Converter = null,
                Getter = static (object obj) => ((BaseDto)obj).EntityUrl,
                Setter = static (object obj, string value) => ((BaseDto)obj).EntityUrl = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "EntityUrl",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(BaseDto).GetProperty("EntityUrl", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(string), Array.Empty<Type>(), null)
            };
            properties[54] = JsonMetadataServices.CreatePropertyInfo(options, info54);

            // IsNew has neither getter nor setter here, so it does not appear in the JSON and an
            // incoming "IsNew" value is not applied. A reader of the output cannot tell whether a
            // record is new from this field.
            var info55 = new JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(BaseDto),
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "IsNew",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(BaseDto).GetProperty("IsNew", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(bool), Array.Empty<Type>(), null)
            };
            properties[55] = JsonMetadataServices.CreatePropertyInfo(options, info55);

            // The returned order is the write order described at the array's creation. Reordering
            // the slots changes the JSON layout but not which keys are accepted on read.
            return properties;
        }
    }
}
