using System;
using System.Collections.Generic;
using Common.DTO;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using H = System.Text.Json.Serialization.Metadata.JsonMetadataServices;
namespace Common.DTO;
internal sealed partial class PossibleVehicleClientTransportContext : JsonSerializerContext, IJsonTypeInfoResolver
{
    private JsonTypeInfo<PossibleVehicleClientTransportDto> Create_PossibleVehicleClientTransportDto(JsonSerializerOptions options)
    {
        // A converter registered at runtime for this type takes precedence; the metadata below is
        // built only when no such converter is found.
        if (!TryGetTypeInfoForRuntimeCustomConverter<PossibleVehicleClientTransportDto>(options, out JsonTypeInfo<PossibleVehicleClientTransportDto> jsonTypeInfo))
        {
            JsonObjectInfoValues<PossibleVehicleClientTransportDto> objectInfo = new ()
            {
                ObjectCreator = () => new PossibleVehicleClientTransportDto(),
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = _ => PossibleVehicleClientTransportDtoPropInit(options),
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = () => typeof(PossibleVehicleClientTransportDto).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly, null, Array.Empty<Type>(), null),
                SerializeHandler = PossibleVehicleClientTransportDtoSerializeHandler
            };
            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
            // Null number handling means the options-level setting applies to this type.
            jsonTypeInfo.NumberHandling = null;
        }
        // The resolver is stamped even when a runtime converter supplied the type info, so every
        // path reports this context as its origin.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
    private static JsonPropertyInfo[] PossibleVehicleClientTransportDtoPropInit(JsonSerializerOptions options)
    {
        // Array size must match the number of properties filled below; adding a property means
        // growing it and assigning the next slot.
        JsonPropertyInfo[] properties = new JsonPropertyInfo[2];
        JsonPropertyInfoValues<ICollection<PossibleVehicleClientDto>> info0 = new JsonPropertyInfoValues<ICollection<PossibleVehicleClientDto>>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(PossibleVehicleClientTransportDto),
            Converter = null,
            Getter = static obj => ((PossibleVehicleClientTransportDto)obj).Items,
            Setter = static (obj, value) => ((PossibleVehicleClientTransportDto)obj).Items = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Items",
            JsonPropertyName = null,
            AttributeProviderFactory = () => typeof(PossibleVehicleClientTransportDto).GetProperty("Items", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly, null, typeof(ICollection<PossibleVehicleClientDto>), Array.Empty<Type>(), null)
        };
        properties[0] = H.CreatePropertyInfo<ICollection<PossibleVehicleClientDto>>(options, info0);
        // Items is marked non-nullable on both get and set, so the serializer treats a null list
        // read from or assigned to this property as a nullability violation, unlike Footer, which
        // keeps the default.
        properties[0].IsGetNullable = false;
        properties[0].IsSetNullable = false;
        JsonPropertyInfoValues<PossibleVehicleClientTransportFooterDto> info1 = new JsonPropertyInfoValues<PossibleVehicleClientTransportFooterDto>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(PossibleVehicleClientTransportDto),
            Converter = null,
            Getter = static obj => ((PossibleVehicleClientTransportDto)obj).Footer,
            Setter = static (obj, value) => ((PossibleVehicleClientTransportDto)obj).Footer = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Footer",
            JsonPropertyName = null,
            AttributeProviderFactory = () => typeof(PossibleVehicleClientTransportDto).GetProperty("Footer", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly, null, typeof(PossibleVehicleClientTransportFooterDto), Array.Empty<Type>(), null)
        };
        properties[1] = H.CreatePropertyInfo<PossibleVehicleClientTransportFooterDto>(options, info1);
        return properties;
    }
    /// <summary>
    /// Fast path used for writing: the property order here, Items then Footer, is the output order,
    /// independent of the metadata array.
    /// </summary>
    private void PossibleVehicleClientTransportDtoSerializeHandler(Utf8JsonWriter writer, PossibleVehicleClientTransportDto? value)
    {
        // A null payload becomes a JSON null literal rather than an empty object.
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }
        writer.WriteStartObject();
        // Items is emitted only when non-null, so a null list drops the "Items" key instead of
        // writing "Items":null; readers must treat a missing key as no list.
        ICollection<PossibleVehicleClientDto>? items = value.Items;
        if (items != null)
        {
            writer.WritePropertyName(PropName_Items);
            ICollectionPossibleVehicleClientDtoSerializeHandler(writer, items);
        }
        PossibleVehicleClientTransportFooterDto? footer = value.Footer;
        // Footer follows the same omit-when-null rule as Items, so an object with neither property
        // serializes as {}.
        if (footer != null)
        {
            writer.WritePropertyName(PropName_Footer);
            PossibleVehicleClientTransportFooterDtoSerializeHandler(writer, footer);
        }
        writer.WriteEndObject();
    }
    private JsonTypeInfo<PossibleVehicleClientTransportFooterDto> Create_PossibleVehicleClientTransportFooterDto(JsonSerializerOptions options)
    {
        // Same precedence as for the payload: a runtime converter for the footer replaces the
        // generated metadata and handler.
        if (!TryGetTypeInfoForRuntimeCustomConverter<PossibleVehicleClientTransportFooterDto>(options, out JsonTypeInfo<PossibleVehicleClientTransportFooterDto> jsonTypeInfo))
        {
            JsonObjectInfoValues<PossibleVehicleClientTransportFooterDto> objectInfo = new ()
            {
                ObjectCreator = () => new PossibleVehicleClientTransportFooterDto(),
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = _ => PossibleVehicleClientTransportFooterDtoPropInit(options),
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = () => typeof(PossibleVehicleClientTransportFooterDto).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly, null, Array.Empty<Type>(), null),
                SerializeHandler = PossibleVehicleClientTransportFooterDtoSerializeHandler
            };
            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
}
