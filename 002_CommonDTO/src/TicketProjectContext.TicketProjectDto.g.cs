using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Common.DTO;

namespace Common.DTO
{
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Common.DTO.TicketProjectDto))]
    [global::System.Text.Json.Serialization.JsonSourceGenerationOptionsAttribute(DefaultIgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault)]
    internal sealed partial class TicketProjectContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Builds the serializer's property list for TicketProjectDto. The list holds the type's
        /// own properties first, then those declared on PipelineEntityDto, then those declared on
        /// BaseDto. Each entry supplies a typed getter and setter, so no reflection is needed to
        /// read or write values.
        /// </summary>
        private static JsonPropertyInfo[] TicketProjectDtoPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // The size must equal the number of entries filled below, 0 through 50. Adding or
            // removing a property without resizing either leaves a null slot or throws
            // IndexOutOfRangeException.
            var properties = new JsonPropertyInfo[51];

            // Name is the only string of the DTO's own properties that gets both nullability
            // flags. Description, right below it, gets neither.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.TicketProjectDto),
                Converter = null,
                Getter = static obj => ((global::Common.DTO.TicketProjectDto)obj).Name,
                Setter = static (obj, value) => ((global::Common.DTO.TicketProjectDto)obj).Name = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Name",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.TicketProjectDto).GetProperty("Name", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            // The property info is kept in a local here because its flags must be set after
            // creation and before it is stored in the array.
            var property0 = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info0);
            // When the options enable nullable-annotation checks, writing a DTO whose Name is null
            // throws. Without that option, the flag has no effect.
            property0.IsGetNullable = false;
            // When the same checks are enabled, an incoming `"Name": null` is rejected instead of
            // being assigned.
            property0.IsSetNullable = false;
            properties[0] = property0;

            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.TicketProjectDto),
                Converter = null,
                Getter = static obj => ((global::Common.DTO.TicketProjectDto)obj).Description,
                Setter = static (obj, value) => ((global::Common.DTO.TicketProjectDto)obj).Description = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Description",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.TicketProjectDto).GetProperty("Description", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Description carries no nullability flags, so null is always accepted here, both when
            // reading and when writing.
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info1);

            // Reference-typed members like this one are dropped from the output when null, because
            // the context uses WhenWritingDefault.
            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Common.DTO.SimpleDto>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.TicketProjectDto),
                Converter = null,
                Getter = static obj => ((global::Common.DTO.TicketProjectDto)obj).Responsible,
                Setter = static (obj, value) => ((global::Common.DTO.TicketProjectDto)obj).Responsible = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Responsible",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.TicketProjectDto).GetProperty("Responsible", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::Common.DTO.SimpleDto), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Common.DTO.SimpleDto>(options, info2);

            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Common.DTO.SimpleDto>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.TicketProjectDto),
                Converter = null,
                Getter = static obj => ((global::Common.DTO.TicketProjectDto)obj).TicketProjectGroup,
                Setter = static (obj, value) => ((global::Common.DTO.TicketProjectDto)obj).TicketProjectGroup = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "TicketProjectGroup",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.TicketProjectDto).GetProperty("TicketProjectGroup", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::Common.DTO.SimpleDto), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Common.DTO.SimpleDto>(options, info3);

            // Setter is null, so this entry is output only. The value is written when serializing,
            // but a TicketProjectGroupName key in incoming JSON is not applied to the object.
            var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.TicketProjectDto),
                Converter = null,
                Getter = static obj => ((global::Common.DTO.TicketProjectDto)obj).TicketProjectGroupName,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "TicketProjectGroupName",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.TicketProjectDto).GetProperty("TicketProjectGroupName", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            // The entry gets no nullability flags, so with WhenWritingDefault a null group name is
            // simply left out of the output.
            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info4);

            var info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Common.DTO.SimpleDto>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.TicketProjectDto),
                Converter = null,
                Getter = static obj => ((global::Common.DTO.TicketProjectDto)obj).TicketProjectType,
                Setter = static (obj, value) => ((global::Common.DTO.TicketProjectDto)obj).TicketProjectType = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "TicketProjectType",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.TicketProjectDto).GetProperty("TicketProjectType", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::Common.DTO.SimpleDto), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Common.DTO.SimpleDto>(options, info5);

            var info6 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Common.DTO.SimpleDto>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.TicketProjectDto),
                Converter = null,
                Getter = static obj => ((global::Common.DTO.TicketProjectDto)obj).ProjectGroup,
                Setter = static (obj, value) => ((global::Common.DTO.TicketProjectDto)obj).ProjectGroup = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ProjectGroup",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.TicketProjectDto).GetProperty("ProjectGroup", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::Common.DTO.SimpleDto), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[6] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Common.DTO.SimpleDto>(options, info6);

            // DateTime is a value type, so WhenWritingDefault omits CreatedOn only when it equals
            // default(DateTime), 0001-01-01T00:00:00. A project with an unset date therefore has
            // no CreatedOn key at all rather than a minimum-date value.
            var info7 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.DateTime>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.TicketProjectDto),
                Converter = null,
                Getter = static obj => ((global::Common.DTO.TicketProjectDto)obj).CreatedOn,
                Setter = static (obj, value) => ((global::Common.DTO.TicketProjectDto)obj).CreatedOn = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "CreatedOn",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.TicketProjectDto).GetProperty("CreatedOn", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::System.DateTime), global::System.Array.Empty<global::System.Type>(), null),
            };
            // A missing CreatedOn on input leaves the property at its default, so a round trip of
            // an unset date stays unset.
            properties[7] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.DateTime>(options, info7);

            // Integer members are omitted when their value is 0. For example, CreatedById = 0
            // produces no CreatedById key, and a reader that finds the key missing gets 0 again.
            var info8 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.TicketProjectDto),
                Converter = null,
                Getter = static obj => ((global::Common.DTO.TicketProjectDto)obj).CreatedById,
                Setter = static (obj, value) => ((global::Common.DTO.TicketProjectDto)obj).CreatedById = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "CreatedById",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.TicketProjectDto).GetProperty("CreatedById", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(int), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[8] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int>(options, info8);

            var info9 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.TicketProjectDto),
                Converter = null,
                Getter = static obj => ((global::Common.DTO.TicketProjectDto)obj).CreatedByInitials,
                Setter = static (obj, value) => ((global::Common.DTO.TicketProjectDto)obj).CreatedByInitials = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "CreatedByInitials",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.TicketProjectDto).GetProperty("CreatedByInitials", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[9] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info9);

            // Output only, because Setter is null. Incoming TicketProjectTypeName values are
            // ignored on read.
            var info10 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.TicketProjectDto),
                Converter = null,
                Getter = static obj => ((global::Common.DTO.TicketProjectDto)obj).TicketProjectTypeName,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "TicketProjectTypeName",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.TicketProjectDto).GetProperty("TicketProjectTypeName", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Only IsGetNullable is set because there is no setter to guard. With nullable checks
            // enabled, writing a null value throws.
            var property10 = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info10);
            property10.IsGetNullable = false;
            properties[10] = property10;

            // FullNameWithDateRange has no setter in this metadata, so it is written but never
            // read back from JSON.
            var info11 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.TicketProjectDto),
                Converter = null,
                Getter = static obj => ((global::Common.DTO.TicketProjectDto)obj).FullNameWithDateRange,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "FullNameWithDateRange",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.TicketProjectDto).GetProperty("FullNameWithDateRange", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            // This read-only entry is guarded against null only when writing.
            var property11 = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info11);
            property11.IsGetNullable = false;
            properties[11] = property11;

            // ResponsibleInitials is guarded both ways, unlike CreatedByInitials above it, which
            // has no flags.
            var info12 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.TicketProjectDto),
                Converter = null,
                Getter = static obj => ((global::Common.DTO.TicketProjectDto)obj).ResponsibleInitials,
                Setter = static (obj, value) => ((global::Common.DTO.TicketProjectDto)obj).ResponsibleInitials = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ResponsibleInitials",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.TicketProjectDto).GetProperty("ResponsibleInitials", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Both flags apply only when the options turn on nullable-annotation checks.
            var property12 = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info12);
            property12.IsGetNullable = false;
            property12.IsSetNullable = false;
            properties[12] = property12;

            var info13 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.TicketProjectDto),
                Converter = null,
                Getter = static obj => ((global::Common.DTO.TicketProjectDto)obj).ResponsibleId,
                Setter = static (obj, value) => ((global::Common.DTO.TicketProjectDto)obj).ResponsibleId = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ResponsibleId",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.TicketProjectDto).GetProperty("ResponsibleId", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(int), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[13] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int>(options, info13);

            // Counts of 0 are not written under WhenWritingDefault. A project with no active
            // tickets sends no ActiveTicketsCount key, and clients must treat a missing key as 0.
            var info14 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.TicketProjectDto),
                Converter = null,
                Getter = static obj => ((global::Common.DTO.TicketProjectDto)obj).ActiveTicketsCount,
                Setter = static (obj, value) => ((global::Common.DTO.TicketProjectDto)obj).ActiveTicketsCount = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ActiveTicketsCount",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.TicketProjectDto).GetProperty("ActiveTicketsCount", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(int), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[14] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int>(options, info14);

            // This count follows the same rule: a value of 0 is omitted from the output.
            var info15 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.TicketProjectDto),
                Converter = null,
                Getter = static obj => ((global::Common.DTO.TicketProjectDto)obj).ActiveTicketsCountForTask,
                Setter = static (obj, value) => ((global::Common.DTO.TicketProjectDto)obj).ActiveTicketsCountForTask = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ActiveTicketsCountForTask",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.TicketProjectDto).GetProperty("ActiveTicketsCountForTask", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(int), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[15] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int>(options, info15);

            // This count follows the same rule: a value of 0 is omitted from the output.
            var info16 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.TicketProjectDto),
                Converter = null,
                Getter = static obj => ((global::Common.DTO.TicketProjectDto)obj).EndedTicketsCount,
                Setter = static (obj, value) => ((global::Common.DTO.TicketProjectDto)obj).EndedTicketsCount = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "EndedTicketsCount",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.TicketProjectDto).GetProperty("EndedTicketsCount", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(int), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[16] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int>(options, info16);

            // This count follows the same rule: a value of 0 is omitted from the output.
            var info17 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.TicketProjectDto),
                Converter = null,
                Getter = static obj => ((global::Common.DTO.TicketProjectDto)obj).TemplatesCount,
                Setter = static (obj, value) => ((global::Common.DTO.TicketProjectDto)obj).TemplatesCount = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "TemplatesCount",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.TicketProjectDto).GetProperty("TemplatesCount", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(int), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[17] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int>(options, info17);

            var info18 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Common.DTO.SimpleDto>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.TicketProjectDto),
                Converter = null,
                Getter = static obj => ((global::Common.DTO.TicketProjectDto)obj).Customer,
                Setter = static (obj, value) => ((global::Common.DTO.TicketProjectDto)obj).Customer = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Customer",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.TicketProjectDto).GetProperty("Customer", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::Common.DTO.SimpleDto), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[18] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Common.DTO.SimpleDto>(options, info18);

            var info19 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.TicketProjectDto),
                Converter = null,
                Getter = static obj => ((global::Common.DTO.TicketProjectDto)obj).CustomerInitials,
                Setter = static (obj, value) => ((global::Common.DTO.TicketProjectDto)obj).CustomerInitials = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "CustomerInitials",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.TicketProjectDto).GetProperty("CustomerInitials", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[19] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info19);

            // A CustomerId of 0 is omitted, so an id of 0 and a missing id cannot be told apart in
            // the JSON.
            var info20 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.TicketProjectDto),
                Converter = null,
                Getter = static obj => ((global::Common.DTO.TicketProjectDto)obj).CustomerId,
                Setter = static (obj, value) => ((global::Common.DTO.TicketProjectDto)obj).CustomerId = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "CustomerId",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.TicketProjectDto).GetProperty("CustomerId", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(int), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[20] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int>(options, info20);

            var info21 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Common.DTO.SimpleDto>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.TicketProjectDto),
                Converter = null,
                Getter = static obj => ((global::Common.DTO.TicketProjectDto)obj).Curator,
                Setter = static (obj, value) => ((global::Common.DTO.TicketProjectDto)obj).Curator = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Curator",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.TicketProjectDto).GetProperty("Curator", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::Common.DTO.SimpleDto), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[21] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Common.DTO.SimpleDto>(options, info21);

            var info22 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.TicketProjectDto),
                Converter = null,
                Getter = static obj => ((global::Common.DTO.TicketProjectDto)obj).CuratorInitials,
                Setter = static (obj, value) => ((global::Common.DTO.TicketProjectDto)obj).CuratorInitials = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "CuratorInitials",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.TicketProjectDto).GetProperty("CuratorInitials", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[22] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info22);

            // A CuratorId of 0 is omitted, exactly like CustomerId.
            var info23 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.TicketProjectDto),
                Converter = null,
                Getter = static obj => ((global::Common.DTO.TicketProjectDto)obj).CuratorId,
                Setter = static (obj, value) => ((global::Common.DTO.TicketProjectDto)obj).CuratorId = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "CuratorId",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.TicketProjectDto).GetProperty("CuratorId", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(int), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[23] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int>(options, info23);

            // A null SlackChannel is left out. Its own shape is handled by the metadata for
            // SlackChannelDto.
            var info24 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Common.DTO.SlackChannelDto>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.TicketProjectDto),
                Converter = null,
                Getter = static obj => ((global::Common.DTO.TicketProjectDto)obj).SlackChannel,
                Setter = static (obj, value) => ((global::Common.DTO.TicketProjectDto)obj).SlackChannel = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "SlackChannel",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.TicketProjectDto).GetProperty("SlackChannel", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::Common.DTO.SlackChannelDto), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[24] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Common.DTO.SlackChannelDto>(options, info24);

            // On read, the deserializer assigns a new collection through this setter, replacing
            // the one created by the property initializer.
            var info25 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.ICollection<global::Common.DTO.SimpleDto>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.TicketProjectDto),
                Converter = null,
                Getter = static obj => ((global::Common.DTO.TicketProjectDto)obj).Participants,
                Setter = static (obj, value) => ((global::Common.DTO.TicketProjectDto)obj).Participants = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Participants",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.TicketProjectDto).GetProperty("Participants", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::System.Collections.Generic.ICollection<global::Common.DTO.SimpleDto>), global::System.Array.Empty<global::System.Type>(), null),
            };
            // The DTO initializes Participants to an empty collection, so both directions are
            // guarded against null. An empty collection is still written, as [], because a
            // non-null reference is not the default.
            var property25 = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.ICollection<global::Common.DTO.SimpleDto>>(options, info25);
            property25.IsGetNullable = false;
            property25.IsSetNullable = false;
            properties[25] = property25;

            var info26 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.ICollection<global::Common.DTO.SimpleDto>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.TicketProjectDto),
                Converter = null,
                Getter = static obj => ((global::Common.DTO.TicketProjectDto)obj).TicketObservers,
                Setter = static (obj, value) => ((global::Common.DTO.TicketProjectDto)obj).TicketObservers = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "TicketObservers",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.TicketProjectDto).GetProperty("TicketObservers", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::System.Collections.Generic.ICollection<global::Common.DTO.SimpleDto>), global::System.Array.Empty<global::System.Type>(), null),
            };
            // The same rule as Participants applies: an explicit null is rejected when checks are
            // on, and [] is still written.
            var property26 = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.ICollection<global::Common.DTO.SimpleDto>>(options, info26);
            property26.IsGetNullable = false;
            property26.IsSetNullable = false;
            properties[26] = property26;

            // A RemindersCount of 0 is omitted from the output.
            var info27 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.TicketProjectDto),
                Converter = null,
                Getter = static obj => ((global::Common.DTO.TicketProjectDto)obj).RemindersCount,
                Setter = static (obj, value) => ((global::Common.DTO.TicketProjectDto)obj).RemindersCount = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "RemindersCount",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.TicketProjectDto).GetProperty("RemindersCount", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(int), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[27] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int>(options, info27);

            var info28 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Common.DTO.OwnSoftwareDto>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.TicketProjectDto),
                Converter = null,
                Getter = static obj => ((global::Common.DTO.TicketProjectDto)obj).OwnSoftware,
                Setter = static (obj, value) => ((global::Common.DTO.TicketProjectDto)obj).OwnSoftware = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "OwnSoftware",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.TicketProjectDto).GetProperty("OwnSoftware", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::Common.DTO.OwnSoftwareDto), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[28] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Common.DTO.OwnSoftwareDto>(options, info28);

            // Nullable int: a null GitProjectId is omitted, while 0 is written, because
            // default(int?) is null rather than 0.
            var info29 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.TicketProjectDto),
                Converter = null,
                Getter = static obj => ((global::Common.DTO.TicketProjectDto)obj).GitProjectId,
                Setter = static (obj, value) => ((global::Common.DTO.TicketProjectDto)obj).GitProjectId = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "GitProjectId",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.TicketProjectDto).GetProperty("GitProjectId", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(int?), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[29] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int?>(options, info29);

            var info30 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Common.DTO.SimpleDto>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.TicketProjectDto),
                Converter = null,
                Getter = static obj => ((global::Common.DTO.TicketProjectDto)obj).Priority,
                Setter = static (obj, value) => ((global::Common.DTO.TicketProjectDto)obj).Priority = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Priority",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.TicketProjectDto).GetProperty("Priority", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::Common.DTO.SimpleDto), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[30] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Common.DTO.SimpleDto>(options, info30);

            // This collection follows the same pattern as Participants: it is initialized to
            // empty, and a value is replaced on read.
            var info31 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.ICollection<global::Common.DTO.SimpleDto>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.TicketProjectDto),
                Converter = null,
                Getter = static obj => ((global::Common.DTO.TicketProjectDto)obj).TicketProjectInformationSources,
                Setter = static (obj, value) => ((global::Common.DTO.TicketProjectDto)obj).TicketProjectInformationSources = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "TicketProjectInformationSources",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.TicketProjectDto).GetProperty("TicketProjectInformationSources", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::System.Collections.Generic.ICollection<global::Common.DTO.SimpleDto>), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Both flags are set, matching the other initialized collections.
            var property31 = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.ICollection<global::Common.DTO.SimpleDto>>(options, info31);
            property31.IsGetNullable = false;
            property31.IsSetNullable = false;
            properties[31] = property31;

            // This entry comes from PipelineEntityDto. IsVirtual is true, so the getter calls the
            // override in effect for the runtime type, not necessarily the base implementation.
            var info32 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Common.DTO.SimpleDto>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(global::Common.DTO.PipelineEntityDto),
                Converter = null,
                Getter = static obj => ((global::Common.DTO.PipelineEntityDto)obj).PipelineStatus,
                Setter = static (obj, value) => ((global::Common.DTO.PipelineEntityDto)obj).PipelineStatus = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "PipelineStatus",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.PipelineEntityDto).GetProperty("PipelineStatus", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::Common.DTO.SimpleDto), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[32] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Common.DTO.SimpleDto>(options, info32);

            // Virtual and guarded both ways. Writing a null PipelineStatusName throws only when
            // nullable checks are enabled.
            var info33 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(global::Common.DTO.PipelineEntityDto),
                Converter = null,
                Getter = static obj => ((global::Common.DTO.PipelineEntityDto)obj).PipelineStatusName,
                Setter = static (obj, value) => ((global::Common.DTO.PipelineEntityDto)obj).PipelineStatusName = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "PipelineStatusName",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.PipelineEntityDto).GetProperty("PipelineStatusName", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            var property33 = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info33);
            property33.IsGetNullable = false;
            property33.IsSetNullable = false;
            properties[33] = property33;

            var info34 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.PipelineEntityDto),
                Converter = null,
                Getter = static obj => ((global::Common.DTO.PipelineEntityDto)obj).PipelineStatusPipelineName,
                Setter = static (obj, value) => ((global::Common.DTO.PipelineEntityDto)obj).PipelineStatusPipelineName = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "PipelineStatusPipelineName",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.PipelineEntityDto).GetProperty("PipelineStatusPipelineName", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[34] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info34);

            var info35 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.PipelineEntityDto),
                Converter = null,
                Getter = static obj => ((global::Common.DTO.PipelineEntityDto)obj).PipelineStatusColorHex,
                Setter = static (obj, value) => ((global::Common.DTO.PipelineEntityDto)obj).PipelineStatusColorHex = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "PipelineStatusColorHex",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.PipelineEntityDto).GetProperty("PipelineStatusColorHex", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[35] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info35);

            // Nullable bool: only null is omitted. Both false and true are written, because
            // default(bool?) is null.
            var info36 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.PipelineEntityDto),
                Converter = null,
                Getter = static obj => ((global::Common.DTO.PipelineEntityDto)obj).PipelineStatusIsEnd,
                Setter = static (obj, value) => ((global::Common.DTO.PipelineEntityDto)obj).PipelineStatusIsEnd = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "PipelineStatusIsEnd",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.PipelineEntityDto).GetProperty("PipelineStatusIsEnd", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(bool?), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[36] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<bool?>(options, info36);

            // Output only, because Setter is null. PipelineStatusId in incoming JSON does not
            // change the object.
            var info37 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int?>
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
                NumberHandling = null,
                PropertyName = "PipelineStatusId",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.PipelineEntityDto).GetProperty("PipelineStatusId", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(int?), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[37] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int?>(options, info37);

            // PipelineId is settable, unlike PipelineStatusId. A null value is omitted from the
            // output.
            var info38 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.PipelineEntityDto),
                Converter = null,
                Getter = static obj => ((global::Common.DTO.PipelineEntityDto)obj).PipelineId,
                Setter = static (obj, value) => ((global::Common.DTO.PipelineEntityDto)obj).PipelineId = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "PipelineId",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.PipelineEntityDto).GetProperty("PipelineId", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(int?), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[38] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int?>(options, info38);

            var info39 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.PipelineEntityDto),
                Converter = null,
                Getter = static obj => ((global::Common.DTO.PipelineEntityDto)obj).PipelineStatusToDo,
                Setter = static (obj, value) => ((global::Common.DTO.PipelineEntityDto)obj).PipelineStatusToDo = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "PipelineStatusToDo",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.PipelineEntityDto).GetProperty("PipelineStatusToDo", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[39] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info39);

            // Virtual and guarded both ways, like PipelineStatusName.
            var info40 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(global::Common.DTO.PipelineEntityDto),
                Converter = null,
                Getter = static obj => ((global::Common.DTO.PipelineEntityDto)obj).ShortCardView,
                Setter = static (obj, value) => ((global::Common.DTO.PipelineEntityDto)obj).ShortCardView = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ShortCardView",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.PipelineEntityDto).GetProperty("ShortCardView", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            var property40 = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info40);
            property40.IsGetNullable = false;
            property40.IsSetNullable = false;
            properties[40] = property40;

            // With Converter null, the enum is written with the converter from the options. By
            // default that is its numeric value, and the member whose value is 0 is omitted under
            // WhenWritingDefault.
            var info41 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Common.Enums.EntityType>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.PipelineEntityDto),
                Converter = null,
                Getter = static obj => ((global::Common.DTO.PipelineEntityDto)obj).EntityType,
                Setter = static (obj, value) => ((global::Common.DTO.PipelineEntityDto)obj).EntityType = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "EntityType",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.PipelineEntityDto).GetProperty("EntityType", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::Common.Enums.EntityType), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[41] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Common.Enums.EntityType>(options, info41);

            // Output only, because Setter is null. The value is computed by the DTO and is not
            // read back.
            var info42 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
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
                NumberHandling = null,
                PropertyName = "EntityTypeToString",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.PipelineEntityDto).GetProperty("EntityTypeToString", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            var property42 = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info42);
            property42.IsGetNullable = false;
            properties[42] = property42;

            // Nullable DateTime: only null is omitted, while any set date, including the minimum
            // date, is written.
            var info43 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.DateTime?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(global::Common.DTO.PipelineEntityDto),
                Converter = null,
                Getter = static obj => ((global::Common.DTO.PipelineEntityDto)obj).StatusChangedOn,
                Setter = static (obj, value) => ((global::Common.DTO.PipelineEntityDto)obj).StatusChangedOn = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "StatusChangedOn",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.PipelineEntityDto).GetProperty("StatusChangedOn", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::System.DateTime?), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[43] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.DateTime?>(options, info43);

            var info44 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(global::Common.DTO.PipelineEntityDto),
                Converter = null,
                Getter = static obj => ((global::Common.DTO.PipelineEntityDto)obj).StatusChangedBy,
                Setter = static (obj, value) => ((global::Common.DTO.PipelineEntityDto)obj).StatusChangedBy = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "StatusChangedBy",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.PipelineEntityDto).GetProperty("StatusChangedBy", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[44] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info44);

            // From BaseDto. An Id of 0 is omitted, so an entity that has not been saved yet goes
            // out without an Id key, and reading it back yields 0.
            var info45 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(global::Common.DTO.BaseDto),
                Converter = null,
                Getter = static obj => ((global::Common.DTO.BaseDto)obj).Id,
                Setter = static (obj, value) => ((global::Common.DTO.BaseDto)obj).Id = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Id",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseDto).GetProperty("Id", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(int), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[45] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int>(options, info45);

            // Text is read only here, so it is written but never assigned from JSON.
            var info46 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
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
                AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseDto).GetProperty("Text", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            var property46 = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info46);
            property46.IsGetNullable = false;
            properties[46] = property46;

            // IgnoreCondition Always, with no getter and no setter, means IdToString never appears
            // in output and is never read, whatever the property does.
            var info47 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(global::Common.DTO.BaseDto),
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = JsonIgnoreCondition.Always,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "IdToString",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseDto).GetProperty("IdToString", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            // These flags have no practical effect, since the property is always ignored.
            var property47 = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info47);
            property47.IsGetNullable = false;
            properties[47] = property47;

            // This entry is virtual and guarded both ways.
            var info48 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(global::Common.DTO.BaseDto),
                Converter = null,
                Getter = static obj => ((global::Common.DTO.BaseDto)obj).EntityLink,
                Setter = static (obj, value) => ((global::Common.DTO.BaseDto)obj).EntityLink = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "EntityLink",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseDto).GetProperty("EntityLink", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            var property48 = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info48);
            property48.IsGetNullable = false;
            property48.IsSetNullable = false;
            properties[48] = property48;

            // This entry is virtual and guarded both ways.
            var info49 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(global::Common.DTO.BaseDto),
                Converter = null,
                Getter = static obj => ((global::Common.DTO.BaseDto)obj).EntityUrl,
                Setter = static (obj, value) => ((global::Common.DTO.BaseDto)obj).EntityUrl = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "EntityUrl",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseDto).GetProperty("EntityUrl", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            var property49 = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info49);
            property49.IsGetNullable = false;
            property49.IsSetNullable = false;
            properties[49] = property49;

            // IsNew is always ignored, so it never crosses the JSON boundary. A deserialized
            // object gets whatever IsNew computes or defaults to locally.
            var info50 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.BaseDto),
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = JsonIgnoreCondition.Always,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "IsNew",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseDto).GetProperty("IsNew", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[50] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<bool>(options, info50);

            // The returned order fixes the order of keys in the output, from index 0 to index 50.
            return properties;
        }
    }
}
