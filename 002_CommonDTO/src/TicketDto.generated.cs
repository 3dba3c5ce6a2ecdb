/*
 * Builds the System.Text.Json property metadata for TicketDto: one JsonPropertyInfo per public
 * instance property, covering members declared on TicketDto itself and on BaseTicketDto,
 * PipelineEntityDto and BaseDto. TicketContext is a JsonSerializerContext that also implements
 * IJsonTypeInfoResolver, and the single method shown takes the serializer options and returns a
 * fixed 73-entry array. Each entry pairs static getter and setter lambdas with a CLR name, a type
 * and flags; the lambdas cast the boxed object to the type that declares the member. A null setter
 * means the property is written out but not set from incoming JSON, and a null getter together
 * with JsonIgnoreCondition.Always drops the property from both directions. Nullable annotations
 * are disabled for the file, so non-nullability is recorded per entry through IsGetNullable and
 * IsSetNullable instead.
 */
#nullable disable
namespace Common.DTO
{
    internal sealed partial class TicketContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Creates every JsonPropertyInfo for TicketDto against the given options and returns them
        /// as one array, so the returned array is the whole property list of the TicketDto
        /// contract. Each entry goes through JsonMetadataServices.CreatePropertyInfo&lt;T&gt;,
        /// which binds it to these options; converters, naming policy and number handling not fixed
        /// in an entry are therefore taken from the options passed in. The array holds TicketDto's
        /// own members at indexes 0 to 30, then BaseTicketDto's at 31 to 53, PipelineEntityDto's at
        /// 54 to 66 and BaseDto's at 67 to 72.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] TicketDtoPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // The size is fixed at 73 and every index from 0 to 72 is filled below; adding a
            // property means raising this count and assigning the new slot, otherwise the
            // assignment throws IndexOutOfRangeException, and a slot left unassigned stays null in
            // the returned array.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[73];
            // Result is a string with a public getter and setter; because neither IsGetNullable
            // nor IsSetNullable is cleared afterwards, a null Result is accepted in both
            // directions, for example written as "Result": null unless the options'
            // DefaultIgnoreCondition omits null values.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string?>(
                options,
                new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>
                {
                    // The fields in this initializer repeat for every entry: IsProperty and
                    // IsPublic say the member is a public property rather than a field, Converter
                    // null lets the converter come from the options for the property type,
                    // NumberHandling null defers to the options, JsonPropertyName null means the
                    // JSON name is PropertyName passed through the options' naming policy, and the
                    // attribute factory looks the property up again by name and type only when
                    // attributes are requested.
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Common.DTO.TicketDto),
                    Converter = null,
                    Getter = static obj => ((global::Common.DTO.TicketDto)obj).Result,
                    Setter = static (obj, value) => ((global::Common.DTO.TicketDto)obj).Result = value,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
#pragma warning disable SYSLIB0020
                    NumberHandling = null,
#pragma warning restore SYSLIB0020
                    PropertyName = "Result",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Common.DTO.TicketDto).GetProperty("Result", global::System.Reflection.BindingFlags.FlattenHierarchy | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
                });

            // NeedTesting is a plain bool, so reading accepts only the JSON literals true and
            // false; a JSON string such as "true" or a number such as 1 makes deserialization fail
            // with a JsonException, because NumberHandling does not apply to booleans.
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<bool>(
                options,
                new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Common.DTO.TicketDto),
                    Converter = null,
                    Getter = static obj => ((global::Common.DTO.TicketDto)obj).NeedTesting,
                    Setter = static (obj, value) => ((global::Common.DTO.TicketDto)obj).NeedTesting = value,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
#pragma warning disable SYSLIB0020
                    NumberHandling = null,
#pragma warning restore SYSLIB0020
                    PropertyName = "NeedTesting",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Common.DTO.TicketDto).GetProperty("NeedTesting", global::System.Reflection.BindingFlags.FlattenHierarchy | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null),
                });

            // Priority holds a SimpleDto, which is written as a nested JSON object using
            // SimpleDto's own metadata resolved from the same options; no nullability flag is
            // cleared, so a missing priority is written and read as JSON null.
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Common.DTO.SimpleDto?>(
                options,
                new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Common.DTO.SimpleDto?>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Common.DTO.TicketDto),
                    Converter = null,
                    Getter = static obj => ((global::Common.DTO.TicketDto)obj).Priority,
                    Setter = static (obj, value) => ((global::Common.DTO.TicketDto)obj).Priority = value,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
#pragma warning disable SYSLIB0020
                    NumberHandling = null,
#pragma warning restore SYSLIB0020
                    PropertyName = "Priority",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Common.DTO.TicketDto).GetProperty("Priority", global::System.Reflection.BindingFlags.FlattenHierarchy | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Common.DTO.SimpleDto), global::System.Array.Empty<global::System.Type>(), null),
                });

            // TicketProjects is typed as the interface ICollection<TicketProjectShortDto>; on
            // reading, System.Text.Json has to create a concrete collection for the interface, and
            // the setter then replaces whatever collection the object held with that new instance
            // rather than adding to it.
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.ICollection<global::Common.DTO.TicketProjectShortDto>>(
                options,
                new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.ICollection<global::Common.DTO.TicketProjectShortDto>>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Common.DTO.TicketDto),
                    Converter = null,
                    Getter = static obj => ((global::Common.DTO.TicketDto)obj).TicketProjects,
                    Setter = static (obj, value) => ((global::Common.DTO.TicketDto)obj).TicketProjects = value,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
#pragma warning disable SYSLIB0020
                    NumberHandling = null,
#pragma warning restore SYSLIB0020
                    PropertyName = "TicketProjects",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Common.DTO.TicketDto).GetProperty("TicketProjects", global::System.Reflection.BindingFlags.FlattenHierarchy | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Collections.Generic.ICollection<global::Common.DTO.TicketProjectShortDto>), global::System.Array.Empty<global::System.Type>(), null),
                });
            // Marks the getter as non-nullable: when the options enable
            // RespectNullableAnnotations, serializing an object whose TicketProjects is null fails
            // with a JsonException instead of writing null.
            properties[3].IsGetNullable = false;
            // The matching rule for reading: with RespectNullableAnnotations enabled, a JSON null
            // for TicketProjects is rejected rather than passed to the setter; with the option
            // off, both flags have no effect.
            properties[3].IsSetNullable = false;

            // Private is a bool whose JSON name is just "Private" under the default policy, or
            // "private" under a camel-case naming policy, because JsonPropertyName is left null
            // and the name is derived from PropertyName.
            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<bool>(
                options,
                new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Common.DTO.TicketDto),
                    Converter = null,
                    Getter = static obj => ((global::Common.DTO.TicketDto)obj).Private,
                    Setter = static (obj, value) => ((global::Common.DTO.TicketDto)obj).Private = value,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
#pragma warning disable SYSLIB0020
                    NumberHandling = null,
#pragma warning restore SYSLIB0020
                    PropertyName = "Private",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Common.DTO.TicketDto).GetProperty("Private", global::System.Reflection.BindingFlags.FlattenHierarchy | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null),
                });

            // IsMilestone is a settable bool; a JSON object that lacks the key leaves the value
            // the object had after construction, since a setter is only called for keys that are
            // present.
            properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<bool>(
                options,
                new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Common.DTO.TicketDto),
                    Converter = null,
                    Getter = static obj => ((global::Common.DTO.TicketDto)obj).IsMilestone,
                    Setter = static (obj, value) => ((global::Common.DTO.TicketDto)obj).IsMilestone = value,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
#pragma warning disable SYSLIB0020
                    NumberHandling = null,
#pragma warning restore SYSLIB0020
                    PropertyName = "IsMilestone",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Common.DTO.TicketDto).GetProperty("IsMilestone", global::System.Reflection.BindingFlags.FlattenHierarchy | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null),
                });

            // NewTicketComment carries a nested TicketCommentDto, serialized through that type's
            // metadata from the options; it keeps nullable semantics, so an absent comment
            // round-trips as JSON null.
            properties[6] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Common.DTO.TicketCommentDto?>(
                options,
                new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Common.DTO.TicketCommentDto?>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Common.DTO.TicketDto),
                    Converter = null,
                    Getter = static obj => ((global::Common.DTO.TicketDto)obj).NewTicketComment,
                    Setter = static (obj, value) => ((global::Common.DTO.TicketDto)obj).NewTicketComment = value,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
#pragma warning disable SYSLIB0020
                    NumberHandling = null,
#pragma warning restore SYSLIB0020
                    PropertyName = "NewTicketComment",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Common.DTO.TicketDto).GetProperty("NewTicketComment", global::System.Reflection.BindingFlags.FlattenHierarchy | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Common.DTO.TicketCommentDto), global::System.Array.Empty<global::System.Type>(), null),
                });

            // Template is a settable TicketTemplateDto reference; TemplateToString at index 23 is
            // a separate getter-only string and is written alongside it, so both values can appear
            // in the same JSON object.
            properties[7] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Common.DTO.TicketTemplateDto?>(
                options,
                new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Common.DTO.TicketTemplateDto?>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Common.DTO.TicketDto),
                    Converter = null,
                    Getter = static obj => ((global::Common.DTO.TicketDto)obj).Template,
                    Setter = static (obj, value) => ((global::Common.DTO.TicketDto)obj).Template = value,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
#pragma warning disable SYSLIB0020
                    NumberHandling = null,
#pragma warning restore SYSLIB0020
                    PropertyName = "Template",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Common.DTO.TicketDto).GetProperty("Template", global::System.Reflection.BindingFlags.FlattenHierarchy | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Common.DTO.TicketTemplateDto), global::System.Array.Empty<global::System.Type>(), null),
                });

            // Department is another SimpleDto reference, the same nested type as Priority,
            // PipelineStatus and several others here, so any change to SimpleDto's contract
            // changes the JSON of all of them at once.
            properties[8] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Common.DTO.SimpleDto?>(
                options,
                new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Common.DTO.SimpleDto?>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Common.DTO.TicketDto),
                    Converter = null,
                    Getter = static obj => ((global::Common.DTO.TicketDto)obj).Department,
                    Setter = static (obj, value) => ((global::Common.DTO.TicketDto)obj).Department = value,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
#pragma warning disable SYSLIB0020
                    NumberHandling = null,
#pragma warning restore SYSLIB0020
                    PropertyName = "Department",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Common.DTO.TicketDto).GetProperty("Department", global::System.Reflection.BindingFlags.FlattenHierarchy | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Common.DTO.SimpleDto), global::System.Array.Empty<global::System.Type>(), null),
                });

            // InitiatorForecastCosts is an int: the JSON value has to be a whole number within
            // Int32 range, so 2147483648 or 1.5 fails to read, and a quoted "12" is accepted only
            // if the options' NumberHandling allows reading numbers from strings.
            properties[9] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int>(
                options,
                new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>
                {
                    // IsVirtual is false here, while the next four cost entries (indexes 10 to 13)
                    // are marked virtual; the flag only records how the property is declared and
                    // leaves the getter and setter lambdas unchanged.
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Common.DTO.TicketDto),
                    Converter = null,
                    Getter = static obj => ((global::Common.DTO.TicketDto)obj).InitiatorForecastCosts,
                    Setter = static (obj, value) => ((global::Common.DTO.TicketDto)obj).InitiatorForecastCosts = value,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
#pragma warning disable SYSLIB0020
                    NumberHandling = null,
#pragma warning restore SYSLIB0020
                    PropertyName = "InitiatorForecastCosts",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Common.DTO.TicketDto).GetProperty("InitiatorForecastCosts", global::System.Reflection.BindingFlags.FlattenHierarchy | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(int), global::System.Array.Empty<global::System.Type>(), null),
                });

            // ContractorForecastCosts is a virtual int property with a getter and setter; the
            // lambdas call it through a TicketDto cast, so an override in a derived type is the
            // one that runs.
            properties[10] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int>(
                options,
                new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>
                {
                    // IsVirtual true mirrors a virtual declaration on TicketDto; the same holds
                    // for IndependentForecastCosts, ForecastUntilEndTicketCosts and TotalCosts
                    // below.
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = true,
                    DeclaringType = typeof(global::Common.DTO.TicketDto),
                    Converter = null,
                    Getter = static obj => ((global::Common.DTO.TicketDto)obj).ContractorForecastCosts,
                    Setter = static (obj, value) => ((global::Common.DTO.TicketDto)obj).ContractorForecastCosts = value,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
#pragma warning disable SYSLIB0020
                    NumberHandling = null,
#pragma warning restore SYSLIB0020
                    PropertyName = "ContractorForecastCosts",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Common.DTO.TicketDto).GetProperty("ContractorForecastCosts", global::System.Reflection.BindingFlags.FlattenHierarchy | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(int), global::System.Array.Empty<global::System.Type>(), null),
                });

            // IndependentForecastCosts follows the same int rules as the other cost fields: JSON
            // numbers only, within Int32 range, with string numbers accepted only when the options
            // allow it.
            properties[11] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int>(
                options,
                new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = true,
                    DeclaringType = typeof(global::Common.DTO.TicketDto),
                    Converter = null,
                    Getter = static obj => ((global::Common.DTO.TicketDto)obj).IndependentForecastCosts,
                    Setter = static (obj, value) => ((global::Common.DTO.TicketDto)obj).IndependentForecastCosts = value,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
#pragma warning disable SYSLIB0020
                    NumberHandling = null,
#pragma warning restore SYSLIB0020
                    PropertyName = "IndependentForecastCosts",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Common.DTO.TicketDto).GetProperty("IndependentForecastCosts", global::System.Reflection.BindingFlags.FlattenHierarchy | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(int), global::System.Array.Empty<global::System.Type>(), null),
                });

            // ForecastUntilEndTicketCosts is read and written as a stored int through its own
            // getter and setter; nothing in this entry derives it from the other cost values.
            properties[12] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int>(
                options,
                new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = true,
                    DeclaringType = typeof(global::Common.DTO.TicketDto),
                    Converter = null,
                    Getter = static obj => ((global::Common.DTO.TicketDto)obj).ForecastUntilEndTicketCosts,
                    Setter = static (obj, value) => ((global::Common.DTO.TicketDto)obj).ForecastUntilEndTicketCosts = value,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
#pragma warning disable SYSLIB0020
                    NumberHandling = null,
#pragma warning restore SYSLIB0020
                    PropertyName = "ForecastUntilEndTicketCosts",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Common.DTO.TicketDto).GetProperty("ForecastUntilEndTicketCosts", global::System.Reflection.BindingFlags.FlattenHierarchy | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(int), global::System.Array.Empty<global::System.Type>(), null),
                });

            // TotalCosts is likewise an independent settable int here; if the class computes it
            // from other costs, that happens inside the property, not in this metadata, and
            // reading JSON simply calls the setter with the given number.
            properties[13] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int>(
                options,
                new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = true,
                    DeclaringType = typeof(global::Common.DTO.TicketDto),
                    Converter = null,
                    Getter = static obj => ((global::Common.DTO.TicketDto)obj).TotalCosts,
                    Setter = static (obj, value) => ((global::Common.DTO.TicketDto)obj).TotalCosts = value,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
#pragma warning disable SYSLIB0020
                    NumberHandling = null,
#pragma warning restore SYSLIB0020
                    PropertyName = "TotalCosts",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Common.DTO.TicketDto).GetProperty("TotalCosts", global::System.Reflection.BindingFlags.FlattenHierarchy | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(int), global::System.Array.Empty<global::System.Type>(), null),
                });

            // CurrentTicketCosts is a non-virtual settable int, read and written like the other
            // cost values.
            properties[14] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int>(
                options,
                new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Common.DTO.TicketDto),
                    Converter = null,
                    Getter = static obj => ((global::Common.DTO.TicketDto)obj).CurrentTicketCosts,
                    Setter = static (obj, value) => ((global::Common.DTO.TicketDto)obj).CurrentTicketCosts = value,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
#pragma warning disable SYSLIB0020
                    NumberHandling = null,
#pragma warning restore SYSLIB0020
                    PropertyName = "CurrentTicketCosts",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Common.DTO.TicketDto).GetProperty("CurrentTicketCosts", global::System.Reflection.BindingFlags.FlattenHierarchy | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(int), global::System.Array.Empty<global::System.Type>(), null),
                });

            // PreviousTickets is an ICollection<TicketShortDto>; each element is written as a
            // nested TicketShortDto object, and on reading the setter receives a freshly created
            // collection that replaces the existing one.
            properties[15] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.ICollection<global::Common.DTO.TicketShortDto>>(
                options,
                new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.ICollection<global::Common.DTO.TicketShortDto>>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Common.DTO.TicketDto),
                    Converter = null,
                    Getter = static obj => ((global::Common.DTO.TicketDto)obj).PreviousTickets,
                    Setter = static (obj, value) => ((global::Common.DTO.TicketDto)obj).PreviousTickets = value,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
#pragma warning disable SYSLIB0020
                    NumberHandling = null,
#pragma warning restore SYSLIB0020
                    PropertyName = "PreviousTickets",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Common.DTO.TicketDto).GetProperty("PreviousTickets", global::System.Reflection.BindingFlags.FlattenHierarchy | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Collections.Generic.ICollection<global::Common.DTO.TicketShortDto>), global::System.Array.Empty<global::System.Type>(), null),
                });
            // With RespectNullableAnnotations on, writing a TicketDto whose PreviousTickets is
            // null fails rather than emitting null.
            properties[15].IsGetNullable = false;
            // Likewise, reading "PreviousTickets": null is rejected under that option instead of
            // assigning null through the setter.
            properties[15].IsSetNullable = false;

            // FutureTickets mirrors PreviousTickets with the same element type TicketShortDto, so
            // both lists share one element contract.
            properties[16] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.ICollection<global::Common.DTO.TicketShortDto>>(
                options,
                new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.ICollection<global::Common.DTO.TicketShortDto>>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Common.DTO.TicketDto),
                    Converter = null,
                    Getter = static obj => ((global::Common.DTO.TicketDto)obj).FutureTickets,
                    Setter = static (obj, value) => ((global::Common.DTO.TicketDto)obj).FutureTickets = value,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
#pragma warning disable SYSLIB0020
                    NumberHandling = null,
#pragma warning restore SYSLIB0020
                    PropertyName = "FutureTickets",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Common.DTO.TicketDto).GetProperty("FutureTickets", global::System.Reflection.BindingFlags.FlattenHierarchy | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Collections.Generic.ICollection<global::Common.DTO.TicketShortDto>), global::System.Array.Empty<global::System.Type>(), null),
                });
            // Non-nullable on write: under RespectNullableAnnotations a null FutureTickets stops
            // serialization with a JsonException.
            properties[16].IsGetNullable = false;
            // Non-nullable on read: under the same option a JSON null for FutureTickets is refused
            // instead of being set.
            properties[16].IsSetNullable = false;

            // CheckListUnits holds CheckListUnitDto elements behind the ICollection<T> interface
            // and is replaced as a whole by the setter when read.
            properties[17] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.ICollection<global::Common.DTO.CheckListUnitDto>>(
                options,
                new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.ICollection<global::Common.DTO.CheckListUnitDto>>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Common.DTO.TicketDto),
                    Converter = null,
                    Getter = static obj => ((global::Common.DTO.TicketDto)obj).CheckListUnits,
                    Setter = static (obj, value) => ((global::Common.DTO.TicketDto)obj).CheckListUnits = value,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
#pragma warning disable SYSLIB0020
                    NumberHandling = null,
#pragma warning restore SYSLIB0020
                    PropertyName = "CheckListUnits",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Common.DTO.TicketDto).GetProperty("CheckListUnits", global::System.Reflection.BindingFlags.FlattenHierarchy | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Collections.Generic.ICollection<global::Common.DTO.CheckListUnitDto>), global::System.Array.Empty<global::System.Type>(), null),
                });
            // Getter side marked non-nullable, enforced only when the options enable
            // RespectNullableAnnotations.
            properties[17].IsGetNullable = false;
            // Setter side marked non-nullable, so under that option a JSON null for CheckListUnits
            // is rejected.
            properties[17].IsSetNullable = false;

            // NeedTestingToString has a getter but a null Setter, so its string is written to JSON
            // while any "NeedTestingToString" key in incoming JSON is skipped and never reaches
            // the object.
            properties[18] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string?>(
                options,
                new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>
                {
                    // IsProperty and IsPublic are set as for every other entry; what sets this
                    // entry apart is only the null Setter further down.
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Common.DTO.TicketDto),
                    Converter = null,
                    Getter = static obj => ((global::Common.DTO.TicketDto)obj).NeedTestingToString,
                    Setter = null,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
#pragma warning disable SYSLIB0020
                    NumberHandling = null,
#pragma warning restore SYSLIB0020
                    PropertyName = "NeedTestingToString",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Common.DTO.TicketDto).GetProperty("NeedTestingToString", global::System.Reflection.BindingFlags.FlattenHierarchy | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
                });
            // Only IsGetNullable is cleared because the entry has no setter; with
            // RespectNullableAnnotations on, a null from this getter fails serialization.
            properties[18].IsGetNullable = false;

            // PriorityName is a settable string, separate from the nested Priority object at index
            // 2, so the two are written and read independently and can carry different values.
            properties[19] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string?>(
                options,
                new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Common.DTO.TicketDto),
                    Converter = null,
                    Getter = static obj => ((global::Common.DTO.TicketDto)obj).PriorityName,
                    Setter = static (obj, value) => ((global::Common.DTO.TicketDto)obj).PriorityName = value,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
#pragma warning disable SYSLIB0020
                    NumberHandling = null,
#pragma warning restore SYSLIB0020
                    PropertyName = "PriorityName",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Common.DTO.TicketDto).GetProperty("PriorityName", global::System.Reflection.BindingFlags.FlattenHierarchy | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
                });
            // Non-nullable on write under RespectNullableAnnotations: a null PriorityName stops
            // serialization.
            properties[19].IsGetNullable = false;
            // Non-nullable on read under the same option: a JSON null for PriorityName is refused.
            properties[19].IsSetNullable = false;

            // PriorityColorColorValue is a settable string passed through unchanged; JSON sees
            // whatever text the property holds, with no colour parsing in this entry.
            properties[20] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string?>(
                options,
                new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Common.DTO.TicketDto),
                    Converter = null,
                    Getter = static obj => ((global::Common.DTO.TicketDto)obj).PriorityColorColorValue,
                    Setter = static (obj, value) => ((global::Common.DTO.TicketDto)obj).PriorityColorColorValue = value,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
#pragma warning disable SYSLIB0020
                    NumberHandling = null,
#pragma warning restore SYSLIB0020
                    PropertyName = "PriorityColorColorValue",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Common.DTO.TicketDto).GetProperty("PriorityColorColorValue", global::System.Reflection.BindingFlags.FlattenHierarchy | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
                });
            // Under RespectNullableAnnotations, a null PriorityColorColorValue makes writing fail.
            properties[20].IsGetNullable = false;
            // Under the same option, reading a JSON null into PriorityColorColorValue fails.
            properties[20].IsSetNullable = false;

            // TicketProjectToString is getter-only: it is emitted on output and ignored on input,
            // so changing it in JSON sent back has no effect on the object.
            properties[21] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string?>(
                options,
                new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Common.DTO.TicketDto),
                    Converter = null,
                    Getter = static obj => ((global::Common.DTO.TicketDto)obj).TicketProjectToString,
                    Setter = null,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
#pragma warning disable SYSLIB0020
                    NumberHandling = null,
#pragma warning restore SYSLIB0020
                    PropertyName = "TicketProjectToString",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Common.DTO.TicketDto).GetProperty("TicketProjectToString", global::System.Reflection.BindingFlags.FlattenHierarchy | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
                });
            // The single nullability flag covers the only direction this entry supports, writing.
            properties[21].IsGetNullable = false;

            // Period is listed here with TicketDto as the declaring type and again at index 50
            // with BaseTicketDto; both entries are virtual, getter-only and carry the same
            // PropertyName, so they share one JSON name.
            properties[22] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string?>(
                options,
                new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = true,
                    DeclaringType = typeof(global::Common.DTO.TicketDto),
                    Converter = null,
                    Getter = static obj => ((global::Common.DTO.TicketDto)obj).Period,
                    Setter = null,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
#pragma warning disable SYSLIB0020
                    NumberHandling = null,
#pragma warning restore SYSLIB0020
                    PropertyName = "Period",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Common.DTO.TicketDto).GetProperty("Period", global::System.Reflection.BindingFlags.FlattenHierarchy | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
                });
            // With RespectNullableAnnotations on, a null Period from this getter fails
            // serialization.
            properties[22].IsGetNullable = false;

            // TemplateToString is a getter-only string next to the settable Template object at
            // index 7; only Template can be filled from JSON.
            properties[23] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string?>(
                options,
                new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Common.DTO.TicketDto),
                    Converter = null,
                    Getter = static obj => ((global::Common.DTO.TicketDto)obj).TemplateToString,
                    Setter = null,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
#pragma warning disable SYSLIB0020
                    NumberHandling = null,
#pragma warning restore SYSLIB0020
                    PropertyName = "TemplateToString",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Common.DTO.TicketDto).GetProperty("TemplateToString", global::System.Reflection.BindingFlags.FlattenHierarchy | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
                });
            // Write-side non-nullability, enforced only under RespectNullableAnnotations.
            properties[23].IsGetNullable = false;

            // PreviousTicketsLinks is a getter-only string: written out with whatever the getter
            // returns and skipped on reading, unlike the settable PreviousTickets collection at
            // index 15.
            properties[24] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string?>(
                options,
                new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Common.DTO.TicketDto),
                    Converter = null,
                    Getter = static obj => ((global::Common.DTO.TicketDto)obj).PreviousTicketsLinks,
                    Setter = null,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
#pragma warning disable SYSLIB0020
                    NumberHandling = null,
#pragma warning restore SYSLIB0020
                    PropertyName = "PreviousTicketsLinks",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Common.DTO.TicketDto).GetProperty("PreviousTicketsLinks", global::System.Reflection.BindingFlags.FlattenHierarchy | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
                });
            // A null from this getter fails writing when RespectNullableAnnotations is enabled.
            properties[24].IsGetNullable = false;

            // FutureTicketsLinks pairs with FutureTickets the same way PreviousTicketsLinks pairs
            // with PreviousTickets: output only, never set from JSON.
            properties[25] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string?>(
                options,
                new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Common.DTO.TicketDto),
                    Converter = null,
                    Getter = static obj => ((global::Common.DTO.TicketDto)obj).FutureTicketsLinks,
                    Setter = null,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
#pragma warning disable SYSLIB0020
                    NumberHandling = null,
#pragma warning restore SYSLIB0020
                    PropertyName = "FutureTicketsLinks",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Common.DTO.TicketDto).GetProperty("FutureTicketsLinks", global::System.Reflection.BindingFlags.FlattenHierarchy | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
                });
            // Write-side non-nullability for FutureTicketsLinks under RespectNullableAnnotations.
            properties[25].IsGetNullable = false;

            // Conference is a settable SimpleDto reference with nullable semantics, so a missing
            // conference round-trips as JSON null.
            properties[26] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Common.DTO.SimpleDto?>(
                options,
                new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Common.DTO.SimpleDto?>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Common.DTO.TicketDto),
                    Converter = null,
                    Getter = static obj => ((global::Common.DTO.TicketDto)obj).Conference,
                    Setter = static (obj, value) => ((global::Common.DTO.TicketDto)obj).Conference = value,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
#pragma warning disable SYSLIB0020
                    NumberHandling = null,
#pragma warning restore SYSLIB0020
                    PropertyName = "Conference",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Common.DTO.TicketDto).GetProperty("Conference", global::System.Reflection.BindingFlags.FlattenHierarchy | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Common.DTO.SimpleDto), global::System.Array.Empty<global::System.Type>(), null),
                });

            // ConferenceToString is the getter-only string next to Conference; it appears in
            // output and is skipped when reading.
            properties[27] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string?>(
                options,
                new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Common.DTO.TicketDto),
                    Converter = null,
                    Getter = static obj => ((global::Common.DTO.TicketDto)obj).ConferenceToString,
                    Setter = null,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
#pragma warning disable SYSLIB0020
                    NumberHandling = null,
#pragma warning restore SYSLIB0020
                    PropertyName = "ConferenceToString",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Common.DTO.TicketDto).GetProperty("ConferenceToString", global::System.Reflection.BindingFlags.FlattenHierarchy | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
                });
            // Under RespectNullableAnnotations a null ConferenceToString fails serialization.
            properties[27].IsGetNullable = false;

            // OwnSoftware is a settable SimpleDto; as with the other SimpleDto members its JSON
            // shape is defined by SimpleDto's own contract.
            properties[28] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Common.DTO.SimpleDto?>(
                options,
                new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Common.DTO.SimpleDto?>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Common.DTO.TicketDto),
                    Converter = null,
                    Getter = static obj => ((global::Common.DTO.TicketDto)obj).OwnSoftware,
                    Setter = static (obj, value) => ((global::Common.DTO.TicketDto)obj).OwnSoftware = value,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
#pragma warning disable SYSLIB0020
                    NumberHandling = null,
#pragma warning restore SYSLIB0020
                    PropertyName = "OwnSoftware",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Common.DTO.TicketDto).GetProperty("OwnSoftware", global::System.Reflection.BindingFlags.FlattenHierarchy | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Common.DTO.SimpleDto), global::System.Array.Empty<global::System.Type>(), null),
                });

            // SoftwareVersion is also a SimpleDto rather than a string or version type, so in JSON
            // it is a nested object, or null when unset.
            properties[29] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Common.DTO.SimpleDto?>(
                options,
                new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Common.DTO.SimpleDto?>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Common.DTO.TicketDto),
                    Converter = null,
                    Getter = static obj => ((global::Common.DTO.TicketDto)obj).SoftwareVersion,
                    Setter = static (obj, value) => ((global::Common.DTO.TicketDto)obj).SoftwareVersion = value,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
#pragma warning disable SYSLIB0020
                    NumberHandling = null,
#pragma warning restore SYSLIB0020
                    PropertyName = "SoftwareVersion",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Common.DTO.TicketDto).GetProperty("SoftwareVersion", global::System.Reflection.BindingFlags.FlattenHierarchy | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Common.DTO.SimpleDto), global::System.Array.Empty<global::System.Type>(), null),
                });

            // HasChangeLog is the last member declared on TicketDto itself; it is a settable bool
            // with the usual true/false-only reading.
            properties[30] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<bool>(
                options,
                new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Common.DTO.TicketDto),
                    Converter = null,
                    Getter = static obj => ((global::Common.DTO.TicketDto)obj).HasChangeLog,
                    Setter = static (obj, value) => ((global::Common.DTO.TicketDto)obj).HasChangeLog = value,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
#pragma warning disable SYSLIB0020
                    NumberHandling = null,
#pragma warning restore SYSLIB0020
                    PropertyName = "HasChangeLog",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Common.DTO.TicketDto).GetProperty("HasChangeLog", global::System.Reflection.BindingFlags.FlattenHierarchy | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null),
                });

            // From here to index 53 the entries are declared on BaseTicketDto: the lambdas cast
            // the object to BaseTicketDto, which succeeds for any instance of that type or a type
            // derived from it and throws InvalidCastException otherwise. Name is a settable
            // string.
            properties[31] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string?>(
                options,
                new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>
                {
                    // DeclaringType and the cast target change to BaseTicketDto together; the
                    // attribute lookup below also searches BaseTicketDto, so the three have to
                    // stay in agreement.
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Common.DTO.BaseTicketDto),
                    Converter = null,
                    Getter = static obj => ((global::Common.DTO.BaseTicketDto)obj).Name,
                    Setter = static (obj, value) => ((global::Common.DTO.BaseTicketDto)obj).Name = value,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
#pragma warning disable SYSLIB0020
                    NumberHandling = null,
#pragma warning restore SYSLIB0020
                    PropertyName = "Name",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseTicketDto).GetProperty("Name", global::System.Reflection.BindingFlags.FlattenHierarchy | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
                });
            // Name is non-nullable on write when RespectNullableAnnotations is enabled.
            properties[31].IsGetNullable = false;
            // Name is non-nullable on read under that option, so a JSON null for it is rejected.
            properties[31].IsSetNullable = false;

            // Description keeps nullable semantics, unlike Name, so a null description is written
            // and accepted as JSON null regardless of options.
            properties[32] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string?>(
                options,
                new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Common.DTO.BaseTicketDto),
                    Converter = null,
                    Getter = static obj => ((global::Common.DTO.BaseTicketDto)obj).Description,
                    Setter = static (obj, value) => ((global::Common.DTO.BaseTicketDto)obj).Description = value,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
#pragma warning disable SYSLIB0020
                    NumberHandling = null,
#pragma warning restore SYSLIB0020
                    PropertyName = "Description",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseTicketDto).GetProperty("Description", global::System.Reflection.BindingFlags.FlattenHierarchy | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
                });

            // Initiator is a virtual, settable EmployeeShortDto reference, serialized as a nested
            // object through EmployeeShortDto's contract and allowed to be null.
            properties[33] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Common.DTO.EmployeeShortDto?>(
                options,
                new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Common.DTO.EmployeeShortDto?>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = true,
                    DeclaringType = typeof(global::Common.DTO.BaseTicketDto),
                    Converter = null,
                    Getter = static obj => ((global::Common.DTO.BaseTicketDto)obj).Initiator,
                    Setter = static (obj, value) => ((global::Common.DTO.BaseTicketDto)obj).Initiator = value,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
#pragma warning disable SYSLIB0020
                    NumberHandling = null,
#pragma warning restore SYSLIB0020
                    PropertyName = "Initiator",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseTicketDto).GetProperty("Initiator", global::System.Reflection.BindingFlags.FlattenHierarchy | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Common.DTO.EmployeeShortDto), global::System.Array.Empty<global::System.Type>(), null),
                });

            // InitiatorInitials is a virtual settable string kept apart from the Initiator object;
            // the two are written and read independently.
            properties[34] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string?>(
                options,
                new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = true,
                    DeclaringType = typeof(global::Common.DTO.BaseTicketDto),
                    Converter = null,
                    Getter = static obj => ((global::Common.DTO.BaseTicketDto)obj).InitiatorInitials,
                    Setter = static (obj, value) => ((global::Common.DTO.BaseTicketDto)obj).InitiatorInitials = value,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
#pragma warning disable SYSLIB0020
                    NumberHandling = null,
#pragma warning restore SYSLIB0020
                    PropertyName = "InitiatorInitials",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseTicketDto).GetProperty("InitiatorInitials", global::System.Reflection.BindingFlags.FlattenHierarchy | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
                });
            // Non-nullable on write under RespectNullableAnnotations.
            properties[34].IsGetNullable = false;
            // Non-nullable on read under the same option.
            properties[34].IsSetNullable = false;

            // Responsible mirrors Initiator: a virtual, settable, nullable EmployeeShortDto
            // reference.
            properties[35] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Common.DTO.EmployeeShortDto?>(
                options,
                new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Common.DTO.EmployeeShortDto?>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = true,
                    DeclaringType = typeof(global::Common.DTO.BaseTicketDto),
                    Converter = null,
                    Getter = static obj => ((global::Common.DTO.BaseTicketDto)obj).Responsible,
                    Setter = static (obj, value) => ((global::Common.DTO.BaseTicketDto)obj).Responsible = value,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
#pragma warning disable SYSLIB0020
                    NumberHandling = null,
#pragma warning restore SYSLIB0020
                    PropertyName = "Responsible",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseTicketDto).GetProperty("Responsible", global::System.Reflection.BindingFlags.FlattenHierarchy | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Common.DTO.EmployeeShortDto), global::System.Array.Empty<global::System.Type>(), null),
                });

            // ResponsibleInitials is a virtual settable string, separate from the Responsible
            // object.
            properties[36] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string?>(
                options,
                new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = true,
                    DeclaringType = typeof(global::Common.DTO.BaseTicketDto),
                    Converter = null,
                    Getter = static obj => ((global::Common.DTO.BaseTicketDto)obj).ResponsibleInitials,
                    Setter = static (obj, value) => ((global::Common.DTO.BaseTicketDto)obj).ResponsibleInitials = value,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
#pragma warning disable SYSLIB0020
                    NumberHandling = null,
#pragma warning restore SYSLIB0020
                    PropertyName = "ResponsibleInitials",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseTicketDto).GetProperty("ResponsibleInitials", global::System.Reflection.BindingFlags.FlattenHierarchy | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
                });
            // Under RespectNullableAnnotations a null ResponsibleInitials fails serialization.
            properties[36].IsGetNullable = false;
            // Under the same option, reading JSON null into ResponsibleInitials fails.
            properties[36].IsSetNullable = false;

            // NewContractors is declared as the concrete List<EmployeeShortDto>, so reading fills
            // a new List and the setter swaps it in, replacing the previous list.
            properties[37] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.List<global::Common.DTO.EmployeeShortDto>?>(
                options,
                new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.List<global::Common.DTO.EmployeeShortDto>?>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Common.DTO.BaseTicketDto),
                    Converter = null,
                    Getter = static obj => ((global::Common.DTO.BaseTicketDto)obj).NewContractors,
                    Setter = static (obj, value) => ((global::Common.DTO.BaseTicketDto)obj).NewContractors = value,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
#pragma warning disable SYSLIB0020
                    NumberHandling = null,
#pragma warning restore SYSLIB0020
                    PropertyName = "NewContractors",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseTicketDto).GetProperty("NewContractors", global::System.Reflection.BindingFlags.FlattenHierarchy | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Collections.Generic.List<global::Common.DTO.EmployeeShortDto>), global::System.Array.Empty<global::System.Type>(), null),
                });
            // Getter side non-nullable, enforced only with RespectNullableAnnotations.
            properties[37].IsGetNullable = false;
            // Setter side non-nullable, so under that option "NewContractors": null is refused.
            properties[37].IsSetNullable = false;

            // DtStart is a virtual DateTime; the default converter writes it as ISO 8601 text and
            // reads only that format, so another date layout in JSON fails unless the options
            // supply a different DateTime converter.
            properties[38] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.DateTime>(
                options,
                new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.DateTime>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = true,
                    DeclaringType = typeof(global::Common.DTO.BaseTicketDto),
                    Converter = null,
                    Getter = static obj => ((global::Common.DTO.BaseTicketDto)obj).DtStart,
                    Setter = static (obj, value) => ((global::Common.DTO.BaseTicketDto)obj).DtStart = value,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
#pragma warning disable SYSLIB0020
                    NumberHandling = null,
#pragma warning restore SYSLIB0020
                    PropertyName = "DtStart",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseTicketDto).GetProperty("DtStart", global::System.Reflection.BindingFlags.FlattenHierarchy | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.DateTime), global::System.Array.Empty<global::System.Type>(), null),
                });

            // CreatedOn is a settable virtual DateTime; the value keeps its DateTimeKind through
            // the default converter, which writes a Z suffix for UTC values and an offset for
            // local ones.
            properties[39] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.DateTime>(
                options,
                new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.DateTime>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = true,
                    DeclaringType = typeof(global::Common.DTO.BaseTicketDto),
                    Converter = null,
                    Getter = static obj => ((global::Common.DTO.BaseTicketDto)obj).CreatedOn,
                    Setter = static (obj, value) => ((global::Common.DTO.BaseTicketDto)obj).CreatedOn = value,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
#pragma warning disable SYSLIB0020
                    NumberHandling = null,
#pragma warning restore SYSLIB0020
                    PropertyName = "CreatedOn",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseTicketDto).GetProperty("CreatedOn", global::System.Reflection.BindingFlags.FlattenHierarchy | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.DateTime), global::System.Array.Empty<global::System.Type>(), null),
                });

            // CreatedByInitials is a non-virtual settable string.
            properties[40] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string?>(
                options,
                new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Common.DTO.BaseTicketDto),
                    Converter = null,
                    Getter = static obj => ((global::Common.DTO.BaseTicketDto)obj).CreatedByInitials,
                    Setter = static (obj, value) => ((global::Common.DTO.BaseTicketDto)obj).CreatedByInitials = value,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
#pragma warning disable SYSLIB0020
                    NumberHandling = null,
#pragma warning restore SYSLIB0020
                    PropertyName = "CreatedByInitials",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseTicketDto).GetProperty("CreatedByInitials", global::System.Reflection.BindingFlags.FlattenHierarchy | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
                });
            // Non-nullable on write under RespectNullableAnnotations.
            properties[40].IsGetNullable = false;
            // Non-nullable on read under the same option.
            properties[40].IsSetNullable = false;

            // CreatedByCardUrlLink is a settable string; its text is passed through unchanged,
            // with no URL checking in this entry.
            properties[41] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string?>(
                options,
                new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Common.DTO.BaseTicketDto),
                    Converter = null,
                    Getter = static obj => ((global::Common.DTO.BaseTicketDto)obj).CreatedByCardUrlLink,
                    Setter = static (obj, value) => ((global::Common.DTO.BaseTicketDto)obj).CreatedByCardUrlLink = value,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
#pragma warning disable SYSLIB0020
                    NumberHandling = null,
#pragma warning restore SYSLIB0020
                    PropertyName = "CreatedByCardUrlLink",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseTicketDto).GetProperty("CreatedByCardUrlLink", global::System.Reflection.BindingFlags.FlattenHierarchy | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
                });
            // With RespectNullableAnnotations on, a null CreatedByCardUrlLink fails writing.
            properties[41].IsGetNullable = false;
            // With the same option, a JSON null for CreatedByCardUrlLink fails reading.
            properties[41].IsSetNullable = false;

            // DtEnd is a virtual settable DateTime with the same ISO 8601 handling as DtStart;
            // nothing here relates the two values.
            properties[42] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.DateTime>(
                options,
                new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.DateTime>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = true,
                    DeclaringType = typeof(global::Common.DTO.BaseTicketDto),
                    Converter = null,
                    Getter = static obj => ((global::Common.DTO.BaseTicketDto)obj).DtEnd,
                    Setter = static (obj, value) => ((global::Common.DTO.BaseTicketDto)obj).DtEnd = value,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
#pragma warning disable SYSLIB0020
                    NumberHandling = null,
#pragma warning restore SYSLIB0020
                    PropertyName = "DtEnd",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseTicketDto).GetProperty("DtEnd", global::System.Reflection.BindingFlags.FlattenHierarchy | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.DateTime), global::System.Array.Empty<global::System.Type>(), null),
                });

            // ResponsibleCardUrlLink is a settable string that, unlike CreatedByCardUrlLink, keeps
            // nullable semantics and accepts JSON null in both directions.
            properties[43] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string?>(
                options,
                new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Common.DTO.BaseTicketDto),
                    Converter = null,
                    Getter = static obj => ((global::Common.DTO.BaseTicketDto)obj).ResponsibleCardUrlLink,
                    Setter = static (obj, value) => ((global::Common.DTO.BaseTicketDto)obj).ResponsibleCardUrlLink = value,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
#pragma warning disable SYSLIB0020
                    NumberHandling = null,
#pragma warning restore SYSLIB0020
                    PropertyName = "ResponsibleCardUrlLink",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseTicketDto).GetProperty("ResponsibleCardUrlLink", global::System.Reflection.BindingFlags.FlattenHierarchy | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
                });

            // InitiatorCardUrlLink is likewise a nullable settable string.
            properties[44] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string?>(
                options,
                new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Common.DTO.BaseTicketDto),
                    Converter = null,
                    Getter = static obj => ((global::Common.DTO.BaseTicketDto)obj).InitiatorCardUrlLink,
                    Setter = static (obj, value) => ((global::Common.DTO.BaseTicketDto)obj).InitiatorCardUrlLink = value,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
#pragma warning disable SYSLIB0020
                    NumberHandling = null,
#pragma warning restore SYSLIB0020
                    PropertyName = "InitiatorCardUrlLink",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseTicketDto).GetProperty("InitiatorCardUrlLink", global::System.Reflection.BindingFlags.FlattenHierarchy | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
                });

            // Status uses the TicketStatus enum with no converter fixed here, so by default it is
            // written as its underlying integer and read from a JSON number; it becomes a string
            // only if the options add a string enum converter.
            properties[45] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Common.Enums.TicketStatus>(
                options,
                new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Common.Enums.TicketStatus>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Common.DTO.BaseTicketDto),
                    Converter = null,
                    Getter = static obj => ((global::Common.DTO.BaseTicketDto)obj).Status,
                    Setter = static (obj, value) => ((global::Common.DTO.BaseTicketDto)obj).Status = value,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
#pragma warning disable SYSLIB0020
                    NumberHandling = null,
#pragma warning restore SYSLIB0020
                    PropertyName = "Status",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseTicketDto).GetProperty("Status", global::System.Reflection.BindingFlags.FlattenHierarchy | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Common.Enums.TicketStatus), global::System.Array.Empty<global::System.Type>(), null),
                });

            // TicketType follows the same enum rules as Status; with the default converter an
            // integer that has no named member is still accepted and stored as is.
            properties[46] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Common.Enums.TicketType>(
                options,
                new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Common.Enums.TicketType>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Common.DTO.BaseTicketDto),
                    Converter = null,
                    Getter = static obj => ((global::Common.DTO.BaseTicketDto)obj).TicketType,
                    Setter = static (obj, value) => ((global::Common.DTO.BaseTicketDto)obj).TicketType = value,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
#pragma warning disable SYSLIB0020
                    NumberHandling = null,
#pragma warning restore SYSLIB0020
                    PropertyName = "TicketType",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseTicketDto).GetProperty("TicketType", global::System.Reflection.BindingFlags.FlattenHierarchy | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Common.Enums.TicketType), global::System.Array.Empty<global::System.Type>(), null),
                });

            // ForEdit is a settable bool on BaseTicketDto.
            properties[47] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<bool>(
                options,
                new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Common.DTO.BaseTicketDto),
                    Converter = null,
                    Getter = static obj => ((global::Common.DTO.BaseTicketDto)obj).ForEdit,
                    Setter = static (obj, value) => ((global::Common.DTO.BaseTicketDto)obj).ForEdit = value,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
#pragma warning disable SYSLIB0020
                    NumberHandling = null,
#pragma warning restore SYSLIB0020
                    PropertyName = "ForEdit",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseTicketDto).GetProperty("ForEdit", global::System.Reflection.BindingFlags.FlattenHierarchy | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null),
                });

            // InitiatorToString is getter-only: written to JSON, skipped when reading.
            properties[48] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string?>(
                options,
                new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Common.DTO.BaseTicketDto),
                    Converter = null,
                    Getter = static obj => ((global::Common.DTO.BaseTicketDto)obj).InitiatorToString,
                    Setter = null,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
#pragma warning disable SYSLIB0020
                    NumberHandling = null,
#pragma warning restore SYSLIB0020
                    PropertyName = "InitiatorToString",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseTicketDto).GetProperty("InitiatorToString", global::System.Reflection.BindingFlags.FlattenHierarchy | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
                });
            // Write-side non-nullability for InitiatorToString under RespectNullableAnnotations.
            properties[48].IsGetNullable = false;

            // ResponsibleToString is getter-only, the output-only counterpart of the settable
            // Responsible object.
            properties[49] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string?>(
                options,
                new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Common.DTO.BaseTicketDto),
                    Converter = null,
                    Getter = static obj => ((global::Common.DTO.BaseTicketDto)obj).ResponsibleToString,
                    Setter = null,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
#pragma warning disable SYSLIB0020
                    NumberHandling = null,
#pragma warning restore SYSLIB0020
                    PropertyName = "ResponsibleToString",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseTicketDto).GetProperty("ResponsibleToString", global::System.Reflection.BindingFlags.FlattenHierarchy | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
                });
            // A null ResponsibleToString fails serialization when RespectNullableAnnotations is
            // on.
            properties[49].IsGetNullable = false;

            // The second Period entry, declared on BaseTicketDto; it has the same PropertyName as
            // index 22, so the JSON name is the same for both.
            properties[50] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string?>(
                options,
                new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = true,
                    DeclaringType = typeof(global::Common.DTO.BaseTicketDto),
                    Converter = null,
                    Getter = static obj => ((global::Common.DTO.BaseTicketDto)obj).Period,
                    Setter = null,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
#pragma warning disable SYSLIB0020
                    NumberHandling = null,
#pragma warning restore SYSLIB0020
                    PropertyName = "Period",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseTicketDto).GetProperty("Period", global::System.Reflection.BindingFlags.FlattenHierarchy | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
                });
            // Write-side non-nullability for this Period entry, enforced only under
            // RespectNullableAnnotations.
            properties[50].IsGetNullable = false;

            // Observers is a List<EmployeeShortDto> with a setter; reading replaces the list with
            // a newly built one instead of appending to the existing list.
            properties[51] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.List<global::Common.DTO.EmployeeShortDto>>(
                options,
                new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.List<global::Common.DTO.EmployeeShortDto>>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Common.DTO.BaseTicketDto),
                    Converter = null,
                    Getter = static obj => ((global::Common.DTO.BaseTicketDto)obj).Observers,
                    Setter = static (obj, value) => ((global::Common.DTO.BaseTicketDto)obj).Observers = value,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
#pragma warning disable SYSLIB0020
                    NumberHandling = null,
#pragma warning restore SYSLIB0020
                    PropertyName = "Observers",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseTicketDto).GetProperty("Observers", global::System.Reflection.BindingFlags.FlattenHierarchy | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Collections.Generic.List<global::Common.DTO.EmployeeShortDto>), global::System.Array.Empty<global::System.Type>(), null),
                });
            // Getter side non-nullable under RespectNullableAnnotations.
            properties[51].IsGetNullable = false;
            // Setter side non-nullable under the same option.
            properties[51].IsSetNullable = false;

            // ObserversToString has a setter, unlike the other ToString members, so a value sent
            // in JSON is assigned back to the object.
            properties[52] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string?>(
                options,
                new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Common.DTO.BaseTicketDto),
                    Converter = null,
                    Getter = static obj => ((global::Common.DTO.BaseTicketDto)obj).ObserversToString,
                    Setter = static (obj, value) => ((global::Common.DTO.BaseTicketDto)obj).ObserversToString = value,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
#pragma warning disable SYSLIB0020
                    NumberHandling = null,
#pragma warning restore SYSLIB0020
                    PropertyName = "ObserversToString",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseTicketDto).GetProperty("ObserversToString", global::System.Reflection.BindingFlags.FlattenHierarchy | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
                });
            // Non-nullable on write under RespectNullableAnnotations.
            properties[52].IsGetNullable = false;
            // Non-nullable on read under that option.
            properties[52].IsSetNullable = false;

            // ObserversToStringForEdit is also settable, so JSON can assign it directly,
            // independently of Observers and ObserversToString.
            properties[53] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string?>(
                options,
                new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Common.DTO.BaseTicketDto),
                    Converter = null,
                    Getter = static obj => ((global::Common.DTO.BaseTicketDto)obj).ObserversToStringForEdit,
                    Setter = static (obj, value) => ((global::Common.DTO.BaseTicketDto)obj).ObserversToStringForEdit = value,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
#pragma warning disable SYSLIB0020
                    NumberHandling = null,
#pragma warning restore SYSLIB0020
                    PropertyName = "ObserversToStringForEdit",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseTicketDto).GetProperty("ObserversToStringForEdit", global::System.Reflection.BindingFlags.FlattenHierarchy | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
                });
            // A null value for it fails writing when RespectNullableAnnotations is on.
            properties[53].IsGetNullable = false;
            // A JSON null for it fails reading under the same option.
            properties[53].IsSetNullable = false;

            // Indexes 54 to 66 are declared on PipelineEntityDto and cast the object to that type.
            // PipelineStatus is a virtual settable SimpleDto reference that may be null.
            properties[54] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Common.DTO.SimpleDto?>(
                options,
                new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Common.DTO.SimpleDto?>
                {
                    // IsVirtual is true and DeclaringType is PipelineEntityDto; the getter and
                    // setter call through a PipelineEntityDto cast, so an override in a subclass
                    // is the one that runs.
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = true,
                    DeclaringType = typeof(global::Common.DTO.PipelineEntityDto),
                    Converter = null,
                    Getter = static obj => ((global::Common.DTO.PipelineEntityDto)obj).PipelineStatus,
                    Setter = static (obj, value) => ((global::Common.DTO.PipelineEntityDto)obj).PipelineStatus = value,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
#pragma warning disable SYSLIB0020
                    NumberHandling = null,
#pragma warning restore SYSLIB0020
                    PropertyName = "PipelineStatus",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Common.DTO.PipelineEntityDto).GetProperty("PipelineStatus", global::System.Reflection.BindingFlags.FlattenHierarchy | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Common.DTO.SimpleDto), global::System.Array.Empty<global::System.Type>(), null),
                });

            // PipelineStatusName is a virtual settable string, stored independently of the
            // PipelineStatus object.
            properties[55] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string?>(
                options,
                new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = true,
                    DeclaringType = typeof(global::Common.DTO.PipelineEntityDto),
                    Converter = null,
                    Getter = static obj => ((global::Common.DTO.PipelineEntityDto)obj).PipelineStatusName,
                    Setter = static (obj, value) => ((global::Common.DTO.PipelineEntityDto)obj).PipelineStatusName = value,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
#pragma warning disable SYSLIB0020
                    NumberHandling = null,
#pragma warning restore SYSLIB0020
                    PropertyName = "PipelineStatusName",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Common.DTO.PipelineEntityDto).GetProperty("PipelineStatusName", global::System.Reflection.BindingFlags.FlattenHierarchy | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
                });
            // Non-nullable on write under RespectNullableAnnotations.
            properties[55].IsGetNullable = false;
            // Non-nullable on read under that option.
            properties[55].IsSetNullable = false;

            // PipelineStatusPipelineName is a settable string that keeps nullable semantics in
            // both directions.
            properties[56] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string?>(
                options,
                new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Common.DTO.PipelineEntityDto),
                    Converter = null,
                    Getter = static obj => ((global::Common.DTO.PipelineEntityDto)obj).PipelineStatusPipelineName,
                    Setter = static (obj, value) => ((global::Common.DTO.PipelineEntityDto)obj).PipelineStatusPipelineName = value,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
#pragma warning disable SYSLIB0020
                    NumberHandling = null,
#pragma warning restore SYSLIB0020
                    PropertyName = "PipelineStatusPipelineName",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Common.DTO.PipelineEntityDto).GetProperty("PipelineStatusPipelineName", global::System.Reflection.BindingFlags.FlattenHierarchy | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
                });

            // PipelineStatusColorHex is a settable nullable string, passed through without any
            // format check in this entry.
            properties[57] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string?>(
                options,
                new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Common.DTO.PipelineEntityDto),
                    Converter = null,
                    Getter = static obj => ((global::Common.DTO.PipelineEntityDto)obj).PipelineStatusColorHex,
                    Setter = static (obj, value) => ((global::Common.DTO.PipelineEntityDto)obj).PipelineStatusColorHex = value,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
#pragma warning disable SYSLIB0020
                    NumberHandling = null,
#pragma warning restore SYSLIB0020
                    PropertyName = "PipelineStatusColorHex",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Common.DTO.PipelineEntityDto).GetProperty("PipelineStatusColorHex", global::System.Reflection.BindingFlags.FlattenHierarchy | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
                });

            // PipelineStatusIsEnd is a nullable bool and so has three JSON states: true, false, or
            // null when no value is set.
            properties[58] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<bool?>(
                options,
                new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool?>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Common.DTO.PipelineEntityDto),
                    Converter = null,
                    Getter = static obj => ((global::Common.DTO.PipelineEntityDto)obj).PipelineStatusIsEnd,
                    Setter = static (obj, value) => ((global::Common.DTO.PipelineEntityDto)obj).PipelineStatusIsEnd = value,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
#pragma warning disable SYSLIB0020
                    NumberHandling = null,
#pragma warning restore SYSLIB0020
                    PropertyName = "PipelineStatusIsEnd",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Common.DTO.PipelineEntityDto).GetProperty("PipelineStatusIsEnd", global::System.Reflection.BindingFlags.FlattenHierarchy | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(bool?), global::System.Array.Empty<global::System.Type>(), null),
                });

            // PipelineStatusId is an int? with a getter and no setter: it is written, as null when
            // it has no value, but any incoming value is skipped on reading.
            properties[59] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int?>(
                options,
                new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int?>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Common.DTO.PipelineEntityDto),
                    Converter = null,
                    Getter = static obj => ((global::Common.DTO.PipelineEntityDto)obj).PipelineStatusId,
                    Setter = null,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
#pragma warning disable SYSLIB0020
                    NumberHandling = null,
#pragma warning restore SYSLIB0020
                    PropertyName = "PipelineStatusId",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Common.DTO.PipelineEntityDto).GetProperty("PipelineStatusId", global::System.Reflection.BindingFlags.FlattenHierarchy | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(int?), global::System.Array.Empty<global::System.Type>(), null),
                });

            // PipelineId is a settable int?; JSON null clears it, and a number must fit in Int32
            // as with the other integer members.
            properties[60] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int?>(
                options,
                new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int?>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Common.DTO.PipelineEntityDto),
                    Converter = null,
                    Getter = static obj => ((global::Common.DTO.PipelineEntityDto)obj).PipelineId,
                    Setter = static (obj, value) => ((global::Common.DTO.PipelineEntityDto)obj).PipelineId = value,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
#pragma warning disable SYSLIB0020
                    NumberHandling = null,
#pragma warning restore SYSLIB0020
                    PropertyName = "PipelineId",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Common.DTO.PipelineEntityDto).GetProperty("PipelineId", global::System.Reflection.BindingFlags.FlattenHierarchy | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(int?), global::System.Array.Empty<global::System.Type>(), null),
                });

            // PipelineStatusToDo is a settable string with nullable semantics.
            properties[61] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string?>(
                options,
                new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Common.DTO.PipelineEntityDto),
                    Converter = null,
                    Getter = static obj => ((global::Common.DTO.PipelineEntityDto)obj).PipelineStatusToDo,
                    Setter = static (obj, value) => ((global::Common.DTO.PipelineEntityDto)obj).PipelineStatusToDo = value,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
#pragma warning disable SYSLIB0020
                    NumberHandling = null,
#pragma warning restore SYSLIB0020
                    PropertyName = "PipelineStatusToDo",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Common.DTO.PipelineEntityDto).GetProperty("PipelineStatusToDo", global::System.Reflection.BindingFlags.FlattenHierarchy | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
                });

            // ShortCardView is a virtual settable string.
            properties[62] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string?>(
                options,
                new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = true,
                    DeclaringType = typeof(global::Common.DTO.PipelineEntityDto),
                    Converter = null,
                    Getter = static obj => ((global::Common.DTO.PipelineEntityDto)obj).ShortCardView,
                    Setter = static (obj, value) => ((global::Common.DTO.PipelineEntityDto)obj).ShortCardView = value,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
#pragma warning disable SYSLIB0020
                    NumberHandling = null,
#pragma warning restore SYSLIB0020
                    PropertyName = "ShortCardView",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Common.DTO.PipelineEntityDto).GetProperty("ShortCardView", global::System.Reflection.BindingFlags.FlattenHierarchy | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
                });
            // Non-nullable on write under RespectNullableAnnotations.
            properties[62].IsGetNullable = false;
            // Non-nullable on read under that option.
            properties[62].IsSetNullable = false;

            // EntityType is an enum with no converter fixed here, so by default it is written as a
            // number unless the options add a string enum converter.
            properties[63] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Common.Enums.EntityType>(
                options,
                new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Common.Enums.EntityType>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Common.DTO.PipelineEntityDto),
                    Converter = null,
                    Getter = static obj => ((global::Common.DTO.PipelineEntityDto)obj).EntityType,
                    Setter = static (obj, value) => ((global::Common.DTO.PipelineEntityDto)obj).EntityType = value,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
#pragma warning disable SYSLIB0020
                    NumberHandling = null,
#pragma warning restore SYSLIB0020
                    PropertyName = "EntityType",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Common.DTO.PipelineEntityDto).GetProperty("EntityType", global::System.Reflection.BindingFlags.FlattenHierarchy | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Common.Enums.EntityType), global::System.Array.Empty<global::System.Type>(), null),
                });

            // EntityTypeToString is getter-only, so only EntityType at index 63 can be set from
            // JSON; this string is output only.
            properties[64] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string?>(
                options,
                new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Common.DTO.PipelineEntityDto),
                    Converter = null,
                    Getter = static obj => ((global::Common.DTO.PipelineEntityDto)obj).EntityTypeToString,
                    Setter = null,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
#pragma warning disable SYSLIB0020
                    NumberHandling = null,
#pragma warning restore SYSLIB0020
                    PropertyName = "EntityTypeToString",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Common.DTO.PipelineEntityDto).GetProperty("EntityTypeToString", global::System.Reflection.BindingFlags.FlattenHierarchy | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
                });
            // Write-side non-nullability, enforced only with RespectNullableAnnotations.
            properties[64].IsGetNullable = false;

            // StatusChangedOn is a virtual DateTime?; when it has no value it is written as null,
            // otherwise as ISO 8601 text, and JSON null clears it on reading.
            properties[65] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.DateTime?>(
                options,
                new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.DateTime?>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = true,
                    DeclaringType = typeof(global::Common.DTO.PipelineEntityDto),
                    Converter = null,
                    Getter = static obj => ((global::Common.DTO.PipelineEntityDto)obj).StatusChangedOn,
                    Setter = static (obj, value) => ((global::Common.DTO.PipelineEntityDto)obj).StatusChangedOn = value,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
#pragma warning disable SYSLIB0020
                    NumberHandling = null,
#pragma warning restore SYSLIB0020
                    PropertyName = "StatusChangedOn",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Common.DTO.PipelineEntityDto).GetProperty("StatusChangedOn", global::System.Reflection.BindingFlags.FlattenHierarchy | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.DateTime?), global::System.Array.Empty<global::System.Type>(), null),
                });

            // StatusChangedBy is a virtual settable string with nullable semantics.
            properties[66] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string?>(
                options,
                new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = true,
                    DeclaringType = typeof(global::Common.DTO.PipelineEntityDto),
                    Converter = null,
                    Getter = static obj => ((global::Common.DTO.PipelineEntityDto)obj).StatusChangedBy,
                    Setter = static (obj, value) => ((global::Common.DTO.PipelineEntityDto)obj).StatusChangedBy = value,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
#pragma warning disable SYSLIB0020
                    NumberHandling = null,
#pragma warning restore SYSLIB0020
                    PropertyName = "StatusChangedBy",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Common.DTO.PipelineEntityDto).GetProperty("StatusChangedBy", global::System.Reflection.BindingFlags.FlattenHierarchy | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
                });

            // Indexes 67 to 72 are declared on BaseDto and cast to it. Id is a virtual settable
            // int, read only from JSON numbers within Int32 range unless the options allow quoted
            // numbers.
            properties[67] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int>(
                options,
                new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>
                {
                    // DeclaringType switches to BaseDto here, so the attribute lookup for Id
                    // searches BaseDto rather than TicketDto.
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
#pragma warning disable SYSLIB0020
                    NumberHandling = null,
#pragma warning restore SYSLIB0020
                    PropertyName = "Id",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseDto).GetProperty("Id", global::System.Reflection.BindingFlags.FlattenHierarchy | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(int), global::System.Array.Empty<global::System.Type>(), null),
                });

            // Text is a virtual getter-only string: written to JSON, skipped on reading.
            properties[68] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string?>(
                options,
                new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>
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
#pragma warning disable SYSLIB0020
                    NumberHandling = null,
#pragma warning restore SYSLIB0020
                    PropertyName = "Text",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseDto).GetProperty("Text", global::System.Reflection.BindingFlags.FlattenHierarchy | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
                });
            // Only the get side is flagged because Text has no setter; under
            // RespectNullableAnnotations a null Text fails serialization.
            properties[68].IsGetNullable = false;
            // IdToString is excluded from JSON: with IgnoreCondition Always and no getter or
            // setter, the serializer neither writes nor reads it, so a key with this name in input
            // is skipped.
            properties[69] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string?>(
                options,
                new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>
                {
                    // The attribute factory and flags are still filled in for this ignored entry,
                    // but the null Getter and Setter mean no value ever passes through it.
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
#pragma warning disable SYSLIB0020
                    NumberHandling = null,
#pragma warning restore SYSLIB0020
                    PropertyName = "IdToString",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseDto).GetProperty("IdToString", global::System.Reflection.BindingFlags.FlattenHierarchy | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
                });
            // The non-nullable flag has nothing to act on while the entry is ignored; it matters
            // only if the ignore condition is lifted.
            properties[69].IsGetNullable = false;

            // EntityLink is a virtual settable string on BaseDto.
            properties[70] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string?>(
                options,
                new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>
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
#pragma warning disable SYSLIB0020
                    NumberHandling = null,
#pragma warning restore SYSLIB0020
                    PropertyName = "EntityLink",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseDto).GetProperty("EntityLink", global::System.Reflection.BindingFlags.FlattenHierarchy | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
                });
            // Non-nullable on write under RespectNullableAnnotations.
            properties[70].IsGetNullable = false;
            // Non-nullable on read under that option.
            properties[70].IsSetNullable = false;

            // EntityUrl is a virtual settable string, stored separately from EntityLink.
            properties[71] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string?>(
                options,
                new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>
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
#pragma warning disable SYSLIB0020
                    NumberHandling = null,
#pragma warning restore SYSLIB0020
                    PropertyName = "EntityUrl",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseDto).GetProperty("EntityUrl", global::System.Reflection.BindingFlags.FlattenHierarchy | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
                });
            // Under RespectNullableAnnotations a null EntityUrl fails writing.
            properties[71].IsGetNullable = false;
            // Under the same option a JSON null for EntityUrl fails reading.
            properties[71].IsSetNullable = false;
            // IsNew is the second ignored entry: IgnoreCondition Always with null getter and
            // setter, so the bool is never written, and an "IsNew" key in input does not change
            // the object.
            properties[72] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<bool>(
                options,
                new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>
                {
                    // IsVirtual is false for IsNew, unlike the other BaseDto members; since the
                    // entry is ignored, the flag only records the declaration.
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
#pragma warning disable SYSLIB0020
                    NumberHandling = null,
#pragma warning restore SYSLIB0020
                    PropertyName = "IsNew",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseDto).GetProperty("IsNew", global::System.Reflection.BindingFlags.FlattenHierarchy | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null),
                });
            // Returns the filled array as is; the caller receives all 73 entries, including the
            // two ignored ones at indexes 69 and 72.
            return properties;
        }
    }
}
#nullable restore
