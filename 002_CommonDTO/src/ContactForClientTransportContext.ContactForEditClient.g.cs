using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Common.DTO;

[JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingDefault)]
[JsonSerializable(typeof(ContactForClientTransportDto))]
sealed partial class ContactForClientTransportContext : JsonSerializerContext
{
    private static JsonPropertyInfo[] ContactForEditClientPropInit(JsonSerializerOptions options)
    {
        // The array length must equal the number of entries filled below (indices 0 to 57). A
        // larger array leaves null slots, and a smaller one throws IndexOutOfRangeException at the
        // last assignments. The slot order is also the order in which properties are written to
        // JSON, so reordering slots changes the output layout.
        JsonPropertyInfo[] properties = new JsonPropertyInfo[58];
        // Every entry follows the same steps: describe the property, attach the reflection lookup,
        // then create the JsonPropertyInfo. The getter and setter casts assume the object is a
        // ContactForEditClient or a type derived from it.
        var info0 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ContactForEditClient),
            Converter = null,
            Getter = static (object obj) => ((ContactForEditClient)obj).Name,
            Setter = static (object obj, string value) => ((ContactForEditClient)obj).Name = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Name",
            JsonPropertyName = null,
        };

        // This lookup runs lazily and only when attribute metadata is requested. The name, the
        // Public|Instance flags and the property type must all match the declared property
        // exactly. If any of them differ, GetProperty returns null and the property's attributes
        // are not seen.
        info0.AttributeProviderFactory = static () => typeof(ContactForEditClient).GetProperty("Name", BindingFlags.Instance | BindingFlags.Public, null, typeof(string), global::System.Array.Empty<Type>(), null);
        // The context applies WhenWritingDefault, so a null Name is left out of the output instead
        // of being written as null. The same applies to every reference-typed entry in this
        // method.
        properties[0] = JsonMetadataServices.CreatePropertyInfo<string>(options, info0);

        var info1 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ContactForEditClient),
            Converter = null,
            Getter = static (object obj) => ((ContactForEditClient)obj).Driver,
            Setter = static (object obj, string value) => ((ContactForEditClient)obj).Driver = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Driver",
            JsonPropertyName = null,
        };

        info1.AttributeProviderFactory = static () => typeof(ContactForEditClient).GetProperty("Driver", BindingFlags.Instance | BindingFlags.Public, null, typeof(string), global::System.Array.Empty<Type>(), null);
        properties[1] = JsonMetadataServices.CreatePropertyInfo<string>(options, info1);

        var info2 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ContactForEditClient),
            Converter = null,
            Getter = static (object obj) => ((ContactForEditClient)obj).DriverEntityLink,
            Setter = static (object obj, string value) => ((ContactForEditClient)obj).DriverEntityLink = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "DriverEntityLink",
            JsonPropertyName = null,
        };

        info2.AttributeProviderFactory = static () => typeof(ContactForEditClient).GetProperty("DriverEntityLink", BindingFlags.Instance | BindingFlags.Public, null, typeof(string), global::System.Array.Empty<Type>(), null);
        properties[2] = JsonMetadataServices.CreatePropertyInfo<string>(options, info2);

        var info3 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ContactForEditClient),
            Converter = null,
            Getter = static (object obj) => ((ContactForEditClient)obj).Comment,
            Setter = static (object obj, string value) => ((ContactForEditClient)obj).Comment = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Comment",
            JsonPropertyName = null,
        };

        info3.AttributeProviderFactory = static () => typeof(ContactForEditClient).GetProperty("Comment", BindingFlags.Instance | BindingFlags.Public, null, typeof(string), global::System.Array.Empty<Type>(), null);
        properties[3] = JsonMetadataServices.CreatePropertyInfo<string>(options, info3);

        var info4 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ContactForEditClient),
            Converter = null,
            Getter = static (object obj) => ((ContactForEditClient)obj).ContactInfosToString,
            Setter = static (object obj, string value) => ((ContactForEditClient)obj).ContactInfosToString = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "ContactInfosToString",
            JsonPropertyName = null,
        };

        info4.AttributeProviderFactory = static () => typeof(ContactForEditClient).GetProperty("ContactInfosToString", BindingFlags.Instance | BindingFlags.Public, null, typeof(string), global::System.Array.Empty<Type>(), null);
        properties[4] = JsonMetadataServices.CreatePropertyInfo<string>(options, info4);

        var info5 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ContactForEditClient),
            Converter = null,
            Getter = static (object obj) => ((ContactForEditClient)obj).ContactEntityLink,
            Setter = static (object obj, string value) => ((ContactForEditClient)obj).ContactEntityLink = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "ContactEntityLink",
            JsonPropertyName = null,
        };

        info5.AttributeProviderFactory = static () => typeof(ContactForEditClient).GetProperty("ContactEntityLink", BindingFlags.Instance | BindingFlags.Public, null, typeof(string), global::System.Array.Empty<Type>(), null);
        properties[5] = JsonMetadataServices.CreatePropertyInfo<string>(options, info5);
        // Marked non-nullable for reading. When the options enable RespectNullableAnnotations,
        // serializing this property while it holds null throws a JsonException.
        properties[5].IsGetNullable = false;
        // Marked non-nullable for writing. When RespectNullableAnnotations is on, a JSON null for
        // "ContactEntityLink" is rejected on deserialization instead of being assigned. Every
        // later pair of IsGetNullable/IsSetNullable lines follows the same rule.
        properties[5].IsSetNullable = false;

        var info6 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ContactForEditClient),
            Converter = null,
            Getter = static (object obj) => ((ContactForEditClient)obj).ContactInitials,
            Setter = static (object obj, string value) => ((ContactForEditClient)obj).ContactInitials = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "ContactInitials",
            JsonPropertyName = null,
        };

        info6.AttributeProviderFactory = static () => typeof(ContactForEditClient).GetProperty("ContactInitials", BindingFlags.Instance | BindingFlags.Public, null, typeof(string), global::System.Array.Empty<Type>(), null);
        properties[6] = JsonMetadataServices.CreatePropertyInfo<string>(options, info6);
        properties[6].IsGetNullable = false;
        properties[6].IsSetNullable = false;

        // Under WhenWritingDefault, false is the default value, so false is never written and a
        // missing IsWorking reads back as false. All bool entries below behave the same way.
        var info7 = new JsonPropertyInfoValues<bool>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ContactForEditClient),
            Converter = null,
            Getter = static (object obj) => ((ContactForEditClient)obj).IsWorking,
            Setter = static (object obj, bool value) => ((ContactForEditClient)obj).IsWorking = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "IsWorking",
            JsonPropertyName = null,
        };

        info7.AttributeProviderFactory = static () => typeof(ContactForEditClient).GetProperty("IsWorking", BindingFlags.Instance | BindingFlags.Public, null, typeof(bool), global::System.Array.Empty<Type>(), null);
        properties[7] = JsonMetadataServices.CreatePropertyInfo<bool>(options, info7);

        // For int?, the default is null, not 0. This means a ClientId of 0 is still written, while
        // null is left out.
        var info8 = new JsonPropertyInfoValues<int?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ContactForEditClient),
            Converter = null,
            Getter = static (object obj) => ((ContactForEditClient)obj).ClientId,
            Setter = static (object obj, int? value) => ((ContactForEditClient)obj).ClientId = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "ClientId",
            JsonPropertyName = null,
        };

        info8.AttributeProviderFactory = static () => typeof(ContactForEditClient).GetProperty("ClientId", BindingFlags.Instance | BindingFlags.Public, null, typeof(int?), global::System.Array.Empty<Type>(), null);
        properties[8] = JsonMetadataServices.CreatePropertyInfo<int?>(options, info8);

        var info9 = new JsonPropertyInfoValues<int?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ContactForEditClient),
            Converter = null,
            Getter = static (object obj) => ((ContactForEditClient)obj).ClientPostRelationId,
            Setter = static (object obj, int? value) => ((ContactForEditClient)obj).ClientPostRelationId = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "ClientPostRelationId",
            JsonPropertyName = null,
        };

        info9.AttributeProviderFactory = static () => typeof(ContactForEditClient).GetProperty("ClientPostRelationId", BindingFlags.Instance | BindingFlags.Public, null, typeof(int?), global::System.Array.Empty<Type>(), null);
        properties[9] = JsonMetadataServices.CreatePropertyInfo<int?>(options, info9);

        var info10 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ContactForEditClient),
            Converter = null,
            Getter = static (object obj) => ((ContactForEditClient)obj).PostName,
            Setter = static (object obj, string value) => ((ContactForEditClient)obj).PostName = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "PostName",
            JsonPropertyName = null,
        };

        info10.AttributeProviderFactory = static () => typeof(ContactForEditClient).GetProperty("PostName", BindingFlags.Instance | BindingFlags.Public, null, typeof(string), global::System.Array.Empty<Type>(), null);
        properties[10] = JsonMetadataServices.CreatePropertyInfo<string>(options, info10);

        // The nested SimpleDto is serialized with its own metadata. If that type is not registered
        // in this context, serialization fails at runtime.
        var info11 = new JsonPropertyInfoValues<SimpleDto>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ContactForEditClient),
            Converter = null,
            Getter = static (object obj) => ((ContactForEditClient)obj).Post,
            Setter = static (object obj, SimpleDto value) => ((ContactForEditClient)obj).Post = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Post",
            JsonPropertyName = null,
        };

        info11.AttributeProviderFactory = static () => typeof(ContactForEditClient).GetProperty("Post", BindingFlags.Instance | BindingFlags.Public, null, typeof(SimpleDto), global::System.Array.Empty<Type>(), null);
        properties[11] = JsonMetadataServices.CreatePropertyInfo<SimpleDto>(options, info11);

        var info12 = new JsonPropertyInfoValues<SimpleDto>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ContactForEditClient),
            Converter = null,
            Getter = static (object obj) => ((ContactForEditClient)obj).Contact,
            Setter = static (object obj, SimpleDto value) => ((ContactForEditClient)obj).Contact = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Contact",
            JsonPropertyName = null,
        };

        info12.AttributeProviderFactory = static () => typeof(ContactForEditClient).GetProperty("Contact", BindingFlags.Instance | BindingFlags.Public, null, typeof(SimpleDto), global::System.Array.Empty<Type>(), null);
        properties[12] = JsonMetadataServices.CreatePropertyInfo<SimpleDto>(options, info12);

        var info13 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ContactForEditClient),
            Converter = null,
            Getter = static (object obj) => ((ContactForEditClient)obj).AdditionalDataTostring,
            Setter = static (object obj, string value) => ((ContactForEditClient)obj).AdditionalDataTostring = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "AdditionalDataTostring",
            JsonPropertyName = null,
        };

        info13.AttributeProviderFactory = static () => typeof(ContactForEditClient).GetProperty("AdditionalDataTostring", BindingFlags.Instance | BindingFlags.Public, null, typeof(string), global::System.Array.Empty<Type>(), null);
        properties[13] = JsonMetadataServices.CreatePropertyInfo<string>(options, info13);
        properties[13].IsGetNullable = false;
        properties[13].IsSetNullable = false;

        var info14 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ContactForEditClient),
            Converter = null,
            Getter = static (object obj) => ((ContactForEditClient)obj).AdditionalData,
            Setter = static (object obj, string value) => ((ContactForEditClient)obj).AdditionalData = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "AdditionalData",
            JsonPropertyName = null,
        };

        info14.AttributeProviderFactory = static () => typeof(ContactForEditClient).GetProperty("AdditionalData", BindingFlags.Instance | BindingFlags.Public, null, typeof(string), global::System.Array.Empty<Type>(), null);
        properties[14] = JsonMetadataServices.CreatePropertyInfo<string>(options, info14);

        var info15 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ContactForEditClient),
            Converter = null,
            Getter = static (object obj) => ((ContactForEditClient)obj).Phone,
            Setter = static (object obj, string value) => ((ContactForEditClient)obj).Phone = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Phone",
            JsonPropertyName = null,
        };

        info15.AttributeProviderFactory = static () => typeof(ContactForEditClient).GetProperty("Phone", BindingFlags.Instance | BindingFlags.Public, null, typeof(string), global::System.Array.Empty<Type>(), null);
        properties[15] = JsonMetadataServices.CreatePropertyInfo<string>(options, info15);

        // The list itself is omitted when it is null. An empty list is not the default value, so
        // it is written as [].
        var info16 = new JsonPropertyInfoValues<List<ContactPhonestDto>>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ContactForEditClient),
            Converter = null,
            Getter = static (object obj) => ((ContactForEditClient)obj).ContactPhones,
            Setter = static (object obj, List<ContactPhonestDto> value) => ((ContactForEditClient)obj).ContactPhones = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "ContactPhones",
            JsonPropertyName = null,
        };

        info16.AttributeProviderFactory = static () => typeof(ContactForEditClient).GetProperty("ContactPhones", BindingFlags.Instance | BindingFlags.Public, null, typeof(List<ContactPhonestDto>), global::System.Array.Empty<Type>(), null);
        properties[16] = JsonMetadataServices.CreatePropertyInfo<List<ContactPhonestDto>>(options, info16);

        var info17 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ContactForEditClient),
            Converter = null,
            Getter = static (object obj) => ((ContactForEditClient)obj).Email,
            Setter = static (object obj, string value) => ((ContactForEditClient)obj).Email = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Email",
            JsonPropertyName = null,
        };

        info17.AttributeProviderFactory = static () => typeof(ContactForEditClient).GetProperty("Email", BindingFlags.Instance | BindingFlags.Public, null, typeof(string), global::System.Array.Empty<Type>(), null);
        properties[17] = JsonMetadataServices.CreatePropertyInfo<string>(options, info17);

        var info18 = new JsonPropertyInfoValues<bool>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ContactForEditClient),
            Converter = null,
            Getter = static (object obj) => ((ContactForEditClient)obj).IsResponsibleForPayments,
            Setter = static (object obj, bool value) => ((ContactForEditClient)obj).IsResponsibleForPayments = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "IsResponsibleForPayments",
            JsonPropertyName = null,
        };

        info18.AttributeProviderFactory = static () => typeof(ContactForEditClient).GetProperty("IsResponsibleForPayments", BindingFlags.Instance | BindingFlags.Public, null, typeof(bool), global::System.Array.Empty<Type>(), null);
        properties[18] = JsonMetadataServices.CreatePropertyInfo<bool>(options, info18);

        var info19 = new JsonPropertyInfoValues<bool>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ContactForEditClient),
            Converter = null,
            Getter = static (object obj) => ((ContactForEditClient)obj).IsResponsibleForDocuments,
            Setter = static (object obj, bool value) => ((ContactForEditClient)obj).IsResponsibleForDocuments = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "IsResponsibleForDocuments",
            JsonPropertyName = null,
        };

        info19.AttributeProviderFactory = static () => typeof(ContactForEditClient).GetProperty("IsResponsibleForDocuments", BindingFlags.Instance | BindingFlags.Public, null, typeof(bool), global::System.Array.Empty<Type>(), null);
        properties[19] = JsonMetadataServices.CreatePropertyInfo<bool>(options, info19);

        var info20 = new JsonPropertyInfoValues<bool>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ContactForEditClient),
            Converter = null,
            Getter = static (object obj) => ((ContactForEditClient)obj).AttachedToDeal,
            Setter = static (object obj, bool value) => ((ContactForEditClient)obj).AttachedToDeal = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "AttachedToDeal",
            JsonPropertyName = null,
        };

        info20.AttributeProviderFactory = static () => typeof(ContactForEditClient).GetProperty("AttachedToDeal", BindingFlags.Instance | BindingFlags.Public, null, typeof(bool), global::System.Array.Empty<Type>(), null);
        properties[20] = JsonMetadataServices.CreatePropertyInfo<bool>(options, info20);

        // For DateTime?, the default is null, so any set date is written, including
        // DateTime.MinValue.
        var info21 = new JsonPropertyInfoValues<DateTime?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ContactForEditClient),
            Converter = null,
            Getter = static (object obj) => ((ContactForEditClient)obj).CreatedOn,
            Setter = static (object obj, DateTime? value) => ((ContactForEditClient)obj).CreatedOn = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "CreatedOn",
            JsonPropertyName = null,
        };

        info21.AttributeProviderFactory = static () => typeof(ContactForEditClient).GetProperty("CreatedOn", BindingFlags.Instance | BindingFlags.Public, null, typeof(DateTime?), global::System.Array.Empty<Type>(), null);
        properties[21] = JsonMetadataServices.CreatePropertyInfo<DateTime?>(options, info21);

        var info22 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ContactForEditClient),
            Converter = null,
            Getter = static (object obj) => ((ContactForEditClient)obj).CreatedBy,
            Setter = static (object obj, string value) => ((ContactForEditClient)obj).CreatedBy = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "CreatedBy",
            JsonPropertyName = null,
        };

        info22.AttributeProviderFactory = static () => typeof(ContactForEditClient).GetProperty("CreatedBy", BindingFlags.Instance | BindingFlags.Public, null, typeof(string), global::System.Array.Empty<Type>(), null);
        properties[22] = JsonMetadataServices.CreatePropertyInfo<string>(options, info22);

        var info23 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ContactForEditClient),
            Converter = null,
            Getter = static (object obj) => ((ContactForEditClient)obj).CreatedByInitials,
            Setter = static (object obj, string value) => ((ContactForEditClient)obj).CreatedByInitials = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "CreatedByInitials",
            JsonPropertyName = null,
        };

        info23.AttributeProviderFactory = static () => typeof(ContactForEditClient).GetProperty("CreatedByInitials", BindingFlags.Instance | BindingFlags.Public, null, typeof(string), global::System.Array.Empty<Type>(), null);
        properties[23] = JsonMetadataServices.CreatePropertyInfo<string>(options, info23);

        var info24 = new JsonPropertyInfoValues<int?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ContactForEditClient),
            Converter = null,
            Getter = static (object obj) => ((ContactForEditClient)obj).PhotoId,
            Setter = static (object obj, int? value) => ((ContactForEditClient)obj).PhotoId = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "PhotoId",
            JsonPropertyName = null,
        };

        info24.AttributeProviderFactory = static () => typeof(ContactForEditClient).GetProperty("PhotoId", BindingFlags.Instance | BindingFlags.Public, null, typeof(int?), global::System.Array.Empty<Type>(), null);
        properties[24] = JsonMetadataServices.CreatePropertyInfo<int?>(options, info24);

        var info25 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ContactForEditClient),
            Converter = null,
            Getter = static (object obj) => ((ContactForEditClient)obj).DefaultDriverVehicles,
            Setter = static (object obj, string value) => ((ContactForEditClient)obj).DefaultDriverVehicles = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "DefaultDriverVehicles",
            JsonPropertyName = null,
        };

        info25.AttributeProviderFactory = static () => typeof(ContactForEditClient).GetProperty("DefaultDriverVehicles", BindingFlags.Instance | BindingFlags.Public, null, typeof(string), global::System.Array.Empty<Type>(), null);
        properties[25] = JsonMetadataServices.CreatePropertyInfo<string>(options, info25);
        properties[25].IsGetNullable = false;
        properties[25].IsSetNullable = false;

        var info26 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ContactForEditClient),
            Converter = null,
            Getter = static (object obj) => ((ContactForEditClient)obj).DefaultDriverVehicleCategoryNames,
            Setter = static (object obj, string value) => ((ContactForEditClient)obj).DefaultDriverVehicleCategoryNames = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "DefaultDriverVehicleCategoryNames",
            JsonPropertyName = null,
        };

        info26.AttributeProviderFactory = static () => typeof(ContactForEditClient).GetProperty("DefaultDriverVehicleCategoryNames", BindingFlags.Instance | BindingFlags.Public, null, typeof(string), global::System.Array.Empty<Type>(), null);
        properties[26] = JsonMetadataServices.CreatePropertyInfo<string>(options, info26);
        properties[26].IsGetNullable = false;
        properties[26].IsSetNullable = false;

        // With the Always ignore condition and no getter or setter, this set is never read or
        // written. On deserialization, whatever value the object's constructor gives it is kept.
        var info27 = new JsonPropertyInfoValues<HashSet<int>>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ContactForEditClient),
            Converter = null,
            Getter = null,
            Setter = null,
            IgnoreCondition = JsonIgnoreCondition.Always,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "DefaultDriverVehicleCategoryIds",
            JsonPropertyName = null,
        };

        info27.AttributeProviderFactory = static () => typeof(ContactForEditClient).GetProperty("DefaultDriverVehicleCategoryIds", BindingFlags.Instance | BindingFlags.Public, null, typeof(HashSet<int>), global::System.Array.Empty<Type>(), null);
        // The flags below have no effect on JSON, because the property is always ignored. They
        // only keep the declared nullability in the metadata.
        properties[27] = JsonMetadataServices.CreatePropertyInfo<HashSet<int>>(options, info27);
        properties[27].IsGetNullable = false;
        properties[27].IsSetNullable = false;

        var info28 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ContactForEditClient),
            Converter = null,
            Getter = static (object obj) => ((ContactForEditClient)obj).BackupDriverVehicles,
            Setter = static (object obj, string value) => ((ContactForEditClient)obj).BackupDriverVehicles = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "BackupDriverVehicles",
            JsonPropertyName = null,
        };

        info28.AttributeProviderFactory = static () => typeof(ContactForEditClient).GetProperty("BackupDriverVehicles", BindingFlags.Instance | BindingFlags.Public, null, typeof(string), global::System.Array.Empty<Type>(), null);
        properties[28] = JsonMetadataServices.CreatePropertyInfo<string>(options, info28);
        properties[28].IsGetNullable = false;
        properties[28].IsSetNullable = false;

        var info29 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ContactForEditClient),
            Converter = null,
            Getter = static (object obj) => ((ContactForEditClient)obj).BackupDriverVehicleCategoryNames,
            Setter = static (object obj, string value) => ((ContactForEditClient)obj).BackupDriverVehicleCategoryNames = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "BackupDriverVehicleCategoryNames",
            JsonPropertyName = null,
        };

        info29.AttributeProviderFactory = static () => typeof(ContactForEditClient).GetProperty("BackupDriverVehicleCategoryNames", BindingFlags.Instance | BindingFlags.Public, null, typeof(string), global::System.Array.Empty<Type>(), null);
        properties[29] = JsonMetadataServices.CreatePropertyInfo<string>(options, info29);
        properties[29].IsGetNullable = false;
        properties[29].IsSetNullable = false;

        // Ignored in both directions, like DefaultDriverVehicleCategoryIds. Only the name-based
        // strings around it travel in JSON.
        var info30 = new JsonPropertyInfoValues<HashSet<int>>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ContactForEditClient),
            Converter = null,
            Getter = null,
            Setter = null,
            IgnoreCondition = JsonIgnoreCondition.Always,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "BackupDriverVehicleCategoryIds",
            JsonPropertyName = null,
        };

        info30.AttributeProviderFactory = static () => typeof(ContactForEditClient).GetProperty("BackupDriverVehicleCategoryIds", BindingFlags.Instance | BindingFlags.Public, null, typeof(HashSet<int>), global::System.Array.Empty<Type>(), null);
        properties[30] = JsonMetadataServices.CreatePropertyInfo<HashSet<int>>(options, info30);
        properties[30].IsGetNullable = false;
        properties[30].IsSetNullable = false;

        var info31 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ContactForEditClient),
            Converter = null,
            Getter = static (object obj) => ((ContactForEditClient)obj).EmployeeEntityLink,
            Setter = static (object obj, string value) => ((ContactForEditClient)obj).EmployeeEntityLink = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "EmployeeEntityLink",
            JsonPropertyName = null,
        };

        info31.AttributeProviderFactory = static () => typeof(ContactForEditClient).GetProperty("EmployeeEntityLink", BindingFlags.Instance | BindingFlags.Public, null, typeof(string), global::System.Array.Empty<Type>(), null);
        properties[31] = JsonMetadataServices.CreatePropertyInfo<string>(options, info31);
        properties[31].IsGetNullable = false;
        properties[31].IsSetNullable = false;

        var info32 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ContactForEditClient),
            Converter = null,
            Getter = static (object obj) => ((ContactForEditClient)obj).EmployeePipelineStatusName,
            Setter = static (object obj, string value) => ((ContactForEditClient)obj).EmployeePipelineStatusName = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "EmployeePipelineStatusName",
            JsonPropertyName = null,
        };

        info32.AttributeProviderFactory = static () => typeof(ContactForEditClient).GetProperty("EmployeePipelineStatusName", BindingFlags.Instance | BindingFlags.Public, null, typeof(string), global::System.Array.Empty<Type>(), null);
        properties[32] = JsonMetadataServices.CreatePropertyInfo<string>(options, info32);
        properties[32].IsGetNullable = false;
        properties[32].IsSetNullable = false;

        var info33 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ContactForEditClient),
            Converter = null,
            Getter = static (object obj) => ((ContactForEditClient)obj).EmployeePipelineStatusColorHex,
            Setter = static (object obj, string value) => ((ContactForEditClient)obj).EmployeePipelineStatusColorHex = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "EmployeePipelineStatusColorHex",
            JsonPropertyName = null,
        };

        info33.AttributeProviderFactory = static () => typeof(ContactForEditClient).GetProperty("EmployeePipelineStatusColorHex", BindingFlags.Instance | BindingFlags.Public, null, typeof(string), global::System.Array.Empty<Type>(), null);
        properties[33] = JsonMetadataServices.CreatePropertyInfo<string>(options, info33);
        properties[33].IsGetNullable = false;
        properties[33].IsSetNullable = false;

        var info34 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ContactForEditClient),
            Converter = null,
            Getter = static (object obj) => ((ContactForEditClient)obj).EmployeePostName,
            Setter = static (object obj, string value) => ((ContactForEditClient)obj).EmployeePostName = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "EmployeePostName",
            JsonPropertyName = null,
        };

        info34.AttributeProviderFactory = static () => typeof(ContactForEditClient).GetProperty("EmployeePostName", BindingFlags.Instance | BindingFlags.Public, null, typeof(string), global::System.Array.Empty<Type>(), null);
        properties[34] = JsonMetadataServices.CreatePropertyInfo<string>(options, info34);
        properties[34].IsGetNullable = false;
        properties[34].IsSetNullable = false;

        var info35 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ContactForEditClient),
            Converter = null,
            Getter = static (object obj) => ((ContactForEditClient)obj).EmployeePostEntityLink,
            Setter = static (object obj, string value) => ((ContactForEditClient)obj).EmployeePostEntityLink = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "EmployeePostEntityLink",
            JsonPropertyName = null,
        };

        info35.AttributeProviderFactory = static () => typeof(ContactForEditClient).GetProperty("EmployeePostEntityLink", BindingFlags.Instance | BindingFlags.Public, null, typeof(string), global::System.Array.Empty<Type>(), null);
        properties[35] = JsonMetadataServices.CreatePropertyInfo<string>(options, info35);
        properties[35].IsGetNullable = false;
        properties[35].IsSetNullable = false;

        // For double?, a value of 0.0 is still written, because only null counts as the default
        // here.
        var info36 = new JsonPropertyInfoValues<double?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ContactForEditClient),
            Converter = null,
            Getter = static (object obj) => ((ContactForEditClient)obj).AverageValue,
            Setter = static (object obj, double? value) => ((ContactForEditClient)obj).AverageValue = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "AverageValue",
            JsonPropertyName = null,
        };

        info36.AttributeProviderFactory = static () => typeof(ContactForEditClient).GetProperty("AverageValue", BindingFlags.Instance | BindingFlags.Public, null, typeof(double?), global::System.Array.Empty<Type>(), null);
        properties[36] = JsonMetadataServices.CreatePropertyInfo<double?>(options, info36);

        var info37 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ContactForEditClient),
            Converter = null,
            Getter = static (object obj) => ((ContactForEditClient)obj).DriverCompetencePassengerCar,
            Setter = static (object obj, string value) => ((ContactForEditClient)obj).DriverCompetencePassengerCar = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "DriverCompetencePassengerCar",
            JsonPropertyName = null,
        };

        info37.AttributeProviderFactory = static () => typeof(ContactForEditClient).GetProperty("DriverCompetencePassengerCar", BindingFlags.Instance | BindingFlags.Public, null, typeof(string), global::System.Array.Empty<Type>(), null);
        properties[37] = JsonMetadataServices.CreatePropertyInfo<string>(options, info37);
        properties[37].IsGetNullable = false;
        properties[37].IsSetNullable = false;

        var info38 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ContactForEditClient),
            Converter = null,
            Getter = static (object obj) => ((ContactForEditClient)obj).DriverCompetenceMinivan,
            Setter = static (object obj, string value) => ((ContactForEditClient)obj).DriverCompetenceMinivan = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "DriverCompetenceMinivan",
            JsonPropertyName = null,
        };

        info38.AttributeProviderFactory = static () => typeof(ContactForEditClient).GetProperty("DriverCompetenceMinivan", BindingFlags.Instance | BindingFlags.Public, null, typeof(string), global::System.Array.Empty<Type>(), null);
        properties[38] = JsonMetadataServices.CreatePropertyInfo<string>(options, info38);
        properties[38].IsGetNullable = false;
        properties[38].IsSetNullable = false;

        var info39 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ContactForEditClient),
            Converter = null,
            Getter = static (object obj) => ((ContactForEditClient)obj).DriverCompetenceMinibus,
            Setter = static (object obj, string value) => ((ContactForEditClient)obj).DriverCompetenceMinibus = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "DriverCompetenceMinibus",
            JsonPropertyName = null,
        };

        info39.AttributeProviderFactory = static () => typeof(ContactForEditClient).GetProperty("DriverCompetenceMinibus", BindingFlags.Instance | BindingFlags.Public, null, typeof(string), global::System.Array.Empty<Type>(), null);
        properties[39] = JsonMetadataServices.CreatePropertyInfo<string>(options, info39);
        properties[39].IsGetNullable = false;
        properties[39].IsSetNullable = false;

        var info40 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ContactForEditClient),
            Converter = null,
            Getter = static (object obj) => ((ContactForEditClient)obj).DriverCompetenceBus21To39,
            Setter = static (object obj, string value) => ((ContactForEditClient)obj).DriverCompetenceBus21To39 = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "DriverCompetenceBus21To39",
            JsonPropertyName = null,
        };

        info40.AttributeProviderFactory = static () => typeof(ContactForEditClient).GetProperty("DriverCompetenceBus21To39", BindingFlags.Instance | BindingFlags.Public, null, typeof(string), global::System.Array.Empty<Type>(), null);
        properties[40] = JsonMetadataServices.CreatePropertyInfo<string>(options, info40);
        properties[40].IsGetNullable = false;
        properties[40].IsSetNullable = false;

        var info41 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ContactForEditClient),
            Converter = null,
            Getter = static (object obj) => ((ContactForEditClient)obj).DriverCompetenceBus40To55,
            Setter = static (object obj, string value) => ((ContactForEditClient)obj).DriverCompetenceBus40To55 = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "DriverCompetenceBus40To55",
            JsonPropertyName = null,
        };

        info41.AttributeProviderFactory = static () => typeof(ContactForEditClient).GetProperty("DriverCompetenceBus40To55", BindingFlags.Instance | BindingFlags.Public, null, typeof(string), global::System.Array.Empty<Type>(), null);
        properties[41] = JsonMetadataServices.CreatePropertyInfo<string>(options, info41);
        properties[41].IsGetNullable = false;
        properties[41].IsSetNullable = false;

        var info42 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ContactForEditClient),
            Converter = null,
            Getter = static (object obj) => ((ContactForEditClient)obj).DriverCompetenceBus56To70,
            Setter = static (object obj, string value) => ((ContactForEditClient)obj).DriverCompetenceBus56To70 = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "DriverCompetenceBus56To70",
            JsonPropertyName = null,
        };

        info42.AttributeProviderFactory = static () => typeof(ContactForEditClient).GetProperty("DriverCompetenceBus56To70", BindingFlags.Instance | BindingFlags.Public, null, typeof(string), global::System.Array.Empty<Type>(), null);
        properties[42] = JsonMetadataServices.CreatePropertyInfo<string>(options, info42);
        properties[42].IsGetNullable = false;
        properties[42].IsSetNullable = false;

        var info43 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ContactForEditClient),
            Converter = null,
            Getter = static (object obj) => ((ContactForEditClient)obj).DriverCompetenceBusMoreThan70,
            Setter = static (object obj, string value) => ((ContactForEditClient)obj).DriverCompetenceBusMoreThan70 = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "DriverCompetenceBusMoreThan70",
            JsonPropertyName = null,
        };

        info43.AttributeProviderFactory = static () => typeof(ContactForEditClient).GetProperty("DriverCompetenceBusMoreThan70", BindingFlags.Instance | BindingFlags.Public, null, typeof(string), global::System.Array.Empty<Type>(), null);
        properties[43] = JsonMetadataServices.CreatePropertyInfo<string>(options, info43);
        properties[43].IsGetNullable = false;
        properties[43].IsSetNullable = false;

        var info44 = new JsonPropertyInfoValues<bool>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ContactForEditClient),
            Converter = null,
            Getter = static (object obj) => ((ContactForEditClient)obj).OfficiallyEmployed,
            Setter = static (object obj, bool value) => ((ContactForEditClient)obj).OfficiallyEmployed = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "OfficiallyEmployed",
            JsonPropertyName = null,
        };

        info44.AttributeProviderFactory = static () => typeof(ContactForEditClient).GetProperty("OfficiallyEmployed", BindingFlags.Instance | BindingFlags.Public, null, typeof(bool), global::System.Array.Empty<Type>(), null);
        properties[44] = JsonMetadataServices.CreatePropertyInfo<bool>(options, info44);

        var info45 = new JsonPropertyInfoValues<bool>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ContactForEditClient),
            Converter = null,
            Getter = static (object obj) => ((ContactForEditClient)obj).HasScanDrivingLicense,
            Setter = static (object obj, bool value) => ((ContactForEditClient)obj).HasScanDrivingLicense = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "HasScanDrivingLicense",
            JsonPropertyName = null,
        };

        info45.AttributeProviderFactory = static () => typeof(ContactForEditClient).GetProperty("HasScanDrivingLicense", BindingFlags.Instance | BindingFlags.Public, null, typeof(bool), global::System.Array.Empty<Type>(), null);
        properties[45] = JsonMetadataServices.CreatePropertyInfo<bool>(options, info45);

        var info46 = new JsonPropertyInfoValues<DateTime?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ContactForEditClient),
            Converter = null,
            Getter = static (object obj) => ((ContactForEditClient)obj).ValidityPeriodDrivingLicense,
            Setter = static (object obj, DateTime? value) => ((ContactForEditClient)obj).ValidityPeriodDrivingLicense = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "ValidityPeriodDrivingLicense",
            JsonPropertyName = null,
        };

        info46.AttributeProviderFactory = static () => typeof(ContactForEditClient).GetProperty("ValidityPeriodDrivingLicense", BindingFlags.Instance | BindingFlags.Public, null, typeof(DateTime?), global::System.Array.Empty<Type>(), null);
        properties[46] = JsonMetadataServices.CreatePropertyInfo<DateTime?>(options, info46);

        // IsVirtual is true here, but the getter still calls through the ContactForEditClient
        // cast. An override in a derived type is therefore what gets read and written.
        var info47 = new JsonPropertyInfoValues<DateTime?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = true,
            DeclaringType = typeof(ContactForEditClient),
            Converter = null,
            Getter = static (object obj) => ((ContactForEditClient)obj).ValidityOfTheTachographCard,
            Setter = static (object obj, DateTime? value) => ((ContactForEditClient)obj).ValidityOfTheTachographCard = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "ValidityOfTheTachographCard",
            JsonPropertyName = null,
        };

        info47.AttributeProviderFactory = static () => typeof(ContactForEditClient).GetProperty("ValidityOfTheTachographCard", BindingFlags.Instance | BindingFlags.Public, null, typeof(DateTime?), global::System.Array.Empty<Type>(), null);
        properties[47] = JsonMetadataServices.CreatePropertyInfo<DateTime?>(options, info47);

        var info48 = new JsonPropertyInfoValues<DateTime?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = true,
            DeclaringType = typeof(ContactForEditClient),
            Converter = null,
            Getter = static (object obj) => ((ContactForEditClient)obj).MedicalCertificateExpirationDate,
            Setter = static (object obj, DateTime? value) => ((ContactForEditClient)obj).MedicalCertificateExpirationDate = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "MedicalCertificateExpirationDate",
            JsonPropertyName = null,
        };

        info48.AttributeProviderFactory = static () => typeof(ContactForEditClient).GetProperty("MedicalCertificateExpirationDate", BindingFlags.Instance | BindingFlags.Public, null, typeof(DateTime?), global::System.Array.Empty<Type>(), null);
        properties[48] = JsonMetadataServices.CreatePropertyInfo<DateTime?>(options, info48);

        var info49 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ContactForEditClient),
            Converter = null,
            Getter = static (object obj) => ((ContactForEditClient)obj).MedicalCertificateExpirationDateColorValue,
            Setter = static (object obj, string value) => ((ContactForEditClient)obj).MedicalCertificateExpirationDateColorValue = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "MedicalCertificateExpirationDateColorValue",
            JsonPropertyName = null,
        };

        info49.AttributeProviderFactory = static () => typeof(ContactForEditClient).GetProperty("MedicalCertificateExpirationDateColorValue", BindingFlags.Instance | BindingFlags.Public, null, typeof(string), global::System.Array.Empty<Type>(), null);
        properties[49] = JsonMetadataServices.CreatePropertyInfo<string>(options, info49);
        properties[49].IsGetNullable = false;
        properties[49].IsSetNullable = false;

        var info50 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ContactForEditClient),
            Converter = null,
            Getter = static (object obj) => ((ContactForEditClient)obj).ValidityPeriodDrivingLicenseColorValue,
            Setter = static (object obj, string value) => ((ContactForEditClient)obj).ValidityPeriodDrivingLicenseColorValue = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "ValidityPeriodDrivingLicenseColorValue",
            JsonPropertyName = null,
        };

        info50.AttributeProviderFactory = static () => typeof(ContactForEditClient).GetProperty("ValidityPeriodDrivingLicenseColorValue", BindingFlags.Instance | BindingFlags.Public, null, typeof(string), global::System.Array.Empty<Type>(), null);
        properties[50] = JsonMetadataServices.CreatePropertyInfo<string>(options, info50);
        properties[50].IsGetNullable = false;
        properties[50].IsSetNullable = false;

        var info51 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ContactForEditClient),
            Converter = null,
            Getter = static (object obj) => ((ContactForEditClient)obj).ValidityOfTheTachographCardColorValue,
            Setter = static (object obj, string value) => ((ContactForEditClient)obj).ValidityOfTheTachographCardColorValue = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "ValidityOfTheTachographCardColorValue",
            JsonPropertyName = null,
        };

        info51.AttributeProviderFactory = static () => typeof(ContactForEditClient).GetProperty("ValidityOfTheTachographCardColorValue", BindingFlags.Instance | BindingFlags.Public, null, typeof(string), global::System.Array.Empty<Type>(), null);
        properties[51] = JsonMetadataServices.CreatePropertyInfo<string>(options, info51);
        properties[51].IsGetNullable = false;
        properties[51].IsSetNullable = false;

        // Entries from 52 onward belong to BaseDto, so their accessors cast to BaseDto. They come
        // after the derived-class entries, which puts Id and the entity fields at the end of the
        // JSON object.
        var info52 = new JsonPropertyInfoValues<int>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = true,
            DeclaringType = typeof(BaseDto),
            Converter = null,
            Getter = static (object obj) => ((BaseDto)obj).Id,
            Setter = static (object obj, int value) => ((BaseDto)obj).Id = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Id",
            JsonPropertyName = null,
        };

        info52.AttributeProviderFactory = static () => typeof(BaseDto).GetProperty("Id", BindingFlags.Instance | BindingFlags.Public, null, typeof(int), global::System.Array.Empty<Type>(), null);
        properties[52] = JsonMetadataServices.CreatePropertyInfo<int>(options, info52);

        // Text has no setter, so it is output-only. A "Text" value in incoming JSON is skipped and
        // does not change the object.
        var info53 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = true,
            DeclaringType = typeof(BaseDto),
            Converter = null,
            Getter = static (object obj) => ((BaseDto)obj).Text,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Text",
            JsonPropertyName = null,
        };

        info53.AttributeProviderFactory = static () => typeof(BaseDto).GetProperty("Text", BindingFlags.Instance | BindingFlags.Public, null, typeof(string), global::System.Array.Empty<Type>(), null);
        properties[53] = JsonMetadataServices.CreatePropertyInfo<string>(options, info53);
        // Only the getter side is marked non-nullable, since there is no setter to guard.
        properties[53].IsGetNullable = false;

        // IdToString is always ignored and has no accessors. It never appears in JSON, even though
        // it is a public property.
        var info54 = new JsonPropertyInfoValues<string>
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
            NumberHandling = default,
            PropertyName = "IdToString",
            JsonPropertyName = null,
        };

        info54.AttributeProviderFactory = static () => typeof(BaseDto).GetProperty("IdToString", BindingFlags.Instance | BindingFlags.Public, null, typeof(string), global::System.Array.Empty<Type>(), null);
        properties[54] = JsonMetadataServices.CreatePropertyInfo<string>(options, info54);
        properties[54].IsGetNullable = false;

        var info55 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = true,
            DeclaringType = typeof(BaseDto),
            Converter = null,
            Getter = static (object obj) => ((BaseDto)obj).EntityLink,
            Setter = static (object obj, string value) => ((BaseDto)obj).EntityLink = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "EntityLink",
            JsonPropertyName = null,
        };

        info55.AttributeProviderFactory = static () => typeof(BaseDto).GetProperty("EntityLink", BindingFlags.Instance | BindingFlags.Public, null, typeof(string), global::System.Array.Empty<Type>(), null);
        properties[55] = JsonMetadataServices.CreatePropertyInfo<string>(options, info55);
        properties[55].IsGetNullable = false;
        properties[55].IsSetNullable = false;

        var info56 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = true,
            DeclaringType = typeof(BaseDto),
            Converter = null,
            Getter = static (object obj) => ((BaseDto)obj).EntityUrl,
            Setter = static (object obj, string value) => ((BaseDto)obj).EntityUrl = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "EntityUrl",
            JsonPropertyName = null,
        };

        info56.AttributeProviderFactory = static () => typeof(BaseDto).GetProperty("EntityUrl", BindingFlags.Instance | BindingFlags.Public, null, typeof(string), global::System.Array.Empty<Type>(), null);
        properties[56] = JsonMetadataServices.CreatePropertyInfo<string>(options, info56);
        properties[56].IsGetNullable = false;
        properties[56].IsSetNullable = false;

        // IsNew is always ignored, so it is neither written nor read. Its value comes only from
        // the object's own code.
        var info57 = new JsonPropertyInfoValues<bool>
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
            NumberHandling = default,
            PropertyName = "IsNew",
            JsonPropertyName = null,
        };

        info57.AttributeProviderFactory = static () => typeof(BaseDto).GetProperty("IsNew", BindingFlags.Instance | BindingFlags.Public, null, typeof(bool), global::System.Array.Empty<Type>(), null);
        properties[57] = JsonMetadataServices.CreatePropertyInfo<bool>(options, info57);

        // The returned array is handed to the serializer as the full property list for the type.
        // Any public property without an entry here is not serialized.
        return properties;
    }
}
