using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using System.Text.Json.Serialization.Converters;

namespace Common.DTO
{
    [JsonSerializable(typeof(List<FineDto>))]
    [JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingDefault)]
    internal sealed partial class FineContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        /// <summary>
        /// Builds the serializer's property list for EmployeeShortDto, own members first and then
        /// the members inherited from BaseDto. The array holds 20 entries, and every slot from 0 to
        /// 19 is filled below, so adding or removing a property means changing this size too.
        /// </summary>
        private static JsonPropertyInfo[] EmployeeShortDtoPropInit(JsonSerializerOptions options)
        {
            // Slot order is the order in which properties are written, so moving an entry changes
            // the layout of the JSON output.
            JsonPropertyInfo[] properties = new JsonPropertyInfo[20];
            // Name is marked non-nullable for both get and set. When the context runs with
            // nullable annotations respected, a JSON null for this member fails instead of being
            // stored.
            var info0 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(EmployeeShortDto),
                Converter = null,
                Getter = static obj => ((EmployeeShortDto)obj).Name,
                Setter = static (obj, value) => ((EmployeeShortDto)obj).Name = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Name",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(EmployeeShortDto).GetProperty("Name", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(string), Array.Empty<Type>(), null),
            };
            // Each entry goes through CreatePropertyInfo so it picks up the converters and naming
            // policy of the options passed in, not a fixed set.
            properties[0] = JsonMetadataServices.CreatePropertyInfo<string>(options, info0);
            // These two flags carry the non-nullable annotation of the property. They apply only
            // when the options ask for nullable annotations to be respected.
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;
            var info1 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(EmployeeShortDto),
                Converter = null,
                Getter = static obj => ((EmployeeShortDto)obj).Login,
                Setter = static (obj, value) => ((EmployeeShortDto)obj).Login = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Login",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(EmployeeShortDto).GetProperty("Login", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(string), Array.Empty<Type>(), null),
            };
            // Login follows the same non-nullable rule as Name on both read and write.
            properties[1] = JsonMetadataServices.CreatePropertyInfo<string>(options, info1);
            properties[1].IsGetNullable = false;
            properties[1].IsSetNullable = false;
            var info2 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(EmployeeShortDto),
                Converter = null,
                Getter = static obj => ((EmployeeShortDto)obj).Email,
                Setter = static (obj, value) => ((EmployeeShortDto)obj).Email = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Email",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(EmployeeShortDto).GetProperty("Email", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(string), Array.Empty<Type>(), null),
            };
            // Email is left without the nullability flags, so a null value is accepted on read and
            // written as JSON null when it is non-default.
            properties[2] = JsonMetadataServices.CreatePropertyInfo<string>(options, info2);
            var info3 = new JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(EmployeeShortDto),
                Converter = null,
                Getter = static obj => ((EmployeeShortDto)obj).IsActive,
                Setter = static (obj, value) => ((EmployeeShortDto)obj).IsActive = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "IsActive",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(EmployeeShortDto).GetProperty("IsActive", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(bool), Array.Empty<Type>(), null),
            };
            // Because the context ignores default values when writing, an IsActive of false is
            // left out of the output entirely and reads back as false.
            properties[3] = JsonMetadataServices.CreatePropertyInfo<bool>(options, info3);
            // PostDepartment is a nested object. Its shape comes from the DepartmentShortDto
            // metadata in the same context, so that type must stay serializable there.
            var info4 = new JsonPropertyInfoValues<DepartmentShortDto>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(EmployeeShortDto),
                Converter = null,
                Getter = static obj => ((EmployeeShortDto)obj).PostDepartment,
                Setter = static (obj, value) => ((EmployeeShortDto)obj).PostDepartment = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "PostDepartment",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(EmployeeShortDto).GetProperty("PostDepartment", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(DepartmentShortDto), Array.Empty<Type>(), null),
            };
            // A null PostDepartment is the default and is skipped on write.
            properties[4] = JsonMetadataServices.CreatePropertyInfo<DepartmentShortDto>(options, info4);
            var info5 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(EmployeeShortDto),
                Converter = null,
                Getter = static obj => ((EmployeeShortDto)obj).InternalNumber,
                Setter = static (obj, value) => ((EmployeeShortDto)obj).InternalNumber = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "InternalNumber",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(EmployeeShortDto).GetProperty("InternalNumber", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(string), Array.Empty<Type>(), null),
            };
            properties[5] = JsonMetadataServices.CreatePropertyInfo<string>(options, info5);
            // DepartmentName has no setter, so it is written but any incoming value is ignored on
            // read.
            var info6 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(EmployeeShortDto),
                Converter = null,
                Getter = static obj => ((EmployeeShortDto)obj).DepartmentName,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "DepartmentName",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(EmployeeShortDto).GetProperty("DepartmentName", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(string), Array.Empty<Type>(), null),
            };
            // Only the getter is marked non-nullable here, since there is no setter to check.
            properties[6] = JsonMetadataServices.CreatePropertyInfo<string>(options, info6);
            properties[6].IsGetNullable = false;
            // DepartmentId is read-only as well. Because of the default-ignore rule, a value of 0
            // is never written.
            var info7 = new JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(EmployeeShortDto),
                Converter = null,
                Getter = static obj => ((EmployeeShortDto)obj).DepartmentId,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "DepartmentId",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(EmployeeShortDto).GetProperty("DepartmentId", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(int), Array.Empty<Type>(), null),
            };
            properties[7] = JsonMetadataServices.CreatePropertyInfo<int>(options, info7);
            var info8 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(EmployeeShortDto),
                Converter = null,
                Getter = static obj => ((EmployeeShortDto)obj).Initials,
                Setter = static (obj, value) => ((EmployeeShortDto)obj).Initials = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Initials",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(EmployeeShortDto).GetProperty("Initials", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(string), Array.Empty<Type>(), null),
            };
            // Initials is non-nullable on both sides, the same as Name.
            properties[8] = JsonMetadataServices.CreatePropertyInfo<string>(options, info8);
            properties[8].IsGetNullable = false;
            properties[8].IsSetNullable = false;
            var info9 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(EmployeeShortDto),
                Converter = null,
                Getter = static obj => ((EmployeeShortDto)obj).NameWithLogin,
                Setter = static (obj, value) => ((EmployeeShortDto)obj).NameWithLogin = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "NameWithLogin",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(EmployeeShortDto).GetProperty("NameWithLogin", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(string), Array.Empty<Type>(), null),
            };
            // NameWithLogin is non-nullable on both sides and settable, so a value read from JSON
            // replaces whatever the type would otherwise hold.
            properties[9] = JsonMetadataServices.CreatePropertyInfo<string>(options, info9);
            properties[9].IsGetNullable = false;
            properties[9].IsSetNullable = false;
            // PostId is nullable. Null is its default and is omitted on write, while 0 is a real
            // value and is written.
            var info10 = new JsonPropertyInfoValues<int?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(EmployeeShortDto),
                Converter = null,
                Getter = static obj => ((EmployeeShortDto)obj).PostId,
                Setter = static (obj, value) => ((EmployeeShortDto)obj).PostId = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "PostId",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(EmployeeShortDto).GetProperty("PostId", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(int?), Array.Empty<Type>(), null),
            };
            properties[10] = JsonMetadataServices.CreatePropertyInfo<int?>(options, info10);
            var info11 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(EmployeeShortDto),
                Converter = null,
                Getter = static obj => ((EmployeeShortDto)obj).SlackLogin,
                Setter = static (obj, value) => ((EmployeeShortDto)obj).SlackLogin = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "SlackLogin",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(EmployeeShortDto).GetProperty("SlackLogin", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(string), Array.Empty<Type>(), null),
            };
            // SlackLogin has no nullability flags, so null is allowed.
            properties[11] = JsonMetadataServices.CreatePropertyInfo<string>(options, info11);
            var info12 = new JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(EmployeeShortDto),
                Converter = null,
                Getter = static obj => ((EmployeeShortDto)obj).TypeEmployeeNeedTicketProject,
                Setter = static (obj, value) => ((EmployeeShortDto)obj).TypeEmployeeNeedTicketProject = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "TypeEmployeeNeedTicketProject",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(EmployeeShortDto).GetProperty("TypeEmployeeNeedTicketProject", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(bool), Array.Empty<Type>(), null),
            };
            // TypeEmployeeNeedTicketProject is a bool, so false is omitted on write, just like
            // IsActive.
            properties[12] = JsonMetadataServices.CreatePropertyInfo<bool>(options, info12);
            var info13 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(EmployeeShortDto),
                Converter = null,
                Getter = static obj => ((EmployeeShortDto)obj).CardUrlLink,
                Setter = static (obj, value) => ((EmployeeShortDto)obj).CardUrlLink = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "CardUrlLink",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(EmployeeShortDto).GetProperty("CardUrlLink", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(string), Array.Empty<Type>(), null),
            };
            // CardUrlLink is non-nullable on both sides.
            properties[13] = JsonMetadataServices.CreatePropertyInfo<string>(options, info13);
            properties[13].IsGetNullable = false;
            properties[13].IsSetNullable = false;
            // The remaining entries come from BaseDto, and their getters and setters cast to
            // BaseDto. This works for any EmployeeShortDto, since it derives from that type.
            var info14 = new JsonPropertyInfoValues<int>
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
                AttributeProviderFactory = static () => typeof(BaseDto).GetProperty("Id", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(int), Array.Empty<Type>(), null),
            };
            // Id is virtual on BaseDto. Because of the default-ignore rule, an Id of 0 is left out
            // of the output and reads back as 0.
            properties[14] = JsonMetadataServices.CreatePropertyInfo<int>(options, info14);
            // Text has only a getter, so it is write-only in JSON.
            var info15 = new JsonPropertyInfoValues<string>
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
                AttributeProviderFactory = static () => typeof(BaseDto).GetProperty("Text", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(string), Array.Empty<Type>(), null),
            };
            properties[15] = JsonMetadataServices.CreatePropertyInfo<string>(options, info15);
            properties[15].IsGetNullable = false;
            // IdToString is marked to always be ignored, and it has no getter or setter. It still
            // takes a slot so that its ignore setting is recorded and the member does not appear
            // in JSON.
            var info16 = new JsonPropertyInfoValues<string>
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
                AttributeProviderFactory = static () => typeof(BaseDto).GetProperty("IdToString", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(string), Array.Empty<Type>(), null),
            };
            // The nullability flag has no effect here because the property is never read or
            // written.
            properties[16] = JsonMetadataServices.CreatePropertyInfo<string>(options, info16);
            properties[16].IsGetNullable = false;
            // EntityLink and EntityUrl are settable and non-nullable on both sides.
            var info17 = new JsonPropertyInfoValues<string>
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
                AttributeProviderFactory = static () => typeof(BaseDto).GetProperty("EntityLink", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(string), Array.Empty<Type>(), null),
            };
            properties[17] = JsonMetadataServices.CreatePropertyInfo<string>(options, info17);
            properties[17].IsGetNullable = false;
            properties[17].IsSetNullable = false;
            var info18 = new JsonPropertyInfoValues<string>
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
                AttributeProviderFactory = static () => typeof(BaseDto).GetProperty("EntityUrl", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(string), Array.Empty<Type>(), null),
            };
            properties[18] = JsonMetadataServices.CreatePropertyInfo<string>(options, info18);
            properties[18].IsGetNullable = false;
            properties[18].IsSetNullable = false;
            // IsNew is ignored like IdToString. It is never written and never read from input.
            var info19 = new JsonPropertyInfoValues<bool>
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
                AttributeProviderFactory = static () => typeof(BaseDto).GetProperty("IsNew", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(bool), Array.Empty<Type>(), null),
            };
            properties[19] = JsonMetadataServices.CreatePropertyInfo<bool>(options, info19);
            // The returned array is the full member list for this type, and the serializer checks
            // it for duplicate JSON names when the metadata is first used.
            return properties;
        }
    }
}
