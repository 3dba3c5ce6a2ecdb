using System;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using System.Collections.Generic;

using Common.Enums;

namespace Common.DTO
{
	/// <summary>
	/// Source-generated JSON serializer context for <see cref="VehicleEquipmentTransportDto"/>.
	/// </summary>
	[JsonSerializable(typeof(VehicleEquipmentTransportDto))]
	[JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull)]
	internal sealed partial class VehicleEquipmentTransportContext : JsonSerializerContext
	{
		/// <summary>
		///  writes a VehicleEquipment DTO object.
		/// </summary>
		/// <param name="writer">JSON writer destination.</param>
		/// <param name="value">Vehicle equipment DTO.</param>
		private void VehicleEquipmentDtoSerializeHandler(Utf8JsonWriter writer, VehicleEquipmentDto value)
		{
			// A null element is written as JSON null instead of being skipped. The array therefore
			// keeps one entry per list slot, and indexes on the client still line up.
			if (value == null)
			{
				writer.WriteNullValue();
				return;
			}

			// The output lists properties in the order of these writes, and every write below must
			// stay between this call and WriteEndObject.
			writer.WriteStartObject();
			if (value.CreatedByCardUrlLink is not null)
				writer.WriteString(PropName_CreatedByCardUrlLink, value.CreatedByCardUrlLink);
			if (value.CreatedByInitials is not null)
				writer.WriteString(PropName_CreatedByInitials, value.CreatedByInitials);
			// CreatedOn is not nullable, so DateTime.MinValue (its default) counts as unset and is
			// left out. A real timestamp equal to it would vanish too. Any other value is written
			// by Utf8JsonWriter in ISO 8601 form, and its DateTimeKind decides whether a "Z" or an
			// offset follows.
			if (!EqualityComparer<DateTime>.Default.Equals(value.CreatedOn, default))
				writer.WriteString(PropName_CreatedOn, value.CreatedOn);
			if (value.Vehicle is not null)
			{
				// After WritePropertyName the writer expects exactly one JSON value, so the nested
				// handler must write one object or null. An unbalanced sequence makes the writer
				// throw.
				writer.WritePropertyName(PropName_Vehicle);
				SimpleDtoSerializeHandler(writer, value.Vehicle);
			}
			if (value.VehicleEntityLinkWithFullName is not null)
				writer.WriteString(PropName_VehicleEntityLinkWithFullName, value.VehicleEntityLinkWithFullName);
			if (value.VehicleFullName is not null)
				writer.WriteString(PropName_VehicleFullName, value.VehicleFullName);
			if (value.VehicleTransportModelTransportTypeName is not null)
				writer.WriteString(PropName_VehicleTransportModelTransportTypeName, value.VehicleTransportModelTransportTypeName);
			if (value.VehicleTransportModelClusterTransportTransportCategoryName is not null)
				writer.WriteString(PropName_VehicleTransportModelClusterTransportTransportCategoryName, value.VehicleTransportModelClusterTransportTransportCategoryName);
			if (value.VehicleTransportModelName is not null)
				writer.WriteString(PropName_VehicleTransportModelName, value.VehicleTransportModelName);
			if (value.VehicleTransportModelTransportManufacturerName is not null)
				writer.WriteString(PropName_VehicleTransportModelTransportManufacturerName, value.VehicleTransportModelTransportManufacturerName);
			if (value.VehicleLocationCityName is not null)
				writer.WriteString(PropName_VehicleLocationCityName, value.VehicleLocationCityName);
			if (value.VehicleEquipmentByCategoryTypeVehicleEquipmentCategoryName is not null)
				writer.WriteString(PropName_VehicleEquipmentByCategoryTypeVehicleEquipmentCategoryName, value.VehicleEquipmentByCategoryTypeVehicleEquipmentCategoryName);
			if (value.VehicleEquipmentByCategoryTypeVehicleEquipmentTypeName is not null)
				writer.WriteString(PropName_VehicleEquipmentByCategoryTypeVehicleEquipmentTypeName, value.VehicleEquipmentByCategoryTypeVehicleEquipmentTypeName);
			// Zero counts as unset here. A sequence number of 0 and no sequence number give the
			// same JSON, so readers must treat a missing value as 0. PriorityPriority and Id below
			// follow the same rule.
			if (!EqualityComparer<int>.Default.Equals(0, value.VehicleEquipmentByCategoryTypeSequenceNumber))
				writer.WriteNumber(PropName_VehicleEquipmentByCategoryTypeSequenceNumber, value.VehicleEquipmentByCategoryTypeSequenceNumber);
			// The int? itself is passed through, so a price of 0 is still written and only null is
			// left out.
			if (value.VehicleEquipmentByCategoryTypeVehicleEquipmentTypePrice is not null)
			{
				writer.WritePropertyName(PropName_VehicleEquipmentByCategoryTypeVehicleEquipmentTypePrice);
				JsonSerializer.Serialize(writer, value.VehicleEquipmentByCategoryTypeVehicleEquipmentTypePrice, NullableInt32);
			}
			if (value.VehicleEquipmentByCategoryTypeVehicleEquipmentTypeLink is not null)
				writer.WriteString(PropName_VehicleEquipmentByCategoryTypeVehicleEquipmentTypeLink, value.VehicleEquipmentByCategoryTypeVehicleEquipmentTypeLink);
			// Enums are compared with the member whose underlying value is 0, so that member is
			// never written for Available. NeedEquip and EntityType follow the same rule. A reader
			// gets the default back when the property is missing.
			if (!EqualityComparer<YesNoUnknown>.Default.Equals(default(Common.Enums.YesNoUnknown), value.Available))
			{
				writer.WritePropertyName(PropName_Available);
				JsonSerializer.Serialize(writer, value.Available, YesNoUnknown);
			}
			if (value.AvailableToString is not null)
				writer.WriteString(PropName_AvailableToString, value.AvailableToString);
			if (value.AvailableColor is not null)
				writer.WriteString(PropName_AvailableColor, value.AvailableColor);
			if (!EqualityComparer<YesNoUnknown>.Default.Equals(default(Common.Enums.YesNoUnknown), value.NeedEquip))
			{
				writer.WritePropertyName(PropName_NeedEquip);
				JsonSerializer.Serialize(writer, value.NeedEquip, YesNoUnknown);
			}
			if (value.NeedEquipToString is not null)
				writer.WriteString(PropName_NeedEquipToString, value.NeedEquipToString);
			if (value.NeedEquipColor is not null)
				writer.WriteString(PropName_NeedEquipColor, value.NeedEquipColor);
			if (value.CheckedByCardUrlLink is not null)
				writer.WriteString(PropName_CheckedByCardUrlLink, value.CheckedByCardUrlLink);
			if (value.CheckedByInitials is not null)
				writer.WriteString(PropName_CheckedByInitials, value.CheckedByInitials);
			if (value.CheckedOn is { } prop_CheckedOn)
			{
				writer.WritePropertyName(PropName_CheckedOn);
				JsonSerializer.Serialize(writer, prop_CheckedOn, NullableDateTime);
			}
			if (value.VehicleEquipmentByCategoryType is not null)
			{
				writer.WritePropertyName(PropName_VehicleEquipmentByCategoryType);
				SimpleDtoSerializeHandler(writer, value.VehicleEquipmentByCategoryType);
			}
			if (value.PriorityName is not null)
				writer.WriteString(PropName_PriorityName, value.PriorityName);
			if (value.Priority is not null)
			{
				writer.WritePropertyName(PropName_Priority);
				SimpleDtoSerializeHandler(writer, value.Priority);
			}
			if (!EqualityComparer<int>.Default.Equals(0, value.PriorityPriority))
				writer.WriteNumber(PropName_PriorityPriority, value.PriorityPriority);
			if (value.PriorityColorColorValue is not null)
				writer.WriteString(PropName_PriorityColorColorValue, value.PriorityColorColorValue);
			if (value.ResponsibleCardUrlLink is not null)
				writer.WriteString(PropName_ResponsibleCardUrlLink, value.ResponsibleCardUrlLink);
			if (value.ResponsibleInitials is not null)
				writer.WriteString(PropName_ResponsibleInitials, value.ResponsibleInitials);
			if (value.Responsible is not null)
			{
				writer.WritePropertyName(PropName_Responsible);
				SimpleDtoSerializeHandler(writer, value.Responsible);
			}
			// The nullable fields are tested only for HasValue, so every non-null value is
			// written, including the enum's zero member. This differs from Available above, where
			// the zero member is dropped.
			if (value.AvailableHistoryValue is { } prop_AvailableHistoryValue)
			{
				writer.WritePropertyName(PropName_AvailableHistoryValue);
				JsonSerializer.Serialize(writer, prop_AvailableHistoryValue, NullableYesNoUnknown);
			}
			if (value.AvailableHistoryString is not null)
				writer.WriteString(PropName_AvailableHistoryString, value.AvailableHistoryString);
			if (value.AvailableHistoryColor is not null)
				writer.WriteString(PropName_AvailableHistoryColor, value.AvailableHistoryColor);
			if (value.PipelineStatus is not null)
			{
				writer.WritePropertyName(PropName_PipelineStatus);
				SimpleDtoSerializeHandler(writer, value.PipelineStatus);
			}
			if (value.PipelineStatusName is not null)
				writer.WriteString(PropName_PipelineStatusName, value.PipelineStatusName);
			if (value.PipelineStatusPipelineName is not null)
				writer.WriteString(PropName_PipelineStatusPipelineName, value.PipelineStatusPipelineName);
			if (value.PipelineStatusColorHex is not null)
				writer.WriteString(PropName_PipelineStatusColorHex, value.PipelineStatusColorHex);
			if (value.PipelineStatusIsEnd is { } prop_PipelineStatusIsEnd)
			{
				writer.WritePropertyName(PropName_PipelineStatusIsEnd);
				JsonSerializer.Serialize(writer, prop_PipelineStatusIsEnd, NullableBoolean);
			}
			if (value.PipelineStatusId is { } prop_PipelineStatusId)
			{
				writer.WritePropertyName(PropName_PipelineStatusId);
				JsonSerializer.Serialize(writer, prop_PipelineStatusId, NullableInt32);
			}
			if (value.PipelineId is { } prop_PipelineId)
			{
				writer.WritePropertyName(PropName_PipelineId);
				JsonSerializer.Serialize(writer, prop_PipelineId, NullableInt32);
			}
			if (value.PipelineStatusToDo is not null)
				writer.WriteString(PropName_PipelineStatusToDo, value.PipelineStatusToDo);
			if (value.ShortCardView is not null)
				writer.WriteString(PropName_ShortCardView, value.ShortCardView);
			if (!EqualityComparer<EntityType>.Default.Equals(default(Common.Enums.EntityType), value.EntityType))
			{
				writer.WritePropertyName(PropName_EntityType);
				JsonSerializer.Serialize(writer, value.EntityType, EntityType);
			}
			if (value.EntityTypeToString is not null)
				writer.WriteString(PropName_EntityTypeToString, value.EntityTypeToString);
			if (value.StatusChangedOn is { } prop_StatusChangedOn)
			{
				writer.WritePropertyName(PropName_StatusChangedOn);
				JsonSerializer.Serialize(writer, prop_StatusChangedOn, NullableDateTime);
			}
			if (value.StatusChangedBy is not null)
				writer.WriteString(PropName_StatusChangedBy, value.StatusChangedBy);
			if (!EqualityComparer<int>.Default.Equals(0, value.Id))
				writer.WriteNumber(PropName_Id, value.Id);
			if (value.Text is not null)
				writer.WriteString(PropName_Text, value.Text);
			if (value.EntityLink is not null)
				writer.WriteString(PropName_EntityLink, value.EntityLink);
			if (value.EntityUrl is not null)
				writer.WriteString(PropName_EntityUrl, value.EntityUrl);

			writer.WriteEndObject();
		}

		private JsonTypeInfo<VehicleEquipmentTransportDto> Create_VehicleEquipmentTransportDto(JsonSerializerOptions options)
		{
			// A converter registered in the options for this type wins over the generated
			// metadata. In that case the serialize handler in this class is not used for it.
			if (!TryGetTypeInfoForRuntimeCustomConverter<VehicleEquipmentTransportDto>(options, out JsonTypeInfo<VehicleEquipmentTransportDto> jsonTypeInfo))
			{
				JsonObjectInfoValues<VehicleEquipmentTransportDto> objectInfo = new()
				{
					ObjectCreator                       = static () => new VehicleEquipmentTransportDto(),
					ObjectWithParameterizedConstructorCreator = null,
					PropertyMetadataInitializer         = _ => VehicleEquipmentTransportDtoPropInit(options),
					ConstructorParameterMetadataInitializer   = null,
					ConstructorAttributeProviderFactory = static () => typeof(VehicleEquipmentTransportDto).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null),
					SerializeHandler                    = VehicleEquipmentTransportDtoSerializeHandler
				};

				jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<VehicleEquipmentTransportDto>(options, objectInfo);
				// Null leaves number handling to the options instead of fixing a per-type setting.
				jsonTypeInfo.NumberHandling = null;
			}

			// Records this context as the source of the metadata. Every Create_ method sets it on
			// both paths, including when a runtime converter was found.
			jsonTypeInfo.OriginatingResolver = this;
			return jsonTypeInfo;
		}

		/// <summary>
		/// Gets metadata for properties on VehicleEquipmentTransportDto.
		/// </summary>
		/// <param name="options">The serializer options.</param>
		/// <returns>Metadata for properties on VehicleEquipmentTransportDto.</returns>
		private static JsonPropertyInfo[] VehicleEquipmentTransportDtoPropInit(JsonSerializerOptions options)
		{
			// The length must equal the number of properties filled in below. A new DTO property
			// needs a larger array and its own entry.
			var properties = new JsonPropertyInfo[2];

			JsonPropertyInfoValues<List<VehicleEquipmentDto>> info0 = new()
			{
				IsProperty                      = true,
				IsPublic                        = true,
				IsVirtual                       = false,
				DeclaringType                   = typeof(VehicleEquipmentTransportDto),
				Converter                       = null,
				Getter                          = static obj => ((VehicleEquipmentTransportDto)obj).Items,
				Setter                          = static (obj, value) => ((VehicleEquipmentTransportDto)obj).Items = value,
				IgnoreCondition                 = null,
				HasJsonInclude                  = false,
				IsExtensionData                 = false,
				NumberHandling                  = null,
				PropertyName                    = nameof(VehicleEquipmentTransportDto.Items),
				JsonPropertyName                = null,
				AttributeProviderFactory        = static () => typeof(VehicleEquipmentTransportDto).GetProperty(nameof(VehicleEquipmentTransportDto.Items), BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(List<VehicleEquipmentDto>), Type.EmptyTypes, null),
			};

			properties[0] = JsonMetadataServices.CreatePropertyInfo<List<VehicleEquipmentDto>>(options, info0);
			// Items is declared non-nullable for both get and set. These flags only matter when
			// the options enable RespectNullableAnnotations, which then rejects a null Items.
			properties[0].IsGetNullable = false;
			properties[0].IsSetNullable = false;

			JsonPropertyInfoValues<int> info1 = new()
			{
				IsProperty                      = true,
				IsPublic                        = true,
				IsVirtual                       = false,
				DeclaringType                   = typeof(VehicleEquipmentTransportDto),
				Converter                       = null,
				Getter                          = static obj => ((VehicleEquipmentTransportDto)obj).VehicleEquipmentByCategoryTypeVehicleEquipmentTypePriceSum,
				Setter                          = static (obj, value) => ((VehicleEquipmentTransportDto)obj).VehicleEquipmentByCategoryTypeVehicleEquipmentTypePriceSum = value,
				IgnoreCondition                 = null,
				HasJsonInclude                  = false,
				IsExtensionData                 = false,
				NumberHandling                  = null,
				PropertyName                    = nameof(VehicleEquipmentTransportDto.VehicleEquipmentByCategoryTypeVehicleEquipmentTypePriceSum),
				JsonPropertyName                = null,
				AttributeProviderFactory        = static () => typeof(VehicleEquipmentTransportDto).GetProperty(nameof(VehicleEquipmentTransportDto.VehicleEquipmentByCategoryTypeVehicleEquipmentTypePriceSum), BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(int), Type.EmptyTypes, null),
			};

			// No nullability flags are set here because an int cannot be null.
			properties[1] = JsonMetadataServices.CreatePropertyInfo<int>(options, info1);

			return properties;
		}

		/// <summary>
		///  writes a VehicleEquipmentTransport DTO object.
		/// </summary>
		/// <param name="writer">JSON writer destination.</param>
		/// <param name="value">Vehicle equipment transport DTO.</param>
		private void VehicleEquipmentTransportDtoSerializeHandler(Utf8JsonWriter writer, VehicleEquipmentTransportDto value)
		{
			if (value == null)
			{
				writer.WriteNullValue();
				return;
			}

			writer.WriteStartObject();
			// A null Items is left out entirely, while an empty list is written as [].
			if (value.Items is { } prop_Items)
			{
				writer.WritePropertyName(PropName_Items);
				ListVehicleEquipmentDtoSerializeHandler(writer, prop_Items);
			}
			// A total of 0 is omitted just like an absent one, so consumers should read a missing
			// sum as 0.
			if (!EqualityComparer<int>.Default.Equals(0, value.VehicleEquipmentByCategoryTypeVehicleEquipmentTypePriceSum))
				writer.WriteNumber(PropName_VehicleEquipmentByCategoryTypeVehicleEquipmentTypePriceSum, value.VehicleEquipmentByCategoryTypeVehicleEquipmentTypePriceSum);

			writer.WriteEndObject();
		}

		/// <summary>
		/// Default <see cref="JsonSerializerOptions"/> used to generate this context.
		/// </summary>
		protected override JsonSerializerOptions? GeneratedSerializerOptions { get; } = s_defaultOptions;

		/// <summary>
		/// Initializes a new instance of the <see cref="VehicleEquipmentTransportContext"/> class.
		/// </summary>
		public VehicleEquipmentTransportContext(JsonSerializerOptions options) : base(options)
		{
		}

		/// <inheritdoc/>
		public JsonTypeInfo<Common.Enums.EntityType> EntityType => _EntityType ??= (JsonTypeInfo<Common.Enums.EntityType>)Options.GetTypeInfo(typeof(Common.Enums.EntityType));

		private JsonTypeInfo<Common.Enums.EntityType> Create_EntityType(JsonSerializerOptions options)
		{
			// Converters in the options are checked first, so registering a
			// JsonStringEnumConverter there switches EntityType to names. Otherwise the built-in
			// enum converter writes the numeric value.
			if (!TryGetTypeInfoForRuntimeCustomConverter<Common.Enums.EntityType>(options, out JsonTypeInfo<Common.Enums.EntityType> jsonTypeInfo))
			{
				jsonTypeInfo = JsonMetadataServices.CreateValueInfo<Common.Enums.EntityType>(options, JsonMetadataServices.GetEnumConverter<Common.Enums.EntityType>(options));
			}

			jsonTypeInfo.OriginatingResolver = this;
			return jsonTypeInfo;
		}

		/// <inheritdoc/>
		public JsonTypeInfo<Common.Enums.YesNoUnknown> YesNoUnknown => _YesNoUnknown ??= (JsonTypeInfo<Common.Enums.YesNoUnknown>)Options.GetTypeInfo(typeof(Common.Enums.YesNoUnknown));

		private JsonTypeInfo<Common.Enums.YesNoUnknown> Create_YesNoUnknown(JsonSerializerOptions options)
		{
			if (!TryGetTypeInfoForRuntimeCustomConverter<Common.Enums.YesNoUnknown>(options, out JsonTypeInfo<Common.Enums.YesNoUnknown> jsonTypeInfo))
			{
				jsonTypeInfo = JsonMetadataServices.CreateValueInfo<Common.Enums.YesNoUnknown>(options, JsonMetadataServices.GetEnumConverter<Common.Enums.YesNoUnknown>(options));
			}

			jsonTypeInfo.OriginatingResolver = this;
			return jsonTypeInfo;
		}

		/// <inheritdoc/>
		public JsonTypeInfo<Common.Enums.YesNoUnknown?> NullableYesNoUnknown => _NullableYesNoUnknown ??= (JsonTypeInfo<Common.Enums.YesNoUnknown?>)Options.GetTypeInfo(typeof(Common.Enums.YesNoUnknown?));

		private JsonTypeInfo<Common.Enums.YesNoUnknown?> Create_NullableYesNoUnknown(JsonSerializerOptions options)
		{
			if (!TryGetTypeInfoForRuntimeCustomConverter<Common.Enums.YesNoUnknown?>(options, out JsonTypeInfo<Common.Enums.YesNoUnknown?> jsonTypeInfo))
			{
				// The nullable converter wraps the one for the underlying type. It writes JSON
				// null when there is no value and delegates otherwise.
				JsonConverter converter = JsonMetadataServices.GetNullableConverter<Common.Enums.YesNoUnknown>(options);
				jsonTypeInfo = JsonMetadataServices.CreateValueInfo<Common.Enums.YesNoUnknown?>(options, converter);
			}

			jsonTypeInfo.OriginatingResolver = this;
			return jsonTypeInfo;
		}

		private JsonTypeInfo<List<Common.DTO.VehicleEquipmentDto>> Create_ListVehicleEquipmentDto(JsonSerializerOptions options)
		{
			if (!TryGetTypeInfoForRuntimeCustomConverter<List<Common.DTO.VehicleEquipmentDto>>(options, out JsonTypeInfo<List<Common.DTO.VehicleEquipmentDto>> jsonTypeInfo))
			{
				JsonCollectionInfoValues<List<VehicleEquipmentDto>> collectionInfo = new()
				{
					ObjectCreator           = static () => new List<VehicleEquipmentDto>(),
					SerializeHandler        = ListVehicleEquipmentDtoSerializeHandler
				};

				jsonTypeInfo = JsonMetadataServices.CreateListInfo<List<VehicleEquipmentDto>, VehicleEquipmentDto>(options, collectionInfo);
				jsonTypeInfo.NumberHandling = null;
			}

			jsonTypeInfo.OriginatingResolver = this;
			return jsonTypeInfo;
		}

		private void ListVehicleEquipmentDtoSerializeHandler(Utf8JsonWriter writer, List<Common.DTO.VehicleEquipmentDto>? value)
		{
			if (value == null)
			{
				writer.WriteNullValue();
				return;
			}

			writer.WriteStartArray();

			for (int i = 0; i < value.Count; i++)
			{
				VehicleEquipmentDtoSerializeHandler(writer, value[i]);
			}

			writer.WriteEndArray();
		}

		private JsonTypeInfo<DateTime> Create_DateTime(JsonSerializerOptions options)
		{
			if (!TryGetTypeInfoForRuntimeCustomConverter<DateTime>(options, out JsonTypeInfo<DateTime> jsonTypeInfo))
			{
				jsonTypeInfo = JsonMetadataServices.CreateValueInfo<DateTime>(options, JsonMetadataServices.DateTimeConverter);
			}

			jsonTypeInfo.OriginatingResolver = this;
			return jsonTypeInfo;
		}

		/// <inheritdoc/>
		public JsonTypeInfo<DateTime?> NullableDateTime => _NullableDateTime ??= (JsonTypeInfo<DateTime?>)Options.GetTypeInfo(typeof(DateTime?));

		private JsonTypeInfo<DateTime?> Create_NullableDateTime(JsonSerializerOptions options)
		{
			if (!TryGetTypeInfoForRuntimeCustomConverter<DateTime?>(options, out JsonTypeInfo<DateTime?> jsonTypeInfo))
			{
				JsonConverter converter = JsonMetadataServices.GetNullableConverter<DateTime>(options);
				jsonTypeInfo = JsonMetadataServices.CreateValueInfo<DateTime?>(options, converter);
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

		/// <inheritdoc/>
		public JsonTypeInfo<int?> NullableInt32 => _NullableInt32 ??= (JsonTypeInfo<int?>)Options.GetTypeInfo(typeof(int?));

		private JsonTypeInfo<int?> Create_NullableInt32(JsonSerializerOptions options)
		{
			if (!TryGetTypeInfoForRuntimeCustomConverter<int?>(options, out JsonTypeInfo<int?> jsonTypeInfo))
			{
				JsonConverter converter = JsonMetadataServices.GetNullableConverter<int>(options);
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
		/// Returns true only when the options carry a converter for the type, and the metadata is
		/// then a plain value wrapper around that converter. Otherwise the out value is null and
		/// the caller builds the generated metadata.
		/// </summary>
		private static bool TryGetTypeInfoForRuntimeCustomConverter<TJsonMetadataType>(JsonSerializerOptions options, out JsonTypeInfo<TJsonMetadataType> jsonTypeInfo)
		{
			JsonConverter? converter = GetRuntimeConverterForType(typeof(TJsonMetadataType), options);
			if (converter != null)
			{
				jsonTypeInfo = JsonMetadataServices.CreateValueInfo<TJsonMetadataType>(options, converter);
				return true;
			}

			jsonTypeInfo = null;
			return false;
		}

		private static JsonConverter? GetRuntimeConverterForType(Type type, JsonSerializerOptions options)
		{
			// The first matching converter in registration order wins, so the order of
			// options.Converters matters when several of them handle the same type.
			for (int i = 0; i < options.Converters.Count; i++)
			{
				JsonConverter? converter = options.Converters[i];
				if (converter != null && converter.CanConvert(type))
				{
					// ExpandConverter turns a converter factory into a concrete converter.
					// CanConvert was just checked, so it is not validated again.
					return ExpandConverter(type, converter, options, validateCanConvert: false);
				}
			}

			return null;
		}
	}
}
