using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Common.Enums;

namespace Common.DTO;

[JsonSerializable(typeof(List<FineDto>))]
[JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull)]
internal sealed partial class FineContext : JsonSerializerContext, IJsonTypeInfoResolver
{
	/// <summary>
	/// Writes one FineDto as a JSON object, field by field, without going through reflection
	/// metadata. Each member is written only when it differs from its default: reference types when
	/// not null, nullable values when HasValue, and plain value types when not equal to their
	/// default. So a missing key in the output means null, zero, false or default, and readers must
	/// treat it that way.
	/// </summary>
	private void FineDtoSerializeHandler(Utf8JsonWriter writer, global::Common.DTO.FineDto? value)
	{
		// A null record inside the list becomes a JSON null element rather than being skipped, so
		// the array keeps one entry per list item and indexes still line up.
		if (value == null)
		{
			writer.WriteNullValue();
			return;
		}
		writer.WriteStartObject();
		string? createdByCardUrlLink = value.CreatedByCardUrlLink;
		if (createdByCardUrlLink != null)
		{
			writer.WriteString(PropName_CreatedByCardUrlLink, createdByCardUrlLink);
		}
		DateTime createdOn = value.CreatedOn;
		// A DateTime equal to default (0001-01-01 00:00:00) is treated as unset and left out. This
		// means a CreatedOn that was never assigned produces no key at all, rather than a year-one
		// timestamp.
		if (!System.Collections.Generic.EqualityComparer<DateTime>.Default.Equals(default(DateTime), createdOn))
		{
			writer.WriteString(PropName_CreatedOn, createdOn);
		}
		// Nested SimpleDto members go straight to SimpleDtoSerializeHandler instead of through
		// JsonSerializer. They therefore follow the same omit-when-default rules as the parent
		// object.
		global::Common.DTO.SimpleDto driver = value.Driver;
		if (driver != null)
		{
			writer.WritePropertyName(PropName_Driver);
			SimpleDtoSerializeHandler(writer, driver);
		}
		string? driverCardUrlLink = value.DriverCardUrlLink;
		if (driverCardUrlLink != null)
		{
			writer.WriteString(PropName_DriverCardUrlLink, driverCardUrlLink);
		}
		string? driverInitials = value.DriverInitials;
		if (driverInitials != null)
		{
			writer.WriteString(PropName_DriverInitials, driverInitials);
		}
		string? rideDriverEntityLink = value.RideDriverEntityLink;
		if (rideDriverEntityLink != null)
		{
			writer.WriteString(PropName_RideDriverEntityLink, rideDriverEntityLink);
		}
		string? rideDriverName = value.RideDriverName;
		if (rideDriverName != null)
		{
			writer.WriteString(PropName_RideDriverName, rideDriverName);
		}
		int? rideDriverId = value.RideDriverId;
		if (rideDriverId.HasValue)
		{
			writer.WritePropertyName(PropName_RideDriverId);
			// Nullable numbers go through the NullableInt32 type info and do not call WriteNumber.
			// Any converter or number handling registered for int? on the options still applies to
			// them.
			JsonSerializer.Serialize(writer, rideDriverId, NullableInt32);
		}
		global::Common.DTO.SimpleDto roadAccident = value.RoadAccident;
		if (roadAccident != null)
		{
			writer.WritePropertyName(PropName_RoadAccident);
			SimpleDtoSerializeHandler(writer, roadAccident);
		}
		global::Common.DTO.SimpleDto typeFine = value.TypeFine;
		if (typeFine != null)
		{
			writer.WritePropertyName(PropName_TypeFine);
			SimpleDtoSerializeHandler(writer, typeFine);
		}
		global::Common.DTO.SimpleDto vehicle = value.Vehicle;
		if (vehicle != null)
		{
			writer.WritePropertyName(PropName_Vehicle);
			SimpleDtoSerializeHandler(writer, vehicle);
		}
		string? vehicleVin = value.VehicleVin;
		if (vehicleVin != null)
		{
			writer.WriteString(PropName_VehicleVin, vehicleVin);
		}
		string? vehicleTransportModelTransportTypeName = value.VehicleTransportModelTransportTypeName;
		if (vehicleTransportModelTransportTypeName != null)
		{
			writer.WriteString(PropName_VehicleTransportModelTransportTypeName, vehicleTransportModelTransportTypeName);
		}
		string? vehicleTransportModelClusterTransportTransportCategoryName = value.VehicleTransportModelClusterTransportTransportCategoryName;
		if (vehicleTransportModelClusterTransportTransportCategoryName != null)
		{
			writer.WriteString(PropName_VehicleTransportModelClusterTransportTransportCategoryName, vehicleTransportModelClusterTransportTransportCategoryName);
		}
		string? vehicleTransportModelName = value.VehicleTransportModelName;
		if (vehicleTransportModelName != null)
		{
			writer.WriteString(PropName_VehicleTransportModelName, vehicleTransportModelName);
		}
		string? vehicleTransportModelTransportManufacturerName = value.VehicleTransportModelTransportManufacturerName;
		if (vehicleTransportModelTransportManufacturerName != null)
		{
			writer.WriteString(PropName_VehicleTransportModelTransportManufacturerName, vehicleTransportModelTransportManufacturerName);
		}
		string? vehicleLocationCityName = value.VehicleLocationCityName;
		if (vehicleLocationCityName != null)
		{
			writer.WriteString(PropName_VehicleLocationCityName, vehicleLocationCityName);
		}
		decimal? sum = value.Sum;
		if (sum.HasValue)
		{
			writer.WritePropertyName(PropName_Sum);
			JsonSerializer.Serialize(writer, sum, NullableDecimal);
		}
		string? finePayStatusToString = value.FinePayStatusToString;
		if (finePayStatusToString != null)
		{
			writer.WriteString(PropName_FinePayStatusToString, finePayStatusToString);
		}
		FinePayStatusEnum finePayStatus = value.FinePayStatus;
		// The enum is omitted when it equals its zero value, so a status whose underlying value is
		// 0 never shows up in the output. Moving the meaning of 0 to a real status would make that
		// status disappear from the JSON.
		if (!System.Collections.Generic.EqualityComparer<FinePayStatusEnum>.Default.Equals(default(FinePayStatusEnum), finePayStatus))
		{
			writer.WritePropertyName(PropName_FinePayStatus);
			// The enum is written through its own JsonTypeInfo, so whether it comes out as a
			// number or a name depends on the enum converter that Create_FinePayStatusEnum
			// resolves.
			JsonSerializer.Serialize(writer, finePayStatus, FinePayStatusEnum);
		}
		DateTime? date = value.Date;
		if (date.HasValue)
		{
			writer.WritePropertyName(PropName_Date);
			JsonSerializer.Serialize(writer, date, NullableDateTime);
		}
		DateTime? decisionDate = value.DecisionDate;
		if (decisionDate.HasValue)
		{
			writer.WritePropertyName(PropName_DecisionDate);
			JsonSerializer.Serialize(writer, decisionDate, NullableDateTime);
		}
		DateTime? decisionDateDeadline = value.DecisionDateDeadline;
		if (decisionDateDeadline.HasValue)
		{
			writer.WritePropertyName(PropName_DecisionDateDeadline);
			JsonSerializer.Serialize(writer, decisionDateDeadline, NullableDateTime);
		}
		string? uinFromYgibdd = value.UinFromYgibdd;
		if (uinFromYgibdd != null)
		{
			writer.WriteString(PropName_UinFromYgibdd, uinFromYgibdd);
		}
		int driverId = value.DriverId;
		// A DriverId of 0 is omitted, exactly as for Id and VehicleId. An int field cannot
		// distinguish "not set" from a real id of zero in this output.
		if (!System.Collections.Generic.EqualityComparer<int>.Default.Equals(0, driverId))
		{
			writer.WriteNumber(PropName_DriverId, driverId);
		}
		string? typeFineName = value.TypeFineName;
		if (typeFineName != null)
		{
			writer.WriteString(PropName_TypeFineName, typeFineName);
		}
		string? vehicleEntityLinkWithFullName = value.VehicleEntityLinkWithFullName;
		if (vehicleEntityLinkWithFullName != null)
		{
			writer.WriteString(PropName_VehicleEntityLinkWithFullName, vehicleEntityLinkWithFullName);
		}
		string? vehicleFullName = value.VehicleFullName;
		if (vehicleFullName != null)
		{
			writer.WriteString(PropName_VehicleFullName, vehicleFullName);
		}
		string? vehicleModelName = value.VehicleModelName;
		if (vehicleModelName != null)
		{
			writer.WriteString(PropName_VehicleModelName, vehicleModelName);
		}
		string? vehicleGovNumber = value.VehicleGovNumber;
		if (vehicleGovNumber != null)
		{
			writer.WriteString(PropName_VehicleGovNumber, vehicleGovNumber);
		}
		int vehicleId = value.VehicleId;
		if (!System.Collections.Generic.EqualityComparer<int>.Default.Equals(0, vehicleId))
		{
			writer.WriteNumber(PropName_VehicleId, vehicleId);
		}
		string? roadAccidentEntityLink = value.RoadAccidentEntityLink;
		if (roadAccidentEntityLink != null)
		{
			writer.WriteString(PropName_RoadAccidentEntityLink, roadAccidentEntityLink);
		}
		int? number = value.Number;
		if (number.HasValue)
		{
			writer.WritePropertyName(PropName_Number);
			JsonSerializer.Serialize(writer, number, NullableInt32);
		}
		string? comment = value.Comment;
		if (comment != null)
		{
			writer.WriteString(PropName_Comment, comment);
		}
		string? fineFor = value.FineFor;
		if (fineFor != null)
		{
			writer.WriteString(PropName_FineFor, fineFor);
		}
		string? code = value.Code;
		if (code != null)
		{
			writer.WriteString(PropName_Code, code);
		}
		DateTime? discountDate = value.DiscountDate;
		if (discountDate.HasValue)
		{
			writer.WritePropertyName(PropName_DiscountDate);
			JsonSerializer.Serialize(writer, discountDate, NullableDateTime);
		}
		string? ordinanceLink = value.OrdinanceLink;
		if (ordinanceLink != null)
		{
			writer.WriteString(PropName_OrdinanceLink, ordinanceLink);
		}
		string? photoViolationLink = value.PhotoViolationLink;
		if (photoViolationLink != null)
		{
			writer.WriteString(PropName_PhotoViolationLink, photoViolationLink);
		}
		string? payOrderLink = value.PayOrderLink;
		if (payOrderLink != null)
		{
			writer.WriteString(PropName_PayOrderLink, payOrderLink);
		}
		decimal? currentSumWithDiscount = value.CurrentSumWithDiscount;
		if (currentSumWithDiscount.HasValue)
		{
			writer.WritePropertyName(PropName_CurrentSumWithDiscount);
			JsonSerializer.Serialize(writer, currentSumWithDiscount, NullableDecimal);
		}
		DateTime? lastUpdateFineInfo = value.LastUpdateFineInfo;
		if (lastUpdateFineInfo.HasValue)
		{
			writer.WritePropertyName(PropName_LastUpdateFineInfo);
			JsonSerializer.Serialize(writer, lastUpdateFineInfo, NullableDateTime);
		}
		int? paymentOrderId = value.PaymentOrderId;
		if (paymentOrderId.HasValue)
		{
			writer.WritePropertyName(PropName_PaymentOrderId);
			JsonSerializer.Serialize(writer, paymentOrderId, NullableInt32);
		}
		string? paymentOrderEntityUrl = value.PaymentOrderEntityUrl;
		if (paymentOrderEntityUrl != null)
		{
			writer.WriteString(PropName_PaymentOrderEntityUrl, paymentOrderEntityUrl);
		}
		string? responsibleForFineCardUrlLink = value.ResponsibleForFineCardUrlLink;
		if (responsibleForFineCardUrlLink != null)
		{
			writer.WriteString(PropName_ResponsibleForFineCardUrlLink, responsibleForFineCardUrlLink);
		}
		string? responsibleForFineInitials = value.ResponsibleForFineInitials;
		if (responsibleForFineInitials != null)
		{
			writer.WriteString(PropName_ResponsibleForFineInitials, responsibleForFineInitials);
		}
		global::Common.DTO.SimpleDto responsibleForFine = value.ResponsibleForFine;
		if (responsibleForFine != null)
		{
			writer.WritePropertyName(PropName_ResponsibleForFine);
			SimpleDtoSerializeHandler(writer, responsibleForFine);
		}
		bool repeated = value.Repeated;
		// Repeated is written only when true. A false value and an absent key mean the same thing
		// here.
		if (!System.Collections.Generic.EqualityComparer<bool>.Default.Equals(false, repeated))
		{
			writer.WriteBoolean(PropName_Repeated, repeated);
		}
		string? repeatedToString = value.RepeatedToString;
		if (repeatedToString != null)
		{
			writer.WriteString(PropName_RepeatedToString, repeatedToString);
		}
		string? typeOfFineString = value.TypeOfFineString;
		if (typeOfFineString != null)
		{
			writer.WriteString(PropName_TypeOfFineString, typeOfFineString);
		}
		string? kpi = value.KPI;
		if (kpi != null)
		{
			writer.WriteString(PropName_KPI, kpi);
		}
		global::Common.DTO.EmployeeShortDto createdBy = value.CreatedBy;
		if (createdBy != null)
		{
			writer.WritePropertyName(PropName_CreatedBy);
			EmployeeShortDtoSerializeHandler(writer, createdBy);
		}
		int? rideId = value.RideId;
		if (rideId.HasValue)
		{
			writer.WritePropertyName(PropName_RideId);
			JsonSerializer.Serialize(writer, rideId, NullableInt32);
		}
		bool? hasAttempToCreatInvoice = value.HasAttempToCreatInvoice;
		// A bool? is written whenever it has a value, false included. This differs from the plain
		// bool Repeated above, where false is dropped.
		if (hasAttempToCreatInvoice.HasValue)
		{
			writer.WritePropertyName(PropName_HasAttempToCreatInvoice);
			JsonSerializer.Serialize(writer, hasAttempToCreatInvoice, NullableBoolean);
		}
		int? recipientLegalEntityId = value.RecipientLegalEntityId;
		if (recipientLegalEntityId.HasValue)
		{
			writer.WritePropertyName(PropName_RecipientLegalEntityId);
			JsonSerializer.Serialize(writer, recipientLegalEntityId, NullableInt32);
		}
		bool? legalEntityRequisitesFilled = value.LegalEntityRequisitesFilled;
		if (legalEntityRequisitesFilled.HasValue)
		{
			writer.WritePropertyName(PropName_LegalEntityRequisitesFilled);
			JsonSerializer.Serialize(writer, legalEntityRequisitesFilled, NullableBoolean);
		}
		int? invoiceId = value.InvoiceId;
		if (invoiceId.HasValue)
		{
			writer.WritePropertyName(PropName_InvoiceId);
			JsonSerializer.Serialize(writer, invoiceId, NullableInt32);
		}
		string? kbk = value.Kbk;
		if (kbk != null)
		{
			writer.WriteString(PropName_Kbk, kbk);
		}
		string? sts = value.Sts;
		if (sts != null)
		{
			writer.WriteString(PropName_Sts, sts);
		}
		string? offenseLocation = value.OffenseLocation;
		if (offenseLocation != null)
		{
			writer.WriteString(PropName_OffenseLocation, offenseLocation);
		}
		string? gisPodrazdelenie = value.GisPodrazdelenie;
		if (gisPodrazdelenie != null)
		{
			writer.WriteString(PropName_GisPodrazdelenie, gisPodrazdelenie);
		}
		global::Common.DTO.SimpleDto pipelineStatus = value.PipelineStatus;
		if (pipelineStatus != null)
		{
			writer.WritePropertyName(PropName_PipelineStatus);
			SimpleDtoSerializeHandler(writer, pipelineStatus);
		}
		string? pipelineStatusName = value.PipelineStatusName;
		if (pipelineStatusName != null)
		{
			writer.WriteString(PropName_PipelineStatusName, pipelineStatusName);
		}
		string? pipelineStatusPipelineName = value.PipelineStatusPipelineName;
		if (pipelineStatusPipelineName != null)
		{
			writer.WriteString(PropName_PipelineStatusPipelineName, pipelineStatusPipelineName);
		}
		string? pipelineStatusColorHex = value.PipelineStatusColorHex;
		if (pipelineStatusColorHex != null)
		{
			writer.WriteString(PropName_PipelineStatusColorHex, pipelineStatusColorHex);
		}
		bool? pipelineStatusIsEnd = value.PipelineStatusIsEnd;
		if (pipelineStatusIsEnd.HasValue)
		{
			writer.WritePropertyName(PropName_PipelineStatusIsEnd);
			JsonSerializer.Serialize(writer, pipelineStatusIsEnd, NullableBoolean);
		}
		int? pipelineStatusId = value.PipelineStatusId;
		if (pipelineStatusId.HasValue)
		{
			writer.WritePropertyName(PropName_PipelineStatusId);
			JsonSerializer.Serialize(writer, pipelineStatusId, NullableInt32);
		}
		int? pipelineId = value.PipelineId;
		if (pipelineId.HasValue)
		{
			writer.WritePropertyName(PropName_PipelineId);
			JsonSerializer.Serialize(writer, pipelineId, NullableInt32);
		}
		string? pipelineStatusToDo = value.PipelineStatusToDo;
		if (pipelineStatusToDo != null)
		{
			writer.WriteString(PropName_PipelineStatusToDo, pipelineStatusToDo);
		}
		string? shortCardView = value.ShortCardView;
		if (shortCardView != null)
		{
			writer.WriteString(PropName_ShortCardView, shortCardView);
		}
		EntityType entityType = value.EntityType;
		// As with FinePayStatus, an EntityType equal to its zero value produces no key.
		if (!System.Collections.Generic.EqualityComparer<EntityType>.Default.Equals(default(EntityType), entityType))
		{
			writer.WritePropertyName(PropName_EntityType);
			JsonSerializer.Serialize(writer, entityType, EntityType);
		}
		string? entityTypeToString = value.EntityTypeToString;
		if (entityTypeToString != null)
		{
			writer.WriteString(PropName_EntityTypeToString, entityTypeToString);
		}
		DateTime? statusChangedOn = value.StatusChangedOn;
		if (statusChangedOn.HasValue)
		{
			writer.WritePropertyName(PropName_StatusChangedOn);
			JsonSerializer.Serialize(writer, statusChangedOn, NullableDateTime);
		}
		string? statusChangedBy = value.StatusChangedBy;
		if (statusChangedBy != null)
		{
			writer.WriteString(PropName_StatusChangedBy, statusChangedBy);
		}
		// Id, Text, EntityLink and EntityUrl come last, after all the FineDto-specific fields. The
		// same names appear at the end of SimpleDtoSerializeHandler, which suggests they come from
		// a shared base. The key order follows this code, not the declaration order.
		int id = value.Id;
		if (!System.Collections.Generic.EqualityComparer<int>.Default.Equals(0, id))
		{
			writer.WriteNumber(PropName_Id, id);
		}
		string? text = value.Text;
		if (text != null)
		{
			writer.WriteString(PropName_Text, text);
		}
		string? entityLink = value.EntityLink;
		if (entityLink != null)
		{
			writer.WriteString(PropName_EntityLink, entityLink);
		}
		string? entityUrl = value.EntityUrl;
		if (entityUrl != null)
		{
			writer.WriteString(PropName_EntityUrl, entityUrl);
		}
		// Every WriteStartObject must be matched by this call. An early return between the two
		// would leave the writer in an invalid state.
		writer.WriteEndObject();
	}

	/// <summary>
	/// Builds the metadata for SimpleDto. If the options supply a runtime custom converter for the
	/// type, that converter wins and the generated handlers below are not used.
	/// </summary>
	private JsonTypeInfo<global::Common.DTO.SimpleDto> Create_SimpleDto(JsonSerializerOptions options)
	{
		if (!TryGetTypeInfoForRuntimeCustomConverter<global::Common.DTO.SimpleDto>(options, out JsonTypeInfo<global::Common.DTO.SimpleDto> jsonTypeInfo))
		{
			JsonObjectInfoValues<global::Common.DTO.SimpleDto> info = new JsonObjectInfoValues<global::Common.DTO.SimpleDto>
			{
				// Deserialization requires a parameterless constructor. Properties are then filled
				// through the setters given in SimpleDtoPropInit.
				ObjectCreator = () => new global::Common.DTO.SimpleDto(),
				ObjectWithParameterizedConstructorCreator = null,
				PropertyMetadataInitializer = (JsonSerializerContext _) => SimpleDtoPropInit(options),
				ConstructorParameterMetadataInitializer = null,
				ConstructorAttributeProviderFactory = () => typeof(global::Common.DTO.SimpleDto).GetConstructor(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, System.Array.Empty<Type>(), null),
				SerializeHandler = SimpleDtoSerializeHandler
			};
			jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, info);
			// Null NumberHandling means the options-level setting applies rather than a per-type
			// override.
			jsonTypeInfo.NumberHandling = default(JsonNumberHandling?);
		}
		// This is set on both paths, including the converter path, so that the type info reports
		// this context as the resolver that produced it.
		jsonTypeInfo.OriginatingResolver = this;
		return jsonTypeInfo;
	}

	/// <summary>
	/// Seven entries: Name, Id, Text, IdToString, EntityLink, EntityUrl and IsNew. The array length
	/// must match the number of entries filled below. Changing the order changes the property order
	/// used by metadata-based serialization.
	/// </summary>
	private static JsonPropertyInfo[] SimpleDtoPropInit(JsonSerializerOptions options)
	{
		JsonPropertyInfo[] array = new JsonPropertyInfo[7];
		JsonPropertyInfoValues<string> info = new JsonPropertyInfoValues<string>
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = true,
			DeclaringType = typeof(global::Common.DTO.SimpleDto),
			Converter = null,
			Getter = delegate(object obj)
			{
				global::Common.DTO.SimpleDto simpleDto = (global::Common.DTO.SimpleDto)obj;
				return simpleDto.Name;
			},
			Setter = delegate(object obj, string? value)
			{
				global::Common.DTO.SimpleDto simpleDto = (global::Common.DTO.SimpleDto)obj;
				simpleDto.Name = value;
			},
			IgnoreCondition = default(JsonIgnoreCondition?),
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = default(JsonNumberHandling?),
			PropertyName = "Name",
			JsonPropertyName = null,
			AttributeProviderFactory = () => typeof(global::Common.DTO.SimpleDto).GetProperty("Name", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(string), System.Array.Empty<Type>(), null)
		};
		array[0] = JsonMetadataServices.CreatePropertyInfo(options, info);
		// The nullability flags mark Name as non-nullable for get and set. Under
		// RespectNullableAnnotations, reading or writing null for it would then be rejected.
		array[0].IsGetNullable = false;
		array[0].IsSetNullable = false;
		JsonPropertyInfoValues<int> info2 = new JsonPropertyInfoValues<int>
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = true,
			DeclaringType = typeof(BaseDto),
			Converter = null,
			Getter = delegate(object obj)
			{
				BaseDto baseDto = (BaseDto)obj;
				return baseDto.Id;
			},
			Setter = delegate(object obj, int value)
			{
				BaseDto baseDto = (BaseDto)obj;
				baseDto.Id = value;
			},
			IgnoreCondition = default(JsonIgnoreCondition?),
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = default(JsonNumberHandling?),
			PropertyName = "Id",
			JsonPropertyName = null,
			AttributeProviderFactory = () => typeof(BaseDto).GetProperty("Id", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(int), System.Array.Empty<Type>(), null)
		};
		array[1] = JsonMetadataServices.CreatePropertyInfo(options, info2);
		JsonPropertyInfoValues<string> info3 = new JsonPropertyInfoValues<string>
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = true,
			DeclaringType = typeof(BaseDto),
			Converter = null,
			Getter = delegate(object obj)
			{
				BaseDto baseDto = (BaseDto)obj;
				// Text has a getter but no setter, so it is written on output and ignored when
				// reading.
				return baseDto.Text;
			},
			Setter = null,
			IgnoreCondition = default(JsonIgnoreCondition?),
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = default(JsonNumberHandling?),
			PropertyName = "Text",
			JsonPropertyName = null,
			AttributeProviderFactory = () => typeof(BaseDto).GetProperty("Text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(string), System.Array.Empty<Type>(), null)
		};
		array[2] = JsonMetadataServices.CreatePropertyInfo(options, info3);
		array[2].IsGetNullable = false;
		JsonPropertyInfoValues<string> info4 = new JsonPropertyInfoValues<string>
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
			NumberHandling = default(JsonNumberHandling?),
			PropertyName = "IdToString",
			JsonPropertyName = null,
			AttributeProviderFactory = () => typeof(BaseDto).GetProperty("IdToString", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(string), System.Array.Empty<Type>(), null)
		};
		array[3] = JsonMetadataServices.CreatePropertyInfo(options, info4);
		array[3].IsGetNullable = false;
		JsonPropertyInfoValues<string> info5 = new JsonPropertyInfoValues<string>
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = true,
			DeclaringType = typeof(BaseDto),
			Converter = null,
			Getter = delegate(object obj)
			{
				BaseDto baseDto = (BaseDto)obj;
				return baseDto.EntityLink;
			},
			Setter = delegate(object obj, string? value)
			{
				BaseDto baseDto = (BaseDto)obj;
				baseDto.EntityLink = value;
			},
			IgnoreCondition = default(JsonIgnoreCondition?),
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = default(JsonNumberHandling?),
			PropertyName = "EntityLink",
			JsonPropertyName = null,
			AttributeProviderFactory = () => typeof(BaseDto).GetProperty("EntityLink", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(string), System.Array.Empty<Type>(), null)
		};
		array[4] = JsonMetadataServices.CreatePropertyInfo(options, info5);
		array[4].IsGetNullable = false;
		array[4].IsSetNullable = false;
		JsonPropertyInfoValues<string> info6 = new JsonPropertyInfoValues<string>
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = true,
			DeclaringType = typeof(BaseDto),
			Converter = null,
			Getter = delegate(object obj)
			{
				BaseDto baseDto = (BaseDto)obj;
				return baseDto.EntityUrl;
			},
			Setter = delegate(object obj, string? value)
			{
				BaseDto baseDto = (BaseDto)obj;
				baseDto.EntityUrl = value;
			},
			IgnoreCondition = default(JsonIgnoreCondition?),
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = default(JsonNumberHandling?),
			PropertyName = "EntityUrl",
			JsonPropertyName = null,
			AttributeProviderFactory = () => typeof(BaseDto).GetProperty("EntityUrl", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(string), System.Array.Empty<Type>(), null)
		};
		array[5] = JsonMetadataServices.CreatePropertyInfo(options, info6);
		array[5].IsGetNullable = false;
		array[5].IsSetNullable = false;
		JsonPropertyInfoValues<bool> info7 = new JsonPropertyInfoValues<bool>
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
			NumberHandling = default(JsonNumberHandling?),
			PropertyName = "IsNew",
			JsonPropertyName = null,
			AttributeProviderFactory = () => typeof(BaseDto).GetProperty("IsNew", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(bool), System.Array.Empty<Type>(), null)
		};
		array[6] = JsonMetadataServices.CreatePropertyInfo(options, info7);
		return array;
	}

	/// <summary>
	/// Fast-path writer for SimpleDto, used both on its own and for nested members of FineDto. It
	/// follows the same omission rules: strings are dropped when null and Id is dropped when 0.
	/// IdToString and IsNew are never written.
	/// </summary>
	private void SimpleDtoSerializeHandler(Utf8JsonWriter writer, global::Common.DTO.SimpleDto? value)
	{
		if (value == null)
		{
			writer.WriteNullValue();
			return;
		}
		writer.WriteStartObject();
		string? name = value.Name;
		if (name != null)
		{
			writer.WriteString(PropName_Name, name);
		}
		int id = value.Id;
		if (!System.Collections.Generic.EqualityComparer<int>.Default.Equals(0, id))
		{
			writer.WriteNumber(PropName_Id, id);
		}
		string? text = value.Text;
		if (text != null)
		{
			writer.WriteString(PropName_Text, text);
		}
		string? entityLink = value.EntityLink;
		if (entityLink != null)
		{
			writer.WriteString(PropName_EntityLink, entityLink);
		}
		string? entityUrl = value.EntityUrl;
		if (entityUrl != null)
		{
			writer.WriteString(PropName_EntityUrl, entityUrl);
		}
		writer.WriteEndObject();
	}

	/// <summary>
	/// Lazily cached: the first access asks the options for the type info and stores it, and later
	/// accesses reuse the cached value. Concurrent first accesses may each resolve it, but every
	/// call yields an equivalent result.
	/// </summary>
	public JsonTypeInfo<EntityType> EntityType => _EntityType ?? (_EntityType = (JsonTypeInfo<EntityType>)(object)base.Options.GetTypeInfo(typeof(EntityType)));

	private JsonTypeInfo<EntityType> Create_EntityType(JsonSerializerOptions options)
	{
		if (!TryGetTypeInfoForRuntimeCustomConverter<EntityType>(options, out JsonTypeInfo<EntityType> jsonTypeInfo))
		{
			// Without a custom converter, EntityType uses the library's enum converter as
			// configured by the options.
			jsonTypeInfo = JsonMetadataServices.CreateValueInfo<EntityType>(options, JsonMetadataServices.GetEnumConverter<EntityType>(options));
		}
		jsonTypeInfo.OriginatingResolver = this;
		return jsonTypeInfo;
	}

	public JsonTypeInfo<FinePayStatusEnum> FinePayStatusEnum => _FinePayStatusEnum ?? (_FinePayStatusEnum = (JsonTypeInfo<FinePayStatusEnum>)(object)base.Options.GetTypeInfo(typeof(FinePayStatusEnum)));

	private JsonTypeInfo<FinePayStatusEnum> Create_FinePayStatusEnum(JsonSerializerOptions options)
	{
		if (!TryGetTypeInfoForRuntimeCustomConverter<FinePayStatusEnum>(options, out JsonTypeInfo<FinePayStatusEnum> jsonTypeInfo))
		{
			// Same rule as for EntityType: a runtime custom converter takes precedence over the
			// default enum converter.
			jsonTypeInfo = JsonMetadataServices.CreateValueInfo<FinePayStatusEnum>(options, JsonMetadataServices.GetEnumConverter<FinePayStatusEnum>(options));
		}
		jsonTypeInfo.OriginatingResolver = this;
		return jsonTypeInfo;
	}
}
