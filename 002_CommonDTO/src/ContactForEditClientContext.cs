/*
 * Turns contact-editing records and their nested phone and simple reference records into JSON
 * through System.Text.Json metadata and direct write methods, as one part of a
 * JsonSerializerContext. The Create_ methods build a JsonTypeInfo for ContactPhonestDto and
 * SimpleDto from three pieces: a parameterless creator, a deferred property list from the matching
 * PropInit method, and the matching SerializeHandler. Each SerializeHandler writes an object in a
 * fixed property order and leaves out nulls, empty nullables, false booleans and zero ints, so a
 * reader has to treat a missing property as its default. ContactForEditClientSerializeHandler
 * reuses SimpleDtoSerializeHandler for its nested Post and Contact values, so any change to
 * SimpleDto output also shows up inside contact JSON.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
namespace Common.DTO {
    internal sealed partial class ContactForEditClientContext : JsonSerializerContext
    {
        /// <summary>
        /// Writes one ContactForEditClient as a JSON object by reading each property once into a
        /// local and testing it before writing. Reference properties are written only when not
        /// null, nullable structs only when HasValue, and bool and int properties only when they
        /// differ from false and 0. Property names come from the PropName_ fields, which the other
        /// handlers here also use, so Phone, AdditionalData, Id, Name, Text, EntityLink and
        /// EntityUrl come out under the same names in every object.
        /// </summary>
        private void ContactForEditClientSerializeHandler(Utf8JsonWriter writer, Common.DTO.ContactForEditClient? value)
        {
            // A null record becomes the JSON literal null rather than an empty object, and the
            // method returns before reading any property, so a caller writing a list still gets
            // exactly one value for each element.
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            // Everything up to WriteEndObject has to stay balanced: each block below writes either
            // a complete name and value pair or nothing at all, so a skipped property leaves no
            // stray name behind.
            writer.WriteStartObject();
            {
                var vName = value.Name;
                // The test is for null only, so an empty string is still written as an empty JSON
                // string; only a null Name is dropped from the output.
                if (vName != null)
                {
                    writer.WriteString(PropName_Name, vName);
                }
            }
            {
                var vDriver = value.Driver;
                if (vDriver != null)
                {
                    writer.WriteString(PropName_Driver, vDriver);
                }
            }
            {
                var vDriverEntityLink = value.DriverEntityLink;
                if (vDriverEntityLink != null)
                {
                    writer.WriteString(PropName_DriverEntityLink, vDriverEntityLink);
                }
            }
            {
                var vComment = value.Comment;
                if (vComment != null)
                {
                    writer.WriteString(PropName_Comment, vComment);
                }
            }
            {
                var vContactInfosToString = value.ContactInfosToString;
                if (vContactInfosToString != null)
                {
                    writer.WriteString(PropName_ContactInfosToString, vContactInfosToString);
                }
            }
            {
                var vContactEntityLink = value.ContactEntityLink;
                if (vContactEntityLink != null)
                {
                    writer.WriteString(PropName_ContactEntityLink, vContactEntityLink);
                }
            }
            {
                var vContactInitials = value.ContactInitials;
                if (vContactInitials != null)
                {
                    writer.WriteString(PropName_ContactInitials, vContactInitials);
                }
            }
            {
                var vIsWorking = value.IsWorking;
                // Comparing against default drops false. With IsWorking true, the name and true
                // are written. With false, nothing is written, and a reader must treat the missing
                // entry as false.
                if (!EqualityComparer<bool>.Default.Equals(default, vIsWorking))
                {
                    writer.WriteBoolean(PropName_IsWorking, (bool)vIsWorking);
                }
            }
            {
                var vClientId = value.ClientId;
                // An empty ClientId writes nothing. A value such as 5 first writes the property
                // name and then hands the int? to JsonSerializer with the NullableInt32 type info,
                // which writes 5 as the value for that name.
                if (vClientId.HasValue)
                {
                    writer.WritePropertyName(PropName_ClientId);
                    // The name is already written, so this call must produce exactly one JSON
                    // value; the value is written through the type info in NullableInt32, which is
                    // passed in here.
                    JsonSerializer.Serialize(writer, vClientId, NullableInt32);
                }
            }
            {
                var vClientPostRelationId = value.ClientPostRelationId;
                if (vClientPostRelationId.HasValue)
                {
                    writer.WritePropertyName(PropName_ClientPostRelationId);
                    JsonSerializer.Serialize(writer, vClientPostRelationId, NullableInt32);
                }
            }
            {
                // PostName is a plain string written separately from the nested Post object below,
                // so either one can appear without the other.
                var vPostName = value.PostName;
                if (vPostName != null)
                {
                    writer.WriteString(PropName_PostName, vPostName);
                }
            }
            {
                var vPost = value.Post;
                // Post is written as a nested object through SimpleDtoSerializeHandler, so it
                // carries at most Name, Id, Text, EntityLink and EntityUrl, with the same skipping
                // rules. A null Post is omitted here and never reaches that handler's null branch.
                if (vPost != null)
                {
                    writer.WritePropertyName(PropName_Post);
                    SimpleDtoSerializeHandler(writer, vPost);
                }
            }
            {
                var vContact = value.Contact;
                if (vContact != null)
                {
                    writer.WritePropertyName(PropName_Contact);
                    // Contact uses the same nested writer as Post, so both objects come out with
                    // the same shape.
                    SimpleDtoSerializeHandler(writer, vContact);
                }
            }
            {
                var vAdditionalDataTostring = value.AdditionalDataTostring;
                if (vAdditionalDataTostring != null)
                {
                    writer.WriteString(PropName_AdditionalDataTostring, vAdditionalDataTostring);
                }
            }
            {
                var vAdditionalData = value.AdditionalData;
                if (vAdditionalData != null)
                {
                    writer.WriteString(PropName_AdditionalData, vAdditionalData);
                }
            }
            {
                var vPhone = value.Phone;
                if (vPhone != null)
                {
                    writer.WriteString(PropName_Phone, vPhone);
                }
            }
            {
                var vContactPhones = value.ContactPhones;
                // A null ContactPhones list is omitted. An empty list still gets its property
                // name, followed by whatever ListContactPhonestDtoSerializeHandler writes for zero
                // items.
                if (vContactPhones != null)
                {
                    writer.WritePropertyName(PropName_ContactPhones);
                    ListContactPhonestDtoSerializeHandler(writer, vContactPhones);
                }
            }
            {
                var vEmail = value.Email;
                if (vEmail != null)
                {
                    writer.WriteString(PropName_Email, vEmail);
                }
            }
            {
                var vIsResponsibleForPayments = value.IsResponsibleForPayments;
                // Like IsWorking, IsResponsibleForPayments appears only when true; the same holds
                // for the two flags that follow.
                if (!EqualityComparer<bool>.Default.Equals(default, vIsResponsibleForPayments))
                {
                    writer.WriteBoolean(PropName_IsResponsibleForPayments, (bool)vIsResponsibleForPayments);
                }
            }
            {
                var vIsResponsibleForDocuments = value.IsResponsibleForDocuments;
                if (!EqualityComparer<bool>.Default.Equals(default, vIsResponsibleForDocuments))
                {
                    writer.WriteBoolean(PropName_IsResponsibleForDocuments, (bool)vIsResponsibleForDocuments);
                }
            }
            {
                var vAttachedToDeal = value.AttachedToDeal;
                if (!EqualityComparer<bool>.Default.Equals(default, vAttachedToDeal))
                {
                    writer.WriteBoolean(PropName_AttachedToDeal, (bool)vAttachedToDeal);
                }
            }
            {
                var vCreatedOn = value.CreatedOn;
                // CreatedOn goes through the NullableDateTime type info, so its text form comes
                // from that metadata and the options, not from this method; an empty CreatedOn is
                // left out.
                if (vCreatedOn.HasValue)
                {
                    writer.WritePropertyName(PropName_CreatedOn);
                    JsonSerializer.Serialize(writer, vCreatedOn, NullableDateTime);
                }
            }
            {
                var vCreatedBy = value.CreatedBy;
                if (vCreatedBy != null)
                {
                    writer.WriteString(PropName_CreatedBy, vCreatedBy);
                }
            }
            {
                var vCreatedByInitials = value.CreatedByInitials;
                if (vCreatedByInitials != null)
                {
                    writer.WriteString(PropName_CreatedByInitials, vCreatedByInitials);
                }
            }
            {
                var vPhotoId = value.PhotoId;
                // PhotoId follows the same rule as ClientId: absent when empty, otherwise written
                // through NullableInt32. A PhotoId of 0 is still written, because only HasValue is
                // tested, unlike the plain int Id further down.
                if (vPhotoId.HasValue)
                {
                    writer.WritePropertyName(PropName_PhotoId);
                    JsonSerializer.Serialize(writer, vPhotoId, NullableInt32);
                }
            }
            {
                var vDefaultDriverVehicles = value.DefaultDriverVehicles;
                // The vehicle strings here and the DriverCompetence strings further on share the
                // same null-only test, so empty strings are kept and only nulls are dropped.
                if (vDefaultDriverVehicles != null)
                {
                    writer.WriteString(PropName_DefaultDriverVehicles, vDefaultDriverVehicles);
                }
            }
            {
                var vDefaultDriverVehicleCategoryNames = value.DefaultDriverVehicleCategoryNames;
                if (vDefaultDriverVehicleCategoryNames != null)
                {
                    writer.WriteString(PropName_DefaultDriverVehicleCategoryNames, vDefaultDriverVehicleCategoryNames);
                }
            }
            {
                var vBackupDriverVehicles = value.BackupDriverVehicles;
                if (vBackupDriverVehicles != null)
                {
                    writer.WriteString(PropName_BackupDriverVehicles, vBackupDriverVehicles);
                }
            }
            {
                var vBackupDriverVehicleCategoryNames = value.BackupDriverVehicleCategoryNames;
                if (vBackupDriverVehicleCategoryNames != null)
                {
                    writer.WriteString(PropName_BackupDriverVehicleCategoryNames, vBackupDriverVehicleCategoryNames);
                }
            }
            {
                var vEmployeeEntityLink = value.EmployeeEntityLink;
                if (vEmployeeEntityLink != null)
                {
                    writer.WriteString(PropName_EmployeeEntityLink, vEmployeeEntityLink);
                }
            }
            {
                var vEmployeePipelineStatusName = value.EmployeePipelineStatusName;
                if (vEmployeePipelineStatusName != null)
                {
                    writer.WriteString(PropName_EmployeePipelineStatusName, vEmployeePipelineStatusName);
                }
            }
            {
                var vEmployeePipelineStatusColorHex = value.EmployeePipelineStatusColorHex;
                if (vEmployeePipelineStatusColorHex != null)
                {
                    writer.WriteString(PropName_EmployeePipelineStatusColorHex, vEmployeePipelineStatusColorHex);
                }
            }
            {
                var vEmployeePostName = value.EmployeePostName;
                if (vEmployeePostName != null)
                {
                    writer.WriteString(PropName_EmployeePostName, vEmployeePostName);
                }
            }
            {
                var vEmployeePostEntityLink = value.EmployeePostEntityLink;
                if (vEmployeePostEntityLink != null)
                {
                    writer.WriteString(PropName_EmployeePostEntityLink, vEmployeePostEntityLink);
                }
            }
            {
                var vAverageValue = value.AverageValue;
                // AverageValue is a double? written through NullableDouble whenever it has a
                // value, so 0.0 is still written; only an empty value is skipped.
                if (vAverageValue.HasValue)
                {
                    writer.WritePropertyName(PropName_AverageValue);
                    JsonSerializer.Serialize(writer, vAverageValue, NullableDouble);
                }
            }
            {
                var vDriverCompetencePassengerCar = value.DriverCompetencePassengerCar;
                if (vDriverCompetencePassengerCar != null)
                {
                    writer.WriteString(PropName_DriverCompetencePassengerCar, vDriverCompetencePassengerCar);
                }
            }
            {
                var vDriverCompetenceMinivan = value.DriverCompetenceMinivan;
                if (vDriverCompetenceMinivan != null)
                {
                    writer.WriteString(PropName_DriverCompetenceMinivan, vDriverCompetenceMinivan);
                }
            }
            {
                var vDriverCompetenceMinibus = value.DriverCompetenceMinibus;
                if (vDriverCompetenceMinibus != null)
                {
                    writer.WriteString(PropName_DriverCompetenceMinibus, vDriverCompetenceMinibus);
                }
            }
            {
                var vDriverCompetenceBus21To39 = value.DriverCompetenceBus21To39;
                if (vDriverCompetenceBus21To39 != null)
                {
                    writer.WriteString(PropName_DriverCompetenceBus21To39, vDriverCompetenceBus21To39);
                }
            }
            {
                var vDriverCompetenceBus40To55 = value.DriverCompetenceBus40To55;
                if (vDriverCompetenceBus40To55 != null)
                {
                    writer.WriteString(PropName_DriverCompetenceBus40To55, vDriverCompetenceBus40To55);
                }
            }
            {
                var vDriverCompetenceBus56To70 = value.DriverCompetenceBus56To70;
                if (vDriverCompetenceBus56To70 != null)
                {
                    writer.WriteString(PropName_DriverCompetenceBus56To70, vDriverCompetenceBus56To70);
                }
            }
            {
                var vDriverCompetenceBusMoreThan70 = value.DriverCompetenceBusMoreThan70;
                if (vDriverCompetenceBusMoreThan70 != null)
                {
                    writer.WriteString(PropName_DriverCompetenceBusMoreThan70, vDriverCompetenceBusMoreThan70);
                }
            }
            {
                var vOfficiallyEmployed = value.OfficiallyEmployed;
                // OfficiallyEmployed, and HasScanDrivingLicense below, are written only when true,
                // like the other bool flags.
                if (!EqualityComparer<bool>.Default.Equals(default, vOfficiallyEmployed))
                {
                    writer.WriteBoolean(PropName_OfficiallyEmployed, (bool)vOfficiallyEmployed);
                }
            }
            {
                var vHasScanDrivingLicense = value.HasScanDrivingLicense;
                if (!EqualityComparer<bool>.Default.Equals(default, vHasScanDrivingLicense))
                {
                    writer.WriteBoolean(PropName_HasScanDrivingLicense, (bool)vHasScanDrivingLicense);
                }
            }
            {
                var vValidityPeriodDrivingLicense = value.ValidityPeriodDrivingLicense;
                // The three expiry dates here share one rule: each is written through
                // NullableDateTime only when it has a value. The matching ColorValue strings
                // further down are tested on their own, so a colour can appear without its date,
                // or the reverse.
                if (vValidityPeriodDrivingLicense.HasValue)
                {
                    writer.WritePropertyName(PropName_ValidityPeriodDrivingLicense);
                    JsonSerializer.Serialize(writer, vValidityPeriodDrivingLicense, NullableDateTime);
                }
            }
            {
                var vValidityOfTheTachographCard = value.ValidityOfTheTachographCard;
                if (vValidityOfTheTachographCard.HasValue)
                {
                    writer.WritePropertyName(PropName_ValidityOfTheTachographCard);
                    JsonSerializer.Serialize(writer, vValidityOfTheTachographCard, NullableDateTime);
                }
            }
            {
                var vMedicalCertificateExpirationDate = value.MedicalCertificateExpirationDate;
                if (vMedicalCertificateExpirationDate.HasValue)
                {
                    writer.WritePropertyName(PropName_MedicalCertificateExpirationDate);
                    JsonSerializer.Serialize(writer, vMedicalCertificateExpirationDate, NullableDateTime);
                }
            }
            {
                var vMedicalCertificateExpirationDateColorValue = value.MedicalCertificateExpirationDateColorValue;
                // Each ColorValue string is written when it is not null, whether or not its date
                // above had a value.
                if (vMedicalCertificateExpirationDateColorValue != null)
                {
                    writer.WriteString(PropName_MedicalCertificateExpirationDateColorValue, vMedicalCertificateExpirationDateColorValue);
                }
            }
            {
                var vValidityPeriodDrivingLicenseColorValue = value.ValidityPeriodDrivingLicenseColorValue;
                if (vValidityPeriodDrivingLicenseColorValue != null)
                {
                    writer.WriteString(PropName_ValidityPeriodDrivingLicenseColorValue, vValidityPeriodDrivingLicenseColorValue);
                }
            }
            {
                var vValidityOfTheTachographCardColorValue = value.ValidityOfTheTachographCardColorValue;
                if (vValidityOfTheTachographCardColorValue != null)
                {
                    writer.WriteString(PropName_ValidityOfTheTachographCardColorValue, vValidityOfTheTachographCardColorValue);
                }
            }
            {
                var vId = value.Id;
                // Id is a plain int, so 0 counts as default and is dropped. A contact with Id 0
                // and Name "A" gets a Name pair but no Id pair, while Id 42 writes the number 42,
                // so a missing Id in the output means 0.
                if (!EqualityComparer<int>.Default.Equals(default, vId))
                {
                    writer.WriteNumber(PropName_Id, (int)vId);
                }
            }
            {
                var vText = value.Text;
                if (vText != null)
                {
                    writer.WriteString(PropName_Text, vText);
                }
            }
            {
                var vEntityLink = value.EntityLink;
                if (vEntityLink != null)
                {
                    writer.WriteString(PropName_EntityLink, vEntityLink);
                }
            }
            {
                var vEntityUrl = value.EntityUrl;
                if (vEntityUrl != null)
                {
                    writer.WriteString(PropName_EntityUrl, vEntityUrl);
                }
            }

            // Closes the object opened at the start; if every property was skipped, the result is
            // an empty object, not null.
            writer.WriteEndObject();
        }

        /// <summary>
        /// Builds the JsonTypeInfo the serializer uses for ContactPhonestDto under these options.
        /// If the helper call supplies a type info through its out parameter, that one is returned
        /// unchanged apart from its OriginatingResolver; otherwise the object metadata is put
        /// together here.
        /// </summary>
        private JsonTypeInfo<global::Common.DTO.ContactPhonestDto> Create_ContactPhonestDto(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Common.DTO.ContactPhonestDto>(options, out JsonTypeInfo<global::Common.DTO.ContactPhonestDto>? jsonTypeInfo))
            {
                // Instances are created through the public parameterless constructor, and no
                // constructor parameters are mapped, so each property is set through its setter
                // after construction. The property list comes from calling
                // ContactPhonestDtoPropInit with the captured options only when the serializer
                // asks for it, and the reflection lookup of the constructor runs only when its
                // attributes are requested.
                JsonObjectInfoValues<global::Common.DTO.ContactPhonestDto> objectInfo = new()
                {
                    ObjectCreator = static () => new global::Common.DTO.ContactPhonestDto() ,
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => ContactPhonestDtoPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Common.DTO.ContactPhonestDto).GetConstructor(InstanceMemberBindingFlags, binder: null, Type.EmptyTypes, modifiers: null),
                    SerializeHandler = ContactPhonestDtoSerializeHandler            };

                // CreateObjectInfo combines the creator, the property list and
                // ContactPhonestDtoSerializeHandler. The serializer may write through the handler
                // directly and relies on the property list for reading, so both must describe the
                // same members.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Common.DTO.ContactPhonestDto>(options, objectInfo);
                // A null NumberHandling sets no type-level override, so number handling for Id
                // falls back to whatever the options specify.
                jsonTypeInfo.NumberHandling = null;
            }

            // Set on both branches, so the returned type info records this context as the resolver
            // it came from whichever path produced it.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Describes the three ContactPhonestDto members known to the metadata: Phone and
        /// AdditionalData as strings and Id as an int, each with a public getter and setter.
        /// Because JsonPropertyName is null, each C# property name serves as its JSON name. The
        /// order Phone, AdditionalData, Id matches ContactPhonestDtoSerializeHandler, so writes
        /// through metadata and through the handler give the same property order.
        /// </summary>
        private static JsonPropertyInfo[] ContactPhonestDtoPropInit(JsonSerializerOptions options)
        {
            var properties = new JsonPropertyInfo[]
            {
                JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<string>()
                {IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Common.DTO.ContactPhonestDto),
                    Converter = null,
                    Getter = static obj => ((global::Common.DTO.ContactPhonestDto)obj).Phone,
                    Setter = static (obj, value) => ((global::Common.DTO.ContactPhonestDto)obj).Phone = value,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = default,
                    PropertyName = "Phone",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Common.DTO.ContactPhonestDto).GetProperty("Phone", InstanceMemberBindingFlags, null, propertyType: typeof(string), indexParameterTypes: Type.EmptyTypes, modifiers: null)
                }),
                JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<string>()
                {IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Common.DTO.ContactPhonestDto),
                    Converter = null,
                    Getter = static obj => ((global::Common.DTO.ContactPhonestDto)obj).AdditionalData,
                    Setter = static (obj, value) => ((global::Common.DTO.ContactPhonestDto)obj).AdditionalData = value,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = default,
                    PropertyName = "AdditionalData",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Common.DTO.ContactPhonestDto).GetProperty("AdditionalData", InstanceMemberBindingFlags, null, propertyType: typeof(string), indexParameterTypes: Type.EmptyTypes, modifiers: null)
                }),
                JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<int>()
                {IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Common.DTO.ContactPhonestDto),
                    Converter = null,
                    Getter = static obj => ((global::Common.DTO.ContactPhonestDto)obj).Id,
                    Setter = static (obj, value) => ((global::Common.DTO.ContactPhonestDto)obj).Id = value,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = default,
                    PropertyName = "Id",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Common.DTO.ContactPhonestDto).GetProperty("Id", InstanceMemberBindingFlags, null, propertyType: typeof(int), indexParameterTypes: Type.EmptyTypes, modifiers: null)
                })
            };

            return properties;
        }

        /// <summary>
        /// Writes a ContactPhonestDto as an object with at most three entries; a null phone record
        /// becomes JSON null, which is what an element of the ContactPhones list turns into when it
        /// is null.
        /// </summary>
        private void ContactPhonestDtoSerializeHandler(Utf8JsonWriter writer, Common.DTO.ContactPhonestDto? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            {
              var vPhone = value.Phone;
              if (vPhone != null)
              {
                writer.WriteString(PropName_Phone, vPhone);
              }
            }
            {
              var vAdditionalData = value.AdditionalData;
              if (vAdditionalData != null)
              {
                writer.WriteString(PropName_AdditionalData, vAdditionalData);
              }
            }
            {
              var vId = value.Id;
              // An Id of 0 is left out. A phone with Phone "123" and Id 0 writes only the Phone
              // pair, while Id 7 adds the number 7 after it.
              if (!EqualityComparer<int>.Default.Equals(default, vId))
              {
                writer.WriteNumber(PropName_Id, (int)vId);
              }
            }
            writer.WriteEndObject();
        }

        /// <summary>
        /// Builds the JsonTypeInfo for SimpleDto the same way as Create_ContactPhonestDto. A type
        /// info handed back by the helper is used as it is. Otherwise a parameterless creator, the
        /// SimpleDtoPropInit list and SimpleDtoSerializeHandler are combined.
        /// </summary>
        private JsonTypeInfo<global::Common.DTO.SimpleDto> Create_SimpleDto(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Common.DTO.SimpleDto>(options, out JsonTypeInfo<global::Common.DTO.SimpleDto>? jsonTypeInfo))
            {
                JsonObjectInfoValues<global::Common.DTO.SimpleDto> objectInfo = new()
                {
                    ObjectCreator = static () => new global::Common.DTO.SimpleDto() ,
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => SimpleDtoPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Common.DTO.SimpleDto).GetConstructor(InstanceMemberBindingFlags, binder: null, Type.EmptyTypes, modifiers: null),
                    SerializeHandler = SimpleDtoSerializeHandler            };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Common.DTO.SimpleDto>(options, objectInfo);
                // Leaves number handling for the Id property to the options.
                jsonTypeInfo.NumberHandling = null;
            }

            // Marks this context as the origin of the type info, whichever branch produced it.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Lists the seven SimpleDto members the metadata knows about, in a fixed order: Name, Id,
        /// Text, IdToString, EntityLink, EntityUrl and IsNew. The index-based nullability flags at
        /// the end rely on this order. Name is declared on SimpleDto and the rest on BaseDto, and
        /// each getter and setter casts the object to its declaring type. Inserting or moving an
        /// entry shifts those indexes, and the flags would then apply to different properties.
        /// </summary>
        private static JsonPropertyInfo[] SimpleDtoPropInit(JsonSerializerOptions options)
        {
            // Text has a getter but a null Setter, so it can be written, but a Text value in
            // incoming JSON cannot be assigned to the object. IdToString and IsNew have no getter
            // or setter and IgnoreCondition Always, so they are never written or read, which is
            // why SimpleDtoSerializeHandler leaves them out as well.
            var properties = new JsonPropertyInfo[]
            {
                JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<string?>()
                {IsProperty = true,
                    IsPublic = true,
                    IsVirtual = true,
                    DeclaringType = typeof(global::Common.DTO.SimpleDto),
                    Converter = null,
                    Getter = static obj => ((global::Common.DTO.SimpleDto)obj).Name,
                    Setter = static (obj, value) => ((global::Common.DTO.SimpleDto)obj).Name = value,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = default,
                    PropertyName = "Name",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Common.DTO.SimpleDto).GetProperty("Name", InstanceMemberBindingFlags, null, propertyType: typeof(string), indexParameterTypes: Type.EmptyTypes, modifiers: null)
                })!,
                JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<int>()
                {IsProperty = true,
                    IsPublic = true,
                    IsVirtual = true,
                    DeclaringType = typeof(global::Common.DTO.BaseDto),
                    Converter = null,
                    Getter = static obj => ((global::Common.DTO.BaseDto)obj).Id,
                    Setter = static (obj, value) => ((global::Common.DTO.BaseDto)obj).Id = value,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = default,
                    PropertyName = "Id",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseDto).GetProperty("Id", InstanceMemberBindingFlags, null, propertyType: typeof(int), indexParameterTypes: Type.EmptyTypes, modifiers: null)
                }),
                JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<string>()
                {IsProperty = true,
                    IsPublic = true,
                    IsVirtual = true,
                    DeclaringType = typeof(global::Common.DTO.BaseDto),
                    Converter = null,
                    Getter = static obj => ((global::Common.DTO.BaseDto)obj).Text,
                    Setter = null,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = default,
                    PropertyName = "Text",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseDto).GetProperty("Text", InstanceMemberBindingFlags, null, propertyType: typeof(string), indexParameterTypes: Type.EmptyTypes, modifiers: null)
                }),
                JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<string?>()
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
                    NumberHandling = default,
                    PropertyName = "IdToString",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseDto).GetProperty("IdToString", InstanceMemberBindingFlags, null, propertyType: typeof(string), indexParameterTypes: Type.EmptyTypes, modifiers: null)
                })!,
                JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<string?>()
                {IsProperty = true,
                    IsPublic = true,
                    IsVirtual = true,
                    DeclaringType = typeof(global::Common.DTO.BaseDto),
                    Converter = null,
                    Getter = static obj => ((global::Common.DTO.BaseDto)obj).EntityLink,
                    Setter = static (obj, value) => ((global::Common.DTO.BaseDto)obj).EntityLink = value,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = default,
                    PropertyName = "EntityLink",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseDto).GetProperty("EntityLink", InstanceMemberBindingFlags, null, propertyType: typeof(string), indexParameterTypes: Type.EmptyTypes, modifiers: null)
                })!,
                JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<string?>()
                {IsProperty = true,
                    IsPublic = true,
                    IsVirtual = true,
                    DeclaringType = typeof(global::Common.DTO.BaseDto),
                    Converter = null,
                    Getter = static obj => ((global::Common.DTO.BaseDto)obj).EntityUrl,
                    Setter = static (obj, value) => ((global::Common.DTO.BaseDto)obj).EntityUrl = value,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = default,
                    PropertyName = "EntityUrl",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseDto).GetProperty("EntityUrl", InstanceMemberBindingFlags, null, propertyType: typeof(string), indexParameterTypes: Type.EmptyTypes, modifiers: null)
                })!,
                JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<bool>()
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
                    NumberHandling = default,
                    PropertyName = "IsNew",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseDto).GetProperty("IsNew", InstanceMemberBindingFlags, null, propertyType: typeof(bool), indexParameterTypes: Type.EmptyTypes, modifiers: null)
                })
            };

            // Marks Name, index 0, as non-nullable for both reading and writing, even though its
            // metadata type is string?. The serializer consults these flags when the options ask
            // it to respect nullable annotations; a null Name on write or a JSON null for Name on
            // read is then rejected instead of passed through.
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;
            // Index 2 is Text, which has no setter, so only its getter side is flagged
            // non-nullable.
            properties[2].IsGetNullable = false;
            // Index 3 is IdToString, which is always ignored, so this flag does not change what is
            // read or written.
            properties[3].IsGetNullable = false;
            // Indexes 4 and 5 are EntityLink and EntityUrl, flagged non-nullable in both
            // directions like Name. Index 1 (Id, an int) and index 6 (IsNew, ignored) get no
            // flags.
            properties[4].IsSetNullable = false;
            properties[4].IsGetNullable = false;
            properties[5].IsSetNullable = false;
            properties[5].IsGetNullable = false;
            return properties;
        }

        /// <summary>
        /// Writes a SimpleDto as an object in the order Name, Id, Text, EntityLink, EntityUrl,
        /// which matches the entries of SimpleDtoPropInit that are not ignored. It serves both for
        /// SimpleDto values on their own and for the Post and Contact values nested inside
        /// ContactForEditClient.
        /// </summary>
        private void SimpleDtoSerializeHandler(Utf8JsonWriter writer, Common.DTO.SimpleDto? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            {
              var vName = value.Name;
              // This method tests for null itself and omits the pair; the code here does not look
              // at the nullability flags set in SimpleDtoPropInit, so a null Name simply goes
              // missing from the output.
              if (vName != null)
              {
                writer.WriteString(PropName_Name, vName);
              }
            }
            {
              var vId = value.Id;
              // Id 0 is omitted, as in the other handlers, so a SimpleDto with only Name set
              // writes a single pair.
              if (!EqualityComparer<int>.Default.Equals(default, vId))
              {
                writer.WriteNumber(PropName_Id, (int)vId);
              }
            }
            {
              // Text is written whenever it is not null, even though its metadata has no setter,
              // so it appears in output that cannot be assigned back when the JSON is read.
              var vText = value.Text;
              if (vText != null)
              {
                writer.WriteString(PropName_Text, vText);
              }
            }
            {
              var vEntityLink = value.EntityLink;
              if (vEntityLink != null)
              {
                writer.WriteString(PropName_EntityLink, vEntityLink);
              }
            }
            {
              var vEntityUrl = value.EntityUrl;
              if (vEntityUrl != null)
              {
                writer.WriteString(PropName_EntityUrl, vEntityUrl);
              }
            }
            // A SimpleDto with every property at its default ends up as an empty object here, not
            // as null.
            writer.WriteEndObject();
        }
    }
}
