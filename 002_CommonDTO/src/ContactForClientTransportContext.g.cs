using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Common.DTO;

internal sealed partial class ContactForClientTransportContext : JsonSerializerContext, IJsonTypeInfoResolver
{
    /// <summary>
    /// Default <see cref="JsonSerializerOptions"/> property value.
    /// </summary>
    private static readonly JsonSerializerOptions s_defaultOptions = new()
    {
        DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull
    };
    /// <summary>
    /// <see cref="JsonSerializerContext.GeneratedSerializerOptions"/> property value.
    /// </summary>
    protected override JsonSerializerOptions? GeneratedSerializerOptions { get; } = s_defaultOptions;

    /// <summary>
    /// The default <see cref="JsonSerializerContext"/> associated with a default <see cref="JsonSerializerOptions"/> instance.
    /// </summary>
    public static ContactForClientTransportContext Default { get; } = new(new JsonSerializerOptions(s_defaultOptions));
    /// <summary>
    /// Initializes a new instance of the <see cref="ContactForClientTransportContext"/> class.
    /// </summary>
    /// <param name="options">The runtime options used by the generated serializer.</param>
    public ContactForClientTransportContext(JsonSerializerOptions options) : base(options) { }

    /// <summary>
    /// A converter registered in the options takes precedence over the metadata built here. On
    /// false, typeInfo is null and the caller must build its own.
    /// </summary>
    private static bool TryGetTypeInfoForRuntimeCustomConverter<TJsonMetadataType>(JsonSerializerOptions options, out JsonTypeInfo<TJsonMetadataType> typeInfo)
    {
        JsonConverter? converter = GetRuntimeConverterForType(typeof(TJsonMetadataType), options);
        if (converter != null)
        {
            typeInfo = JsonMetadataServices.CreateValueInfo<TJsonMetadataType>(options, converter);
            return true;
        }

        // The null-forgiving null is only safe because every caller reads typeInfo after checking
        // the return value.
        typeInfo = null!;
        return false;
    }

    private static JsonConverter? GetRuntimeConverterForType(System.Type type, JsonSerializerOptions options)
    {
        // The first converter whose CanConvert accepts the type wins, so the order of
        // options.Converters decides between overlapping converters. Null entries are skipped.
        for (int i = 0; i < options.Converters.Count; i++)
        {
            JsonConverter? converter = options.Converters[i];
            if (converter != null && converter.CanConvert(type))
            {
                // Validation is off because CanConvert has just accepted the type.
                return ExpandConverter(type, converter, options, validate: false);
            }
        }

        return null;
    }

    /// <summary>
    /// Turns a factory into the concrete converter for the type, so the result is always a
    /// non-factory converter. Passing validate keeps an incompatible converter from reaching
    /// CreateValueInfo.
    /// </summary>
    private static JsonConverter ExpandConverter(System.Type type, JsonConverter converter, JsonSerializerOptions options, bool validate = true)
    {
        if (validate && !converter.CanConvert(type))
        {
            throw new InvalidOperationException(string.Format("The converter '{0}' is not compatible with the type '{1}'.", converter.GetType(), type));
        }

        if (converter is JsonConverterFactory factory)
        {
            converter = factory.CreateConverter(type, options)!;
            // A factory that yields null or another factory would leave no converter to use, so
            // both are rejected with InvalidOperationException.
            if (converter is null || converter is JsonConverterFactory)
            {
                throw new InvalidOperationException(string.Format("The converter '{0}' cannot return null or a JsonConverterFactory instance.", factory.GetType()));
            }
        }

        return converter;
    }

    /// <inheritdoc/>
    public override JsonTypeInfo? GetTypeInfo(System.Type type)
    {
        // Resolves through Options, so type info comes from the options' resolver and cache rather
        // than being rebuilt on each call. The result is null for a type this context does not
        // cover.
        Options.TryGetTypeInfo(type, out JsonTypeInfo? info);
        return info;
    }

    /// <inheritdoc/>
    JsonTypeInfo? IJsonTypeInfoResolver.GetTypeInfo(System.Type type, JsonSerializerOptions options)
    {
        // Matches exact types only: a derived DTO, a nullable variant or another collection shape
        // is not covered unless it has its own branch. A new DTO or property type needs a branch
        // here and a Create method.
        if (type == typeof(bool))
        {
            return Create_Boolean(options);
        }

        if (type == typeof(double))
        {
            return Create_Double(options);
        }

        // Nullable and non-nullable forms are distinct types and each needs its own branch.
        if (type == typeof(double?))
        {
            return Create_NullableDouble(options);
        }

        if (type == typeof(ContactForClientTransportDto))
        {
            return Create_ContactForClientTransportDto(options);
        }

        if (type == typeof(ContactForEditClient))
        {
            return Create_ContactForEditClient(options);
        }

        if (type == typeof(ContactPhonestDto))
        {
            return Create_ContactPhonestDto(options);
        }

        if (type == typeof(SimpleDto))
        {
            return Create_SimpleDto(options);
        }

        if (type == typeof(List<ContactForEditClient>))
        {
            return Create_ListContactForEditClient(options);
        }

        if (type == typeof(List<ContactPhonestDto>))
        {
            return Create_ListContactPhonestDto(options);
        }

        if (type == typeof(System.DateTime))
        {
            return Create_DateTime(options);
        }

        if (type == typeof(System.DateTime?))
        {
            return Create_NullableDateTime(options);
        }

        if (type == typeof(int))
        {
            return Create_Int32(options);
        }

        if (type == typeof(int?))
        {
            return Create_NullableInt32(options);
        }

        if (type == typeof(string))
        {
            return Create_String(options);
        }

        // Null tells the serializer this resolver has no metadata for the type, so a combined
        // resolver can ask the next one.
        return null;
    }

    private JsonTypeInfo<List<ContactForEditClient>> Create_ListContactForEditClient(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<List<ContactForEditClient>>(options, out JsonTypeInfo<List<ContactForEditClient>> jsonTypeInfo))
        {
            // ObjectCreator supplies the empty list that deserialization fills. SerializeHandler
            // gives a fast path that writes elements directly.
            JsonCollectionInfoValues<List<ContactForEditClient>> ctorInfo = new JsonCollectionInfoValues<List<ContactForEditClient>>
            {
                ObjectCreator = () => new List<ContactForEditClient>(),
                SerializeHandler = ListContactForEditClientSerializeHandler
            };

            jsonTypeInfo = JsonMetadataServices.CreateListInfo<List<ContactForEditClient>, ContactForEditClient>(options, ctorInfo);
            // Null leaves number handling to whatever the options specify.
            jsonTypeInfo.NumberHandling = null;
        }

        // Set on both paths, including when a runtime converter was found, so the info is tied to
        // this context.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// A null list becomes the JSON null literal, and an empty list becomes []. Elements are
    /// written in list order through the element handler.
    /// </summary>
    private void ListContactForEditClientSerializeHandler(System.Text.Json.Utf8JsonWriter writer, List<ContactForEditClient>? value)
    {
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartArray();

        for (int i = 0; i < value.Count; i++)
        {
            ContactForEditClientSerializeHandler(writer, value[i]);
        }

        writer.WriteEndArray();
    }

    private JsonTypeInfo<List<ContactPhonestDto>> Create_ListContactPhonestDto(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<List<ContactPhonestDto>>(options, out JsonTypeInfo<List<ContactPhonestDto>> jsonTypeInfo))
        {
            JsonCollectionInfoValues<List<ContactPhonestDto>> ctorInfo = new JsonCollectionInfoValues<List<ContactPhonestDto>>
            {
                ObjectCreator = () => new List<ContactPhonestDto>(),
                SerializeHandler = ListContactPhonestDtoSerializeHandler
            };

            // Same shape as the ContactForEditClient list: a new list on read, and the element
            // handler on write.
            jsonTypeInfo = JsonMetadataServices.CreateListInfo<List<ContactPhonestDto>, ContactPhonestDto>(options, ctorInfo);
            jsonTypeInfo.NumberHandling = null;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    private void ListContactPhonestDtoSerializeHandler(System.Text.Json.Utf8JsonWriter writer, List<ContactPhonestDto>? value)
    {
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartArray();

        for (int i = 0; i < value.Count; i++)
        {
            ContactPhonestDtoSerializeHandler(writer, value[i]);
        }

        writer.WriteEndArray();
    }

    private JsonTypeInfo<System.DateTime> Create_DateTime(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<System.DateTime>(options, out JsonTypeInfo<System.DateTime> jsonTypeInfo))
        {
            // Used only when no converter in the options claims DateTime.
            jsonTypeInfo = JsonMetadataServices.CreateValueInfo<System.DateTime>(options, JsonMetadataServices.DateTimeConverter);
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Defines how the current context wraps <see cref="System.Nullable{DateTime}"/>.
    /// </summary>
    public JsonTypeInfo<System.DateTime?> NullableDateTime => _NullableDateTime ??= (JsonTypeInfo<System.DateTime?>)Options.GetTypeInfo(typeof(System.DateTime?));

    private JsonTypeInfo<System.DateTime?> Create_NullableDateTime(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<System.DateTime?>(options, out JsonTypeInfo<System.DateTime?> jsonTypeInfo))
        {
            // The nullable converter is built from the converter the options resolve for DateTime.
            // A custom DateTime converter therefore also shapes DateTime? values.
            JsonConverter? converter = JsonMetadataServices.GetNullableConverter<System.DateTime>(options);
            jsonTypeInfo = JsonMetadataServices.CreateValueInfo<System.DateTime?>(options, converter);
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    private JsonTypeInfo<int> Create_Int32(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<int>(options, out JsonTypeInfo<int> jsonTypeInfo))
        {
            jsonTypeInfo = JsonMetadataServices.CreateValueInfo<int>(options, JsonMetadataServices.Int32Converter);
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Defines how the current context wraps <see cref="System.Nullable{Int32}"/>.
    /// </summary>
    public JsonTypeInfo<int?> NullableInt32 => _NullableInt32 ??= (JsonTypeInfo<int?>)Options.GetTypeInfo(typeof(int?));

    private JsonTypeInfo<int?> Create_NullableInt32(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<int?>(options, out JsonTypeInfo<int?> jsonTypeInfo))
        {
            // As with DateTime?, the converter for int that the options resolve also shapes int?
            // values.
            JsonConverter? converter = JsonMetadataServices.GetNullableConverter<int>(options);
            jsonTypeInfo = JsonMetadataServices.CreateValueInfo<int?>(options, converter);
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    private JsonTypeInfo<string> Create_String(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<string>(options, out JsonTypeInfo<string> jsonTypeInfo))
        {
            jsonTypeInfo = JsonMetadataServices.CreateValueInfo<string>(options, JsonMetadataServices.StringConverter);
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Property names are encoded once and reused on every write. The text is the exact,
    /// case-sensitive JSON name on the wire, so changing any of these changes what readers of this
    /// JSON receive.
    /// </summary>
    private static readonly JsonEncodedText PropName_Items = JsonEncodedText.Encode("Items");
    private static readonly JsonEncodedText PropName_DriverCompetencePassengerCarCount = JsonEncodedText.Encode("DriverCompetencePassengerCarCount");
    private static readonly JsonEncodedText PropName_DriverCompetenceMinivanCount = JsonEncodedText.Encode("DriverCompetenceMinivanCount");
    private static readonly JsonEncodedText PropName_DriverCompetenceMinibusCount = JsonEncodedText.Encode("DriverCompetenceMinibusCount");
    private static readonly JsonEncodedText PropName_DriverCompetenceBus21To39Count = JsonEncodedText.Encode("DriverCompetenceBus21To39Count");
    private static readonly JsonEncodedText PropName_DriverCompetenceBus40To55Count = JsonEncodedText.Encode("DriverCompetenceBus40To55Count");
    private static readonly JsonEncodedText PropName_DriverCompetenceBus56To70Count = JsonEncodedText.Encode("DriverCompetenceBus56To70Count");
    private static readonly JsonEncodedText PropName_DriverCompetenceBusMoreThan70Count = JsonEncodedText.Encode("DriverCompetenceBusMoreThan70Count");
    private static readonly JsonEncodedText PropName_Name = JsonEncodedText.Encode("Name");
    private static readonly JsonEncodedText PropName_Driver = JsonEncodedText.Encode("Driver");
    private static readonly JsonEncodedText PropName_DriverEntityLink = JsonEncodedText.Encode("DriverEntityLink");
    private static readonly JsonEncodedText PropName_Comment = JsonEncodedText.Encode("Comment");
    private static readonly JsonEncodedText PropName_ContactInfosToString = JsonEncodedText.Encode("ContactInfosToString");
    private static readonly JsonEncodedText PropName_ContactEntityLink = JsonEncodedText.Encode("ContactEntityLink");
    private static readonly JsonEncodedText PropName_ContactInitials = JsonEncodedText.Encode("ContactInitials");
    private static readonly JsonEncodedText PropName_IsWorking = JsonEncodedText.Encode("IsWorking");
    private static readonly JsonEncodedText PropName_ClientId = JsonEncodedText.Encode("ClientId");
    private static readonly JsonEncodedText PropName_ClientPostRelationId = JsonEncodedText.Encode("ClientPostRelationId");
    private static readonly JsonEncodedText PropName_PostName = JsonEncodedText.Encode("PostName");
    private static readonly JsonEncodedText PropName_Post = JsonEncodedText.Encode("Post");
    private static readonly JsonEncodedText PropName_Contact = JsonEncodedText.Encode("Contact");
    /// <summary>
    /// Spelled exactly as the JSON name it writes, so this text must stay as it stands.
    /// </summary>
    private static readonly JsonEncodedText PropName_AdditionalDataTostring = JsonEncodedText.Encode("AdditionalDataTostring");
    private static readonly JsonEncodedText PropName_AdditionalData = JsonEncodedText.Encode("AdditionalData");
    private static readonly JsonEncodedText PropName_Phone = JsonEncodedText.Encode("Phone");
    private static readonly JsonEncodedText PropName_ContactPhones = JsonEncodedText.Encode("ContactPhones");
    private static readonly JsonEncodedText PropName_Email = JsonEncodedText.Encode("Email");
    private static readonly JsonEncodedText PropName_IsResponsibleForPayments = JsonEncodedText.Encode("IsResponsibleForPayments");
    private static readonly JsonEncodedText PropName_IsResponsibleForDocuments = JsonEncodedText.Encode("IsResponsibleForDocuments");
    private static readonly JsonEncodedText PropName_AttachedToDeal = JsonEncodedText.Encode("AttachedToDeal");
    private static readonly JsonEncodedText PropName_CreatedOn = JsonEncodedText.Encode("CreatedOn");
    private static readonly JsonEncodedText PropName_CreatedBy = JsonEncodedText.Encode("CreatedBy");
    private static readonly JsonEncodedText PropName_CreatedByInitials = JsonEncodedText.Encode("CreatedByInitials");
    private static readonly JsonEncodedText PropName_PhotoId = JsonEncodedText.Encode("PhotoId");
    private static readonly JsonEncodedText PropName_DefaultDriverVehicles = JsonEncodedText.Encode("DefaultDriverVehicles");
    private static readonly JsonEncodedText PropName_DefaultDriverVehicleCategoryNames = JsonEncodedText.Encode("DefaultDriverVehicleCategoryNames");
    private static readonly JsonEncodedText PropName_BackupDriverVehicles = JsonEncodedText.Encode("BackupDriverVehicles");
    private static readonly JsonEncodedText PropName_BackupDriverVehicleCategoryNames = JsonEncodedText.Encode("BackupDriverVehicleCategoryNames");
    private static readonly JsonEncodedText PropName_EmployeeEntityLink = JsonEncodedText.Encode("EmployeeEntityLink");
    private static readonly JsonEncodedText PropName_EmployeePipelineStatusName = JsonEncodedText.Encode("EmployeePipelineStatusName");
    private static readonly JsonEncodedText PropName_EmployeePipelineStatusColorHex = JsonEncodedText.Encode("EmployeePipelineStatusColorHex");
    private static readonly JsonEncodedText PropName_EmployeePostName = JsonEncodedText.Encode("EmployeePostName");
    private static readonly JsonEncodedText PropName_EmployeePostEntityLink = JsonEncodedText.Encode("EmployeePostEntityLink");
    private static readonly JsonEncodedText PropName_AverageValue = JsonEncodedText.Encode("AverageValue");
    private static readonly JsonEncodedText PropName_DriverCompetencePassengerCar = JsonEncodedText.Encode("DriverCompetencePassengerCar");
    private static readonly JsonEncodedText PropName_DriverCompetenceMinivan = JsonEncodedText.Encode("DriverCompetenceMinivan");
    private static readonly JsonEncodedText PropName_DriverCompetenceMinibus = JsonEncodedText.Encode("DriverCompetenceMinibus");
    private static readonly JsonEncodedText PropName_DriverCompetenceBus21To39 = JsonEncodedText.Encode("DriverCompetenceBus21To39");
    private static readonly JsonEncodedText PropName_DriverCompetenceBus40To55 = JsonEncodedText.Encode("DriverCompetenceBus40To55");
    private static readonly JsonEncodedText PropName_DriverCompetenceBus56To70 = JsonEncodedText.Encode("DriverCompetenceBus56To70");
    private static readonly JsonEncodedText PropName_DriverCompetenceBusMoreThan70 = JsonEncodedText.Encode("DriverCompetenceBusMoreThan70");
    private static readonly JsonEncodedText PropName_OfficiallyEmployed = JsonEncodedText.Encode("OfficiallyEmployed");
    private static readonly JsonEncodedText PropName_HasScanDrivingLicense = JsonEncodedText.Encode("HasScanDrivingLicense");
    private static readonly JsonEncodedText PropName_ValidityPeriodDrivingLicense = JsonEncodedText.Encode("ValidityPeriodDrivingLicense");
    private static readonly JsonEncodedText PropName_ValidityOfTheTachographCard = JsonEncodedText.Encode("ValidityOfTheTachographCard");
    private static readonly JsonEncodedText PropName_MedicalCertificateExpirationDate = JsonEncodedText.Encode("MedicalCertificateExpirationDate");
    private static readonly JsonEncodedText PropName_MedicalCertificateExpirationDateColorValue = JsonEncodedText.Encode("MedicalCertificateExpirationDateColorValue");
    private static readonly JsonEncodedText PropName_ValidityPeriodDrivingLicenseColorValue = JsonEncodedText.Encode("ValidityPeriodDrivingLicenseColorValue");
    private static readonly JsonEncodedText PropName_ValidityOfTheTachographCardColorValue = JsonEncodedText.Encode("ValidityOfTheTachographCardColorValue");
    private static readonly JsonEncodedText PropName_Id = JsonEncodedText.Encode("Id");
    private static readonly JsonEncodedText PropName_Text = JsonEncodedText.Encode("Text");
    private static readonly JsonEncodedText PropName_EntityLink = JsonEncodedText.Encode("EntityLink");
    private static readonly JsonEncodedText PropName_EntityUrl = JsonEncodedText.Encode("EntityUrl");
}
