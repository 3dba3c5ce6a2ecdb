namespace Common.DTO
{
    [global::System.Text.Json.Serialization.JsonSourceGenerationOptions(DefaultIgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault)]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.List<TransportTicketDto>))]
    internal sealed partial class TransportTicketContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Builds the property metadata for EmployeeShortDto: 14 properties declared on the DTO
        /// itself, then 6 inherited from BaseDto. Each getter and setter casts its object argument
        /// straight to EmployeeShortDto or BaseDto, so passing any other type throws
        /// InvalidCastException.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] EmployeeShortDtoPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // The array length must equal the number of slots filled below, which is 20 (indices 0
            // to 19). A smaller array throws IndexOutOfRangeException, and a larger one leaves
            // null entries. The order of the slots is the order the properties are written to
            // JSON, so the DTO's own members come before the BaseDto members.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[20];

            // With JsonPropertyName null, the JSON name comes from PropertyName, after any naming
            // policy set on the options. With Converter null, the converter for the property type
            // is taken from the options.
            var info9 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                // AttributeProviderFactory looks up the property by exact name and type, including
                // non-public members. If the property is renamed or its type changes, the lookup
                // returns null and attributes on it are no longer seen.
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
                AttributeProviderFactory = static () => typeof(EmployeeShortDto).GetProperty("Name", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null)
            };
            // The context applies WhenWritingDefault to every property. A null string, false, 0 or
            // a null int? is therefore left out of the output entirely rather than written as
            // null, false or 0.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info9);
            // Marking the getter as non-nullable means that, when the options respect nullable
            // annotations, writing a DTO whose Name is null throws instead of emitting null.
            // Without that option set, these flags have no effect.
            properties[0].IsGetNullable = false;
            // Marking the setter as non-nullable means that, under the same option, reading
            // "Name": null throws instead of storing null.
            properties[0].IsSetNullable = false;

            var info10 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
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
                AttributeProviderFactory = static () => typeof(EmployeeShortDto).GetProperty("Login", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null)
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info10);
            properties[1].IsGetNullable = false;
            properties[1].IsSetNullable = false;

            var info11 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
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
                AttributeProviderFactory = static () => typeof(EmployeeShortDto).GetProperty("Email", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null)
            };
            // Email has no nullability flags, so a null value is accepted both when writing and
            // when reading.
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info11);

            var info12 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>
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
                AttributeProviderFactory = static () => typeof(EmployeeShortDto).GetProperty("IsActive", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null)
            };
            // IsActive is a bool and WhenWritingDefault applies. An inactive employee is written
            // with no IsActive field, and a reader that gets no IsActive field leaves it at false.
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<bool>(options, info12);

            var info13 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<DepartmentShortDto>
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
                AttributeProviderFactory = static () => typeof(EmployeeShortDto).GetProperty("PostDepartment", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(DepartmentShortDto), global::System.Array.Empty<global::System.Type>(), null)
            };
            // PostDepartment uses the metadata registered for DepartmentShortDto. When it is null,
            // the property is omitted from the output.
            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<DepartmentShortDto>(options, info13);

            var info14 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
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
                AttributeProviderFactory = static () => typeof(EmployeeShortDto).GetProperty("InternalNumber", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null)
            };
            // InternalNumber has no nullability flags, so null is allowed here, unlike Name or
            // Login.
            properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info14);

            // DepartmentName has no setter. It is written out, but a DepartmentName value in the
            // incoming JSON is skipped on read.
            var info15 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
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
                AttributeProviderFactory = static () => typeof(EmployeeShortDto).GetProperty("DepartmentName", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null)
            };
            properties[6] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info15);
            // Only the getter is flagged, because no setter exists to flag.
            properties[6].IsGetNullable = false;

            // DepartmentId is also read-only: it is written when non-zero, and ignored on read.
            var info16 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>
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
                AttributeProviderFactory = static () => typeof(EmployeeShortDto).GetProperty("DepartmentId", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(int), global::System.Array.Empty<global::System.Type>(), null)
            };
            // A DepartmentId of 0 is dropped from the output because of WhenWritingDefault.
            properties[7] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int>(options, info16);

            var info17 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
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
                AttributeProviderFactory = static () => typeof(EmployeeShortDto).GetProperty("Initials", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null)
            };
            properties[8] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info17);
            properties[8].IsGetNullable = false;
            properties[8].IsSetNullable = false;

            var info18 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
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
                AttributeProviderFactory = static () => typeof(EmployeeShortDto).GetProperty("NameWithLogin", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null)
            };
            properties[9] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info18);
            properties[9].IsGetNullable = false;
            properties[9].IsSetNullable = false;

            // PostId is nullable. null is omitted on write, but 0 is not the default for int?, so
            // a value of 0 is still written.
            var info19 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int?>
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
                AttributeProviderFactory = static () => typeof(EmployeeShortDto).GetProperty("PostId", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(int?), global::System.Array.Empty<global::System.Type>(), null)
            };
            properties[10] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int?>(options, info19);

            var info20 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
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
                AttributeProviderFactory = static () => typeof(EmployeeShortDto).GetProperty("SlackLogin", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null)
            };
            // SlackLogin carries no nullability flags, so null is allowed and, because of
            // WhenWritingDefault, omitted on write.
            properties[11] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info20);

            var info21 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>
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
                AttributeProviderFactory = static () => typeof(EmployeeShortDto).GetProperty("TypeEmployeeNeedTicketProject", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null)
            };
            // A false TypeEmployeeNeedTicketProject is omitted on write, just like IsActive.
            properties[12] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<bool>(options, info21);

            var info22 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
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
                AttributeProviderFactory = static () => typeof(EmployeeShortDto).GetProperty("CardUrlLink", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null)
            };
            properties[13] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info22);
            properties[13].IsGetNullable = false;
            properties[13].IsSetNullable = false;

            // The remaining entries describe members declared on BaseDto. Their accessors cast to
            // BaseDto, so they serve any subclass that is read or written through this metadata.
            var info23 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>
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
                AttributeProviderFactory = static () => typeof(BaseDto).GetProperty("Id", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(int), global::System.Array.Empty<global::System.Type>(), null)
            };
            // An Id of 0 is omitted on write, so a DTO with Id 0 comes out without an Id field,
            // and reading such JSON leaves Id at 0.
            properties[14] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int>(options, info23);

            // Text has no setter. It is written, but incoming values for it are ignored.
            var info24 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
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
                AttributeProviderFactory = static () => typeof(BaseDto).GetProperty("Text", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null)
            };
            properties[15] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info24);
            properties[15].IsGetNullable = false;

            // IdToString has IgnoreCondition Always and no accessors, so it is never written and
            // never read. The entry still reserves the name, which means a JSON field called
            // IdToString is not bound to anything.
            var info25 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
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
                AttributeProviderFactory = static () => typeof(BaseDto).GetProperty("IdToString", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null)
            };
            properties[16] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info25);
            // This flag is never used, because the property is ignored in both directions.
            properties[16].IsGetNullable = false;

            // EntityLink and EntityUrl are flagged non-nullable for both directions. Under
            // nullable-annotation enforcement, a null value in either of them fails serialization
            // or deserialization.
            var info26 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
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
                AttributeProviderFactory = static () => typeof(BaseDto).GetProperty("EntityLink", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null)
            };
            properties[17] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info26);
            properties[17].IsGetNullable = false;
            properties[17].IsSetNullable = false;

            var info27 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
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
                AttributeProviderFactory = static () => typeof(BaseDto).GetProperty("EntityUrl", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null)
            };
            properties[18] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info27);
            properties[18].IsGetNullable = false;
            properties[18].IsSetNullable = false;

            // IsNew is always ignored in the same way as IdToString: it is neither emitted nor
            // populated from input.
            var info28 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>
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
                AttributeProviderFactory = static () => typeof(BaseDto).GetProperty("IsNew", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null)
            };
            properties[19] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<bool>(options, info28);

            // The caller receives all 20 entries in this order. Adding a property means enlarging
            // the array and filling the new slot.
            return properties;
        }
    }
}
