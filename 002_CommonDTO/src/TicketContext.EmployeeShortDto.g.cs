using System;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Common.DTO
{
    internal sealed partial class TicketContext : JsonSerializerContext
    {
        /// <summary>
        /// Builds the property list for EmployeeShortDto, including the members it inherits from
        /// BaseDto, which are flagged as virtual.
        /// </summary>
        private static JsonPropertyInfo[] EmployeeShortDtoPropInit(JsonSerializerOptions options)
        {
            // Entries are declared in a fixed order that the index lists below depend on: 0 Name,
            // 1 Login, 6 DepartmentName, 8 Initials, 9 NameWithLogin, 13 CardUrlLink, 15 Text, 16
            // IdToString, 17 EntityLink, 18 EntityUrl.
            var props = new JsonPropertyInfo[]
            {
                CreatePropertyInfo<string>(options, typeof(EmployeeShortDto), "Name",
                    obj => ((EmployeeShortDto)obj).Name, (obj, value) => ((EmployeeShortDto)obj).Name = value),
                CreatePropertyInfo<string>(options, typeof(EmployeeShortDto), "Login",
                    obj => ((EmployeeShortDto)obj).Login, (obj, value) => ((EmployeeShortDto)obj).Login = value),
                CreatePropertyInfo<string>(options, typeof(EmployeeShortDto), "Email",
                    obj => ((EmployeeShortDto)obj).Email, (obj, value) => ((EmployeeShortDto)obj).Email = value),
                CreatePropertyInfo<bool>(options, typeof(EmployeeShortDto), "IsActive",
                    obj => ((EmployeeShortDto)obj).IsActive, (obj, value) => ((EmployeeShortDto)obj).IsActive = value),
                CreatePropertyInfo<DepartmentShortDto>(options, typeof(EmployeeShortDto), "PostDepartment",
                    obj => ((EmployeeShortDto)obj).PostDepartment, (obj, value) => ((EmployeeShortDto)obj).PostDepartment = value),
                CreatePropertyInfo<string>(options, typeof(EmployeeShortDto), "InternalNumber",
                    obj => ((EmployeeShortDto)obj).InternalNumber, (obj, value) => ((EmployeeShortDto)obj).InternalNumber = value),
                CreatePropertyInfo<string>(options, typeof(EmployeeShortDto), "DepartmentName",
                    obj => ((EmployeeShortDto)obj).DepartmentName, null),
                CreatePropertyInfo<int>(options, typeof(EmployeeShortDto), "DepartmentId",
                    obj => ((EmployeeShortDto)obj).DepartmentId, null),
                CreatePropertyInfo<string>(options, typeof(EmployeeShortDto), "Initials",
                    obj => ((EmployeeShortDto)obj).Initials, (obj, value) => ((EmployeeShortDto)obj).Initials = value),
                CreatePropertyInfo<string>(options, typeof(EmployeeShortDto), "NameWithLogin",
                    obj => ((EmployeeShortDto)obj).NameWithLogin, (obj, value) => ((EmployeeShortDto)obj).NameWithLogin = value),
                CreatePropertyInfo<int?>(options, typeof(EmployeeShortDto), "PostId",
                    obj => ((EmployeeShortDto)obj).PostId, (obj, value) => ((EmployeeShortDto)obj).PostId = value),
                CreatePropertyInfo<string>(options, typeof(EmployeeShortDto), "SlackLogin",
                    obj => ((EmployeeShortDto)obj).SlackLogin, (obj, value) => ((EmployeeShortDto)obj).SlackLogin = value),
                CreatePropertyInfo<bool>(options, typeof(EmployeeShortDto), "TypeEmployeeNeedTicketProject",
                    obj => ((EmployeeShortDto)obj).TypeEmployeeNeedTicketProject, (obj, value) => ((EmployeeShortDto)obj).TypeEmployeeNeedTicketProject = value),
                CreatePropertyInfo<string>(options, typeof(EmployeeShortDto), "CardUrlLink",
                    obj => ((EmployeeShortDto)obj).CardUrlLink, (obj, value) => ((EmployeeShortDto)obj).CardUrlLink = value),
                CreatePropertyInfo<int>(options, typeof(BaseDto), "Id",
                    obj => ((BaseDto)obj).Id, (obj, value) => ((BaseDto)obj).Id = value, isVirtual: true),
                CreatePropertyInfo<string>(options, typeof(BaseDto), "Text",
                    obj => ((BaseDto)obj).Text, null, isVirtual: true),
                CreatePropertyInfo<string>(options, typeof(BaseDto), "IdToString",
                    null, null, isVirtual: true, ignoreCondition: JsonIgnoreCondition.Always),
                CreatePropertyInfo<string>(options, typeof(BaseDto), "EntityLink",
                    obj => ((BaseDto)obj).EntityLink, (obj, value) => ((BaseDto)obj).EntityLink = value, isVirtual: true),
                CreatePropertyInfo<string>(options, typeof(BaseDto), "EntityUrl",
                    obj => ((BaseDto)obj).EntityUrl, (obj, value) => ((BaseDto)obj).EntityUrl = value, isVirtual: true),
                CreatePropertyInfo<bool>(options, typeof(BaseDto), "IsNew",
                    null, null, ignoreCondition: JsonIgnoreCondition.Always),
            };

            // Non-nullable reference properties (Name, Login, Initials, NameWithLogin, CardUrlLink, EntityLink, EntityUrl)
            foreach (int index in new[] { 0, 1, 8, 9, 13, 17, 18 })
            {
                // The indexes are positions in the props array above, so inserting, removing or
                // reordering an entry there shifts them onto the wrong properties unless both
                // index lists are updated to match.
                props[index].IsGetNullable = false;
                props[index].IsSetNullable = false;
            }

            // Read-only non-nullable properties (DepartmentName, Text, IdToString)
            foreach (int index in new[] { 6, 15, 16 })
            {
                // DepartmentName, Text and IdToString have no setter, so only the getter side is
                // marked; their values are written on output and never read back from JSON.
                props[index].IsGetNullable = false;
            }

            return props;
        }

        /// <summary>
        /// A null getter or setter makes the property write-only or read-only for JSON. IdToString
        /// and IsNew pass neither and are marked Always-ignored, so they never show up in output
        /// and are never filled from input.
        /// </summary>
        private static JsonPropertyInfo CreatePropertyInfo<T>(
            JsonSerializerOptions options,
            Type declaringType,
            string propertyName,
            Func<object, T>? getter,
            Action<object, T>? setter,
            bool isVirtual = false,
            JsonIgnoreCondition? ignoreCondition = null)
        {
            // A null Converter and NumberHandling leave both to the options passed in, and a null
            // JsonPropertyName leaves the JSON name to the options' naming policy, starting from
            // PropertyName.
            var values = new JsonPropertyInfoValues<T>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = isVirtual,
                DeclaringType = declaringType,
                Converter = null,
                Getter = getter,
                Setter = setter,
                IgnoreCondition = ignoreCondition,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = propertyName,
                JsonPropertyName = null,
                AttributeProviderFactory = () => declaringType.GetProperty(
                    propertyName,
                    BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
                    null,
                    typeof(T),
                    Type.EmptyTypes,
                    null)!
            };

            // Built from explicit getter and setter delegates, so values are read and written
            // without reflection; reflection is only reached through AttributeProviderFactory when
            // attribute data is asked for.
            return JsonMetadataServices.CreatePropertyInfo(options, values);
        }
    }
}
