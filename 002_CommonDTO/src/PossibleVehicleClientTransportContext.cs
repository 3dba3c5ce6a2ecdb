/*
 * Writes ClientShortDto objects to JSON and builds the serializer metadata for
 * PossibleVehicleClientDto inside a JsonSerializerContext. The write handler turns a null object
 * into a JSON null. Otherwise it writes an object in which each property appears only when it is
 * non-null or non-default. Create_PossibleVehicleClientDto first takes metadata from a runtime
 * custom converter if the options supply one, and builds object metadata only when none is found.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Common.DTO;

namespace Common.DTO
{
    internal sealed partial class PossibleVehicleClientTransportContext : JsonSerializerContext
    {
        private void ClientShortDtoSerializeHandler(Utf8JsonWriter writer, Common.DTO.ClientShortDto? value)
        {
            // A null DTO becomes the JSON literal null, not an empty object, and no property is
            // written.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            string? valueText = value.Text;
            // Null strings are left out rather than written as null, so a reader sees the property
            // as absent.
            if (valueText != null)
            {
                writer.WriteString(PropName_Text, valueText);
            }
            string? valueNameWithCityAndRegion = value.NameWithCityAndRegion;
            if (valueNameWithCityAndRegion != null)
            {
                writer.WriteString(PropName_NameWithCityAndRegion, valueNameWithCityAndRegion);
            }
            int? valueOfficeManagerId = value.OfficeManagerId;
            if (valueOfficeManagerId != null)
            {
                // The name is written first because the value goes through the NullableInt32 type
                // info, which writes only the value; this branch runs only when the int has a
                // value.
                writer.WritePropertyName(PropName_OfficeManagerId);
                JsonSerializer.Serialize(writer, valueOfficeManagerId, NullableInt32);
            }
            int? valueCityId = value.CityId;
            if (valueCityId != null)
            {
                writer.WritePropertyName(PropName_CityId);
                JsonSerializer.Serialize(writer, valueCityId, NullableInt32);
            }
            string? valueCityCityWithRegion = value.CityCityWithRegion;
            if (valueCityCityWithRegion != null)
            {
                writer.WriteString(PropName_CityCityWithRegion, valueCityCityWithRegion);
            }
            string? valueName = value.Name;
            if (valueName != null)
            {
                writer.WriteString(PropName_Name, valueName);
            }
            bool valueIsOur = value.IsOur;
            // Comparing with default drops false, so a client with IsOur false produces no IsOur
            // key at all.
            if (valueIsOur != default)
            {
                writer.WriteBoolean(PropName_IsOur, valueIsOur);
            }
            bool valueIsProducer = value.IsProducer;
            if (valueIsProducer != default)
            {
                writer.WriteBoolean(PropName_IsProducer, valueIsProducer);
            }
            int valueId = value.Id;
            // An Id of 0 is omitted, so any reader gets 0 back only by leaving the field at its
            // default.
            if (valueId != default)
            {
                writer.WriteNumber(PropName_Id, valueId);
            }
            string? valueEntityLink = value.EntityLink;
            if (valueEntityLink != null)
            {
                writer.WriteString(PropName_EntityLink, valueEntityLink);
            }
            string? valueEntityUrl = value.EntityUrl;
            if (valueEntityUrl != null)
            {
                writer.WriteString(PropName_EntityUrl, valueEntityUrl);
            }
            writer.WriteEndObject();
        }

        private JsonTypeInfo<global::Common.DTO.PossibleVehicleClientDto> Create_PossibleVehicleClientDto(JsonSerializerOptions options)
        {
            // If the options hold a converter for this type, that metadata is used as-is and the
            // object metadata below is skipped.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Common.DTO.PossibleVehicleClientDto>(options, out JsonTypeInfo<global::Common.DTO.PossibleVehicleClientDto> jsonTypeInfo))
            {
                var objectInfo = new JsonObjectInfoValues<global::Common.DTO.PossibleVehicleClientDto>
                {
                    // Instances are built through the parameterless constructor, so no
                    // constructor-parameter metadata is supplied.
                    ObjectCreator = () => new global::Common.DTO.PossibleVehicleClientDto(),
        ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => PossibleVehicleClientDtoPropInit(options),
        ConstructorParameterMetadataInitializer = null,
        ConstructorAttributeProviderFactory = () => typeof(global::Common.DTO.PossibleVehicleClientDto).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
        SerializeHandler = PossibleVehicleClientDtoSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Common.DTO.PossibleVehicleClientDto>(options, objectInfo);
                jsonTypeInfo.NumberHandling = default;
            }

            // Set on both paths, so the type info always reports this context as its resolver.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
