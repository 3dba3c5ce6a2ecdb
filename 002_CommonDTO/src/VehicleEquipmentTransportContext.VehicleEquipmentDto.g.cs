namespace Common.DTO;

using Common.Enums;

using System;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

internal sealed partial class VehicleEquipmentTransportContext : JsonSerializerContext
{
	/// <summary>
	/// Builds the System.Text.Json metadata for every serialized member of VehicleEquipmentDto,
	/// including the members it inherits from PipelineEntityDto and BaseDto. Each entry pairs a
	/// member name with static getter and setter delegates, so reading and writing go through plain
	/// property access and never through reflection. The only reflection left is in
	/// AttributeProviderFactory, which looks the property up by name when its attributes are asked
	/// for. Renaming, retyping or removing a property on any of the three classes without
	/// regenerating this method will either break the build, since the lambdas name the member
	/// directly, or leave that lookup returning null.
	/// </summary>
	static JsonPropertyInfo[] VehicleEquipmentDtoPropInit(JsonSerializerOptions e)
	{
		// The array size must match the number of entries filled below, 0 through 54. Resizing it
		// without adding or dropping a matching entry leaves a null slot or throws
		// IndexOutOfRangeException.
		JsonPropertyInfo[] r = new JsonPropertyInfo[55];

		JsonPropertyInfoValues<string> i0 = new()
		{
			IsProperty = true,
			IsPublic  = true,
			IsVirtual = false,
			DeclaringType = typeof(VehicleEquipmentDto),
			Converter = null,
			Getter = static obj => ((VehicleEquipmentDto)obj).CreatedByCardUrlLink,
			Setter = static (obj, value) => ((VehicleEquipmentDto)obj).CreatedByCardUrlLink = value,
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "CreatedByCardUrlLink",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(VehicleEquipmentDto).GetProperty("CreatedByCardUrlLink", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, returnType: typeof(string), types: Array.Empty<Type>(), modifiers: null),
		};
		// Setting IsGetNullable and IsSetNullable to false marks the string as a non-nullable
		// reference. With JsonSerializerOptions.RespectNullableAnnotations turned on, writing a
		// null value or reading a JSON null for this member then throws. With that option off, as
		// it is by default, both flags are ignored. The same pair is set on every string property
		// declared without a question mark.
		r[0] = JsonMetadataServices.CreatePropertyInfo<string>(e, i0);
		r[0].IsGetNullable = false;
		r[0].IsSetNullable = false;

		JsonPropertyInfoValues<string> i1 = new()
		{
			IsProperty = true,
			IsPublic  = true,
			IsVirtual = false,
			DeclaringType = typeof(VehicleEquipmentDto),
			Converter = null,
			Getter = static obj => ((VehicleEquipmentDto)obj).CreatedByInitials,
			Setter = static (obj, value) => ((VehicleEquipmentDto)obj).CreatedByInitials = value,
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "CreatedByInitials",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(VehicleEquipmentDto).GetProperty("CreatedByInitials", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, returnType: typeof(string), types: Array.Empty<Type>(), modifiers: null),
		};
		r[1] = JsonMetadataServices.CreatePropertyInfo<string>(e, i1);
		r[1].IsGetNullable = false;
		r[1].IsSetNullable = false;

		JsonPropertyInfoValues<DateTime> i2 = new()
		{
			IsProperty = true,
			IsPublic  = true,
			IsVirtual = false,
			DeclaringType = typeof(VehicleEquipmentDto),
			Converter = null,
			Getter = static obj => ((VehicleEquipmentDto)obj).CreatedOn,
			Setter = static (obj, value) => ((VehicleEquipmentDto)obj).CreatedOn = value,
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "CreatedOn",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(VehicleEquipmentDto).GetProperty("CreatedOn", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, returnType: typeof(DateTime), types: Array.Empty<Type>(), modifiers: null),
		};
		// No nullability flags are set for value types such as DateTime, int, or the enums. Their
		// own type already decides whether null is allowed. A JSON null fails for DateTime and is
		// accepted for DateTime?.
		r[2] = JsonMetadataServices.CreatePropertyInfo<DateTime>(e, i2);

		JsonPropertyInfoValues<SimpleDto> i3 = new()
		{
			IsProperty = true,
			IsPublic  = true,
			IsVirtual = false,
			DeclaringType = typeof(VehicleEquipmentDto),
			Converter = null,
			Getter = static obj => ((VehicleEquipmentDto)obj).Vehicle,
			Setter = static (obj, value) => ((VehicleEquipmentDto)obj).Vehicle = value,
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "Vehicle",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(VehicleEquipmentDto).GetProperty("Vehicle", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, returnType: typeof(SimpleDto), types: Array.Empty<Type>(), modifiers: null),
		};
		// SimpleDto members get no nullability flags, so null is written and read for them
		// regardless of RespectNullableAnnotations.
		r[3] = JsonMetadataServices.CreatePropertyInfo<SimpleDto>(e, i3);

		JsonPropertyInfoValues<string> i4 = new()
		{
			IsProperty = true,
			IsPublic  = true,
			IsVirtual = false,
			DeclaringType = typeof(VehicleEquipmentDto),
			Converter = null,
			Getter = static obj => ((VehicleEquipmentDto)obj).VehicleEntityLinkWithFullName,
			Setter = static (obj, value) => ((VehicleEquipmentDto)obj).VehicleEntityLinkWithFullName = value,
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "VehicleEntityLinkWithFullName",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(VehicleEquipmentDto).GetProperty("VehicleEntityLinkWithFullName", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, returnType: typeof(string), types: Array.Empty<Type>(), modifiers: null),
		};
		r[4] = JsonMetadataServices.CreatePropertyInfo<string>(e, i4);
		r[4].IsGetNullable = false;
		r[4].IsSetNullable = false;

		JsonPropertyInfoValues<string> i5 = new()
		{
			IsProperty = true,
			IsPublic  = true,
			IsVirtual = false,
			DeclaringType = typeof(VehicleEquipmentDto),
			Converter = null,
			Getter = static obj => ((VehicleEquipmentDto)obj).VehicleFullName,
			Setter = static (obj, value) => ((VehicleEquipmentDto)obj).VehicleFullName = value,
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "VehicleFullName",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(VehicleEquipmentDto).GetProperty("VehicleFullName", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, returnType: typeof(string), types: Array.Empty<Type>(), modifiers: null),
		};
		r[5] = JsonMetadataServices.CreatePropertyInfo<string>(e, i5);
		r[5].IsGetNullable = false;
		r[5].IsSetNullable = false;

		JsonPropertyInfoValues<string> i6 = new()
		{
			IsProperty = true,
			IsPublic  = true,
			IsVirtual = false,
			DeclaringType = typeof(VehicleEquipmentDto),
			Converter = null,
			Getter = static obj => ((VehicleEquipmentDto)obj).VehicleTransportModelTransportTypeName,
			Setter = static (obj, value) => ((VehicleEquipmentDto)obj).VehicleTransportModelTransportTypeName = value,
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "VehicleTransportModelTransportTypeName",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(VehicleEquipmentDto).GetProperty("VehicleTransportModelTransportTypeName", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, returnType: typeof(string), types: Array.Empty<Type>(), modifiers: null),
		};
		r[6] = JsonMetadataServices.CreatePropertyInfo<string>(e, i6);
		r[6].IsGetNullable = false;
		r[6].IsSetNullable = false;

		JsonPropertyInfoValues<string> i7 = new()
		{
			IsProperty = true,
			IsPublic  = true,
			IsVirtual = false,
			DeclaringType = typeof(VehicleEquipmentDto),
			Converter = null,
			Getter = static obj => ((VehicleEquipmentDto)obj).VehicleTransportModelClusterTransportTransportCategoryName,
			Setter = static (obj, value) => ((VehicleEquipmentDto)obj).VehicleTransportModelClusterTransportTransportCategoryName = value,
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "VehicleTransportModelClusterTransportTransportCategoryName",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(VehicleEquipmentDto).GetProperty("VehicleTransportModelClusterTransportTransportCategoryName", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, returnType: typeof(string), types: Array.Empty<Type>(), modifiers: null),
		};
		r[7] = JsonMetadataServices.CreatePropertyInfo<string>(e, i7);
		r[7].IsGetNullable = false;
		r[7].IsSetNullable = false;

		JsonPropertyInfoValues<string> i8 = new()
		{
			IsProperty = true,
			IsPublic  = true,
			IsVirtual = false,
			DeclaringType = typeof(VehicleEquipmentDto),
			Converter = null,
			Getter = static obj => ((VehicleEquipmentDto)obj).VehicleTransportModelName,
			Setter = static (obj, value) => ((VehicleEquipmentDto)obj).VehicleTransportModelName = value,
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "VehicleTransportModelName",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(VehicleEquipmentDto).GetProperty("VehicleTransportModelName", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, returnType: typeof(string), types: Array.Empty<Type>(), modifiers: null),
		};
		r[8] = JsonMetadataServices.CreatePropertyInfo<string>(e, i8);
		r[8].IsGetNullable = false;
		r[8].IsSetNullable = false;

		JsonPropertyInfoValues<string> i9 = new()
		{
			IsProperty = true,
			IsPublic  = true,
			IsVirtual = false,
			DeclaringType = typeof(VehicleEquipmentDto),
			Converter = null,
			Getter = static obj => ((VehicleEquipmentDto)obj).VehicleTransportModelTransportManufacturerName,
			Setter = static (obj, value) => ((VehicleEquipmentDto)obj).VehicleTransportModelTransportManufacturerName = value,
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "VehicleTransportModelTransportManufacturerName",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(VehicleEquipmentDto).GetProperty("VehicleTransportModelTransportManufacturerName", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, returnType: typeof(string), types: Array.Empty<Type>(), modifiers: null),
		};
		r[9] = JsonMetadataServices.CreatePropertyInfo<string>(e, i9);
		r[9].IsGetNullable = false;
		r[9].IsSetNullable = false;

		JsonPropertyInfoValues<string> i10 = new()
		{
			IsProperty = true,
			IsPublic  = true,
			IsVirtual = false,
			DeclaringType = typeof(VehicleEquipmentDto),
			Converter = null,
			Getter = static obj => ((VehicleEquipmentDto)obj).VehicleLocationCityName,
			Setter = static (obj, value) => ((VehicleEquipmentDto)obj).VehicleLocationCityName = value,
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "VehicleLocationCityName",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(VehicleEquipmentDto).GetProperty("VehicleLocationCityName", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, returnType: typeof(string), types: Array.Empty<Type>(), modifiers: null),
		};
		r[10] = JsonMetadataServices.CreatePropertyInfo<string>(e, i10);
		r[10].IsGetNullable = false;
		r[10].IsSetNullable = false;

		JsonPropertyInfoValues<string> i11 = new()
		{
			IsProperty = true,
			IsPublic  = true,
			IsVirtual = false,
			DeclaringType = typeof(VehicleEquipmentDto),
			Converter = null,
			Getter = static obj => ((VehicleEquipmentDto)obj).VehicleEquipmentByCategoryTypeVehicleEquipmentCategoryName,
			Setter = static (obj, value) => ((VehicleEquipmentDto)obj).VehicleEquipmentByCategoryTypeVehicleEquipmentCategoryName = value,
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "VehicleEquipmentByCategoryTypeVehicleEquipmentCategoryName",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(VehicleEquipmentDto).GetProperty("VehicleEquipmentByCategoryTypeVehicleEquipmentCategoryName", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, returnType: typeof(string), types: Array.Empty<Type>(), modifiers: null),
		};
		r[11] = JsonMetadataServices.CreatePropertyInfo<string>(e, i11);
		r[11].IsGetNullable = false;
		r[11].IsSetNullable = false;

		JsonPropertyInfoValues<string> i12 = new()
		{
			IsProperty = true,
			IsPublic  = true,
			IsVirtual = false,
			DeclaringType = typeof(VehicleEquipmentDto),
			Converter = null,
			Getter = static obj => ((VehicleEquipmentDto)obj).VehicleEquipmentByCategoryTypeVehicleEquipmentTypeName,
			Setter = static (obj, value) => ((VehicleEquipmentDto)obj).VehicleEquipmentByCategoryTypeVehicleEquipmentTypeName = value,
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "VehicleEquipmentByCategoryTypeVehicleEquipmentTypeName",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(VehicleEquipmentDto).GetProperty("VehicleEquipmentByCategoryTypeVehicleEquipmentTypeName", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, returnType: typeof(string), types: Array.Empty<Type>(), modifiers: null),
		};
		r[12] = JsonMetadataServices.CreatePropertyInfo<string>(e, i12);
		r[12].IsGetNullable = false;
		r[12].IsSetNullable = false;

		JsonPropertyInfoValues<int> i13 = new()
		{
			IsProperty = true,
			IsPublic  = true,
			IsVirtual = false,
			DeclaringType = typeof(VehicleEquipmentDto),
			Converter = null,
			Getter = static obj => ((VehicleEquipmentDto)obj).VehicleEquipmentByCategoryTypeSequenceNumber,
			Setter = static (obj, value) => ((VehicleEquipmentDto)obj).VehicleEquipmentByCategoryTypeSequenceNumber = value,
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "VehicleEquipmentByCategoryTypeSequenceNumber",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(VehicleEquipmentDto).GetProperty("VehicleEquipmentByCategoryTypeSequenceNumber", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, returnType: typeof(int), types: Array.Empty<Type>(), modifiers: null),
		};
		r[13] = JsonMetadataServices.CreatePropertyInfo<int>(e, i13);

		JsonPropertyInfoValues<int?> i14 = new()
		{
			IsProperty = true,
			IsPublic  = true,
			IsVirtual = false,
			DeclaringType = typeof(VehicleEquipmentDto),
			Converter = null,
			Getter = static obj => ((VehicleEquipmentDto)obj).VehicleEquipmentByCategoryTypeVehicleEquipmentTypePrice,
			Setter = static (obj, value) => ((VehicleEquipmentDto)obj).VehicleEquipmentByCategoryTypeVehicleEquipmentTypePrice = value,
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "VehicleEquipmentByCategoryTypeVehicleEquipmentTypePrice",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(VehicleEquipmentDto).GetProperty("VehicleEquipmentByCategoryTypeVehicleEquipmentTypePrice", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, returnType: typeof(int?), types: Array.Empty<Type>(), modifiers: null),
		};
		// The int? price accepts null, which stays distinct from a price of 0.
		r[14] = JsonMetadataServices.CreatePropertyInfo<int?>(e, i14);

		JsonPropertyInfoValues<string> i15 = new()
		{
			IsProperty = true,
			IsPublic  = true,
			IsVirtual = false,
			DeclaringType = typeof(VehicleEquipmentDto),
			Converter = null,
			Getter = static obj => ((VehicleEquipmentDto)obj).VehicleEquipmentByCategoryTypeVehicleEquipmentTypeLink,
			Setter = static (obj, value) => ((VehicleEquipmentDto)obj).VehicleEquipmentByCategoryTypeVehicleEquipmentTypeLink = value,
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "VehicleEquipmentByCategoryTypeVehicleEquipmentTypeLink",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(VehicleEquipmentDto).GetProperty("VehicleEquipmentByCategoryTypeVehicleEquipmentTypeLink", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, returnType: typeof(string), types: Array.Empty<Type>(), modifiers: null),
		};
		// Unlike the other strings in this class, no nullability flags are set here, so this link
		// may be null on read and on write.
		r[15] = JsonMetadataServices.CreatePropertyInfo<string>(e, i15);

		JsonPropertyInfoValues<YesNoUnknown> i16 = new()
		{
			IsProperty = true,
			IsPublic  = true,
			IsVirtual = false,
			DeclaringType = typeof(VehicleEquipmentDto),
			Converter = null,
			Getter = static obj => ((VehicleEquipmentDto)obj).Available,
			Setter = static (obj, value) => ((VehicleEquipmentDto)obj).Available = value,
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "Available",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(VehicleEquipmentDto).GetProperty("Available", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, returnType: typeof(YesNoUnknown), types: Array.Empty<Type>(), modifiers: null),
		};
		// No Converter and no NumberHandling are given, so the enum is handled by whatever the
		// options supply. With no string enum converter registered, it is written as its
		// underlying number.
		r[16] = JsonMetadataServices.CreatePropertyInfo<YesNoUnknown>(e, i16);

		JsonPropertyInfoValues<string> i17 = new()
		{
			IsProperty = true,
			IsPublic  = true,
			IsVirtual = false,
			DeclaringType = typeof(VehicleEquipmentDto),
			Converter = null,
			Getter = static obj => ((VehicleEquipmentDto)obj).AvailableToString,
			Setter = static (obj, value) => ((VehicleEquipmentDto)obj).AvailableToString = value,
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "AvailableToString",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(VehicleEquipmentDto).GetProperty("AvailableToString", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, returnType: typeof(string), types: Array.Empty<Type>(), modifiers: null),
		};
		r[17] = JsonMetadataServices.CreatePropertyInfo<string>(e, i17);
		r[17].IsGetNullable = false;
		r[17].IsSetNullable = false;

		JsonPropertyInfoValues<string> i18 = new()
		{
			IsProperty = true,
			IsPublic  = true,
			IsVirtual = false,
			DeclaringType = typeof(VehicleEquipmentDto),
			Converter = null,
			Getter = static obj => ((VehicleEquipmentDto)obj).AvailableColor,
			Setter = static (obj, value) => ((VehicleEquipmentDto)obj).AvailableColor = value,
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "AvailableColor",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(VehicleEquipmentDto).GetProperty("AvailableColor", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, returnType: typeof(string), types: Array.Empty<Type>(), modifiers: null),
		};
		r[18] = JsonMetadataServices.CreatePropertyInfo<string>(e, i18);
		r[18].IsGetNullable = false;
		r[18].IsSetNullable = false;

		JsonPropertyInfoValues<YesNoUnknown> i19 = new()
		{
			IsProperty = true,
			IsPublic  = true,
			IsVirtual = false,
			DeclaringType = typeof(VehicleEquipmentDto),
			Converter = null,
			Getter = static obj => ((VehicleEquipmentDto)obj).NeedEquip,
			Setter = static (obj, value) => ((VehicleEquipmentDto)obj).NeedEquip = value,
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "NeedEquip",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(VehicleEquipmentDto).GetProperty("NeedEquip", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, returnType: typeof(YesNoUnknown), types: Array.Empty<Type>(), modifiers: null),
		};
		r[19] = JsonMetadataServices.CreatePropertyInfo<YesNoUnknown>(e, i19);

		JsonPropertyInfoValues<string> i20 = new()
		{
			IsProperty = true,
			IsPublic  = true,
			IsVirtual = false,
			DeclaringType = typeof(VehicleEquipmentDto),
			Converter = null,
			Getter = static obj => ((VehicleEquipmentDto)obj).NeedEquipToString,
			Setter = static (obj, value) => ((VehicleEquipmentDto)obj).NeedEquipToString = value,
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "NeedEquipToString",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(VehicleEquipmentDto).GetProperty("NeedEquipToString", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, returnType: typeof(string), types: Array.Empty<Type>(), modifiers: null),
		};
		r[20] = JsonMetadataServices.CreatePropertyInfo<string>(e, i20);
		r[20].IsGetNullable = false;
		r[20].IsSetNullable = false;

		JsonPropertyInfoValues<string> i21 = new()
		{
			IsProperty = true,
			IsPublic  = true,
			IsVirtual = false,
			DeclaringType = typeof(VehicleEquipmentDto),
			Converter = null,
			Getter = static obj => ((VehicleEquipmentDto)obj).NeedEquipColor,
			Setter = static (obj, value) => ((VehicleEquipmentDto)obj).NeedEquipColor = value,
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "NeedEquipColor",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(VehicleEquipmentDto).GetProperty("NeedEquipColor", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, returnType: typeof(string), types: Array.Empty<Type>(), modifiers: null),
		};
		r[21] = JsonMetadataServices.CreatePropertyInfo<string>(e, i21);
		r[21].IsGetNullable = false;
		r[21].IsSetNullable = false;

		JsonPropertyInfoValues<string> i22 = new()
		{
			IsProperty = true,
			IsPublic  = true,
			IsVirtual = false,
			DeclaringType = typeof(VehicleEquipmentDto),
			Converter = null,
			Getter = static obj => ((VehicleEquipmentDto)obj).CheckedByCardUrlLink,
			Setter = static (obj, value) => ((VehicleEquipmentDto)obj).CheckedByCardUrlLink = value,
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "CheckedByCardUrlLink",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(VehicleEquipmentDto).GetProperty("CheckedByCardUrlLink", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, returnType: typeof(string), types: Array.Empty<Type>(), modifiers: null),
		};
		r[22] = JsonMetadataServices.CreatePropertyInfo<string>(e, i22);
		r[22].IsGetNullable = false;
		r[22].IsSetNullable = false;

		JsonPropertyInfoValues<string> i23 = new()
		{
			IsProperty = true,
			IsPublic  = true,
			IsVirtual = false,
			DeclaringType = typeof(VehicleEquipmentDto),
			Converter = null,
			Getter = static obj => ((VehicleEquipmentDto)obj).CheckedByInitials,
			Setter = static (obj, value) => ((VehicleEquipmentDto)obj).CheckedByInitials = value,
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "CheckedByInitials",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(VehicleEquipmentDto).GetProperty("CheckedByInitials", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, returnType: typeof(string), types: Array.Empty<Type>(), modifiers: null),
		};
		r[23] = JsonMetadataServices.CreatePropertyInfo<string>(e, i23);
		r[23].IsGetNullable = false;
		r[23].IsSetNullable = false;

		JsonPropertyInfoValues<DateTime?> i24 = new()
		{
			IsProperty = true,
			IsPublic  = true,
			IsVirtual = false,
			DeclaringType = typeof(VehicleEquipmentDto),
			Converter = null,
			Getter = static obj => ((VehicleEquipmentDto)obj).CheckedOn,
			Setter = static (obj, value) => ((VehicleEquipmentDto)obj).CheckedOn = value,
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "CheckedOn",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(VehicleEquipmentDto).GetProperty("CheckedOn", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, returnType: typeof(DateTime?), types: Array.Empty<Type>(), modifiers: null),
		};
		r[24] = JsonMetadataServices.CreatePropertyInfo<DateTime?>(e, i24);

		JsonPropertyInfoValues<SimpleDto> i25 = new()
		{
			IsProperty = true,
			IsPublic  = true,
			IsVirtual = false,
			DeclaringType = typeof(VehicleEquipmentDto),
			Converter = null,
			Getter = static obj => ((VehicleEquipmentDto)obj).VehicleEquipmentByCategoryType,
			Setter = static (obj, value) => ((VehicleEquipmentDto)obj).VehicleEquipmentByCategoryType = value,
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "VehicleEquipmentByCategoryType",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(VehicleEquipmentDto).GetProperty("VehicleEquipmentByCategoryType", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, returnType: typeof(SimpleDto), types: Array.Empty<Type>(), modifiers: null),
		};
		r[25] = JsonMetadataServices.CreatePropertyInfo<SimpleDto>(e, i25);

		JsonPropertyInfoValues<string> i26 = new()
		{
			IsProperty = true,
			IsPublic  = true,
			IsVirtual = false,
			DeclaringType = typeof(VehicleEquipmentDto),
			Converter = null,
			Getter = static obj => ((VehicleEquipmentDto)obj).PriorityName,
			Setter = static (obj, value) => ((VehicleEquipmentDto)obj).PriorityName = value,
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "PriorityName",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(VehicleEquipmentDto).GetProperty("PriorityName", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, returnType: typeof(string), types: Array.Empty<Type>(), modifiers: null),
		};
		r[26] = JsonMetadataServices.CreatePropertyInfo<string>(e, i26);
		r[26].IsGetNullable = false;
		r[26].IsSetNullable = false;

		JsonPropertyInfoValues<SimpleDto> i27 = new()
		{
			IsProperty = true,
			IsPublic  = true,
			IsVirtual = false,
			DeclaringType = typeof(VehicleEquipmentDto),
			Converter = null,
			Getter = static obj => ((VehicleEquipmentDto)obj).Priority,
			Setter = static (obj, value) => ((VehicleEquipmentDto)obj).Priority = value,
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "Priority",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(VehicleEquipmentDto).GetProperty("Priority", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, returnType: typeof(SimpleDto), types: Array.Empty<Type>(), modifiers: null),
		};
		r[27] = JsonMetadataServices.CreatePropertyInfo<SimpleDto>(e, i27);

		JsonPropertyInfoValues<int> i28 = new()
		{
			IsProperty = true,
			IsPublic  = true,
			IsVirtual = false,
			DeclaringType = typeof(VehicleEquipmentDto),
			Converter = null,
			Getter = static obj => ((VehicleEquipmentDto)obj).PriorityPriority,
			Setter = static (obj, value) => ((VehicleEquipmentDto)obj).PriorityPriority = value,
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "PriorityPriority",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(VehicleEquipmentDto).GetProperty("PriorityPriority", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, returnType: typeof(int), types: Array.Empty<Type>(), modifiers: null),
		};
		r[28] = JsonMetadataServices.CreatePropertyInfo<int>(e, i28);

		JsonPropertyInfoValues<string> i29 = new()
		{
			IsProperty = true,
			IsPublic  = true,
			IsVirtual = false,
			DeclaringType = typeof(VehicleEquipmentDto),
			Converter = null,
			Getter = static obj => ((VehicleEquipmentDto)obj).PriorityColorColorValue,
			Setter = static (obj, value) => ((VehicleEquipmentDto)obj).PriorityColorColorValue = value,
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "PriorityColorColorValue",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(VehicleEquipmentDto).GetProperty("PriorityColorColorValue", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, returnType: typeof(string), types: Array.Empty<Type>(), modifiers: null),
		};
		r[29] = JsonMetadataServices.CreatePropertyInfo<string>(e, i29);
		r[29].IsGetNullable = false;
		r[29].IsSetNullable = false;

		JsonPropertyInfoValues<string> i30 = new()
		{
			IsProperty = true,
			IsPublic  = true,
			IsVirtual = false,
			DeclaringType = typeof(VehicleEquipmentDto),
			Converter = null,
			Getter = static obj => ((VehicleEquipmentDto)obj).ResponsibleCardUrlLink,
			Setter = static (obj, value) => ((VehicleEquipmentDto)obj).ResponsibleCardUrlLink = value,
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "ResponsibleCardUrlLink",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(VehicleEquipmentDto).GetProperty("ResponsibleCardUrlLink", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, returnType: typeof(string), types: Array.Empty<Type>(), modifiers: null),
		};
		r[30] = JsonMetadataServices.CreatePropertyInfo<string>(e, i30);
		r[30].IsGetNullable = false;
		r[30].IsSetNullable = false;

		JsonPropertyInfoValues<string> i31 = new()
		{
			IsProperty = true,
			IsPublic  = true,
			IsVirtual = false,
			DeclaringType = typeof(VehicleEquipmentDto),
			Converter = null,
			Getter = static obj => ((VehicleEquipmentDto)obj).ResponsibleInitials,
			Setter = static (obj, value) => ((VehicleEquipmentDto)obj).ResponsibleInitials = value,
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "ResponsibleInitials",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(VehicleEquipmentDto).GetProperty("ResponsibleInitials", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, returnType: typeof(string), types: Array.Empty<Type>(), modifiers: null),
		};
		r[31] = JsonMetadataServices.CreatePropertyInfo<string>(e, i31);
		r[31].IsGetNullable = false;
		r[31].IsSetNullable = false;

		JsonPropertyInfoValues<SimpleDto> i32 = new()
		{
			IsProperty = true,
			IsPublic  = true,
			IsVirtual = false,
			DeclaringType = typeof(VehicleEquipmentDto),
			Converter = null,
			Getter = static obj => ((VehicleEquipmentDto)obj).Responsible,
			Setter = static (obj, value) => ((VehicleEquipmentDto)obj).Responsible = value,
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "Responsible",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(VehicleEquipmentDto).GetProperty("Responsible", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, returnType: typeof(SimpleDto), types: Array.Empty<Type>(), modifiers: null),
		};
		r[32] = JsonMetadataServices.CreatePropertyInfo<SimpleDto>(e, i32);

		JsonPropertyInfoValues<YesNoUnknown?> i33 = new()
		{
			IsProperty = true,
			IsPublic  = true,
			IsVirtual = false,
			DeclaringType = typeof(VehicleEquipmentDto),
			Converter = null,
			Getter = static obj => ((VehicleEquipmentDto)obj).AvailableHistoryValue,
			Setter = static (obj, value) => ((VehicleEquipmentDto)obj).AvailableHistoryValue = value,
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "AvailableHistoryValue",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(VehicleEquipmentDto).GetProperty("AvailableHistoryValue", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, returnType: typeof(YesNoUnknown?), types: Array.Empty<Type>(), modifiers: null),
		};
		// The YesNoUnknown? history value allows null, so a missing history entry serializes as
		// null and not as an enum member.
		r[33] = JsonMetadataServices.CreatePropertyInfo<YesNoUnknown?>(e, i33);

		JsonPropertyInfoValues<string> i34 = new()
		{
			IsProperty = true,
			IsPublic  = true,
			IsVirtual = false,
			DeclaringType = typeof(VehicleEquipmentDto),
			Converter = null,
			Getter = static obj => ((VehicleEquipmentDto)obj).AvailableHistoryString,
			Setter = null,
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "AvailableHistoryString",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(VehicleEquipmentDto).GetProperty("AvailableHistoryString", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, returnType: typeof(string), types: Array.Empty<Type>(), modifiers: null),
		};
		// A null Setter makes this member write-only for JSON. It is emitted when serializing, and
		// any matching value in the input is skipped on read. For that reason only IsGetNullable
		// is set. The same applies to AvailableHistoryColor, PipelineStatusId, EntityTypeToString
		// and Text.
		r[34] = JsonMetadataServices.CreatePropertyInfo<string>(e, i34);
		r[34].IsGetNullable = false;

		JsonPropertyInfoValues<string> i35 = new()
		{
			IsProperty = true,
			IsPublic  = true,
			IsVirtual = false,
			DeclaringType = typeof(VehicleEquipmentDto),
			Converter = null,
			Getter = static obj => ((VehicleEquipmentDto)obj).AvailableHistoryColor,
			Setter = null,
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "AvailableHistoryColor",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(VehicleEquipmentDto).GetProperty("AvailableHistoryColor", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, returnType: typeof(string), types: Array.Empty<Type>(), modifiers: null),
		};
		r[35] = JsonMetadataServices.CreatePropertyInfo<string>(e, i35);
		r[35].IsGetNullable = false;

		// Entries from here to 48 are declared on PipelineEntityDto. Their lambdas cast to that
		// base type, which also works for a VehicleEquipmentDto instance.
		JsonPropertyInfoValues<SimpleDto> i36 = new()
		{
			IsProperty = true,
			IsPublic  = true,
			IsVirtual = true,
			DeclaringType = typeof(PipelineEntityDto),
			Converter = null,
			Getter = static obj => ((PipelineEntityDto)obj).PipelineStatus,
			Setter = static (obj, value) => ((PipelineEntityDto)obj).PipelineStatus = value,
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "PipelineStatus",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(PipelineEntityDto).GetProperty("PipelineStatus", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, returnType: typeof(SimpleDto), types: Array.Empty<Type>(), modifiers: null),
		};
		// IsVirtual is true for this member, so an override in a derived class is what gets called
		// through the getter and setter.
		r[36] = JsonMetadataServices.CreatePropertyInfo<SimpleDto>(e, i36);

		JsonPropertyInfoValues<string> i37 = new()
		{
			IsProperty = true,
			IsPublic  = true,
			IsVirtual = true,
			DeclaringType = typeof(PipelineEntityDto),
			Converter = null,
			Getter = static obj => ((PipelineEntityDto)obj).PipelineStatusName,
			Setter = static (obj, value) => ((PipelineEntityDto)obj).PipelineStatusName = value,
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "PipelineStatusName",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(PipelineEntityDto).GetProperty("PipelineStatusName", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, returnType: typeof(string), types: Array.Empty<Type>(), modifiers: null),
		};
		r[37] = JsonMetadataServices.CreatePropertyInfo<string>(e, i37);
		r[37].IsGetNullable = false;
		r[37].IsSetNullable = false;

		JsonPropertyInfoValues<string> i38 = new()
		{
			IsProperty = true,
			IsPublic  = true,
			IsVirtual = false,
			DeclaringType = typeof(PipelineEntityDto),
			Converter = null,
			Getter = static obj => ((PipelineEntityDto)obj).PipelineStatusPipelineName,
			Setter = static (obj, value) => ((PipelineEntityDto)obj).PipelineStatusPipelineName = value,
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "PipelineStatusPipelineName",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(PipelineEntityDto).GetProperty("PipelineStatusPipelineName", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, returnType: typeof(string), types: Array.Empty<Type>(), modifiers: null),
		};
		// These pipeline strings get no nullability flags and may be null in either direction.
		r[38] = JsonMetadataServices.CreatePropertyInfo<string>(e, i38);

		JsonPropertyInfoValues<string> i39 = new()
		{
			IsProperty = true,
			IsPublic  = true,
			IsVirtual = false,
			DeclaringType = typeof(PipelineEntityDto),
			Converter = null,
			Getter = static obj => ((PipelineEntityDto)obj).PipelineStatusColorHex,
			Setter = static (obj, value) => ((PipelineEntityDto)obj).PipelineStatusColorHex = value,
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "PipelineStatusColorHex",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(PipelineEntityDto).GetProperty("PipelineStatusColorHex", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, returnType: typeof(string), types: Array.Empty<Type>(), modifiers: null),
		};
		r[39] = JsonMetadataServices.CreatePropertyInfo<string>(e, i39);

		JsonPropertyInfoValues<bool?> i40 = new()
		{
			IsProperty = true,
			IsPublic  = true,
			IsVirtual = false,
			DeclaringType = typeof(PipelineEntityDto),
			Converter = null,
			Getter = static obj => ((PipelineEntityDto)obj).PipelineStatusIsEnd,
			Setter = static (obj, value) => ((PipelineEntityDto)obj).PipelineStatusIsEnd = value,
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "PipelineStatusIsEnd",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(PipelineEntityDto).GetProperty("PipelineStatusIsEnd", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, returnType: typeof(bool?), types: Array.Empty<Type>(), modifiers: null),
		};
		r[40] = JsonMetadataServices.CreatePropertyInfo<bool?>(e, i40);

		JsonPropertyInfoValues<int?> i41 = new()
		{
			IsProperty = true,
			IsPublic  = true,
			IsVirtual = false,
			DeclaringType = typeof(PipelineEntityDto),
			Converter = null,
			Getter = static obj => ((PipelineEntityDto)obj).PipelineStatusId,
			Setter = null,
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "PipelineStatusId",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(PipelineEntityDto).GetProperty("PipelineStatusId", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, returnType: typeof(int?), types: Array.Empty<Type>(), modifiers: null),
		};
		// PipelineStatusId is read-only for JSON. Setting it in the input has no effect, so a
		// change of status has to come in through PipelineStatus.
		r[41] = JsonMetadataServices.CreatePropertyInfo<int?>(e, i41);

		JsonPropertyInfoValues<int?> i42 = new()
		{
			IsProperty = true,
			IsPublic  = true,
			IsVirtual = false,
			DeclaringType = typeof(PipelineEntityDto),
			Converter = null,
			Getter = static obj => ((PipelineEntityDto)obj).PipelineId,
			Setter = static (obj, value) => ((PipelineEntityDto)obj).PipelineId = value,
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "PipelineId",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(PipelineEntityDto).GetProperty("PipelineId", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, returnType: typeof(int?), types: Array.Empty<Type>(), modifiers: null),
		};
		r[42] = JsonMetadataServices.CreatePropertyInfo<int?>(e, i42);

		JsonPropertyInfoValues<string> i43 = new()
		{
			IsProperty = true,
			IsPublic  = true,
			IsVirtual = false,
			DeclaringType = typeof(PipelineEntityDto),
			Converter = null,
			Getter = static obj => ((PipelineEntityDto)obj).PipelineStatusToDo,
			Setter = static (obj, value) => ((PipelineEntityDto)obj).PipelineStatusToDo = value,
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "PipelineStatusToDo",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(PipelineEntityDto).GetProperty("PipelineStatusToDo", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, returnType: typeof(string), types: Array.Empty<Type>(), modifiers: null),
		};
		r[43] = JsonMetadataServices.CreatePropertyInfo<string>(e, i43);

		JsonPropertyInfoValues<string> i44 = new()
		{
			IsProperty = true,
			IsPublic  = true,
			IsVirtual = true,
			DeclaringType = typeof(PipelineEntityDto),
			Converter = null,
			Getter = static obj => ((PipelineEntityDto)obj).ShortCardView,
			Setter = static (obj, value) => ((PipelineEntityDto)obj).ShortCardView = value,
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "ShortCardView",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(PipelineEntityDto).GetProperty("ShortCardView", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, returnType: typeof(string), types: Array.Empty<Type>(), modifiers: null),
		};
		r[44] = JsonMetadataServices.CreatePropertyInfo<string>(e, i44);
		r[44].IsGetNullable = false;
		r[44].IsSetNullable = false;

		JsonPropertyInfoValues<EntityType> i45 = new()
		{
			IsProperty = true,
			IsPublic  = true,
			IsVirtual = false,
			DeclaringType = typeof(PipelineEntityDto),
			Converter = null,
			Getter = static obj => ((PipelineEntityDto)obj).EntityType,
			Setter = static (obj, value) => ((PipelineEntityDto)obj).EntityType = value,
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "EntityType",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(PipelineEntityDto).GetProperty("EntityType", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, returnType: typeof(EntityType), types: Array.Empty<Type>(), modifiers: null),
		};
		r[45] = JsonMetadataServices.CreatePropertyInfo<EntityType>(e, i45);

		JsonPropertyInfoValues<string> i46 = new()
		{
			IsProperty = true,
			IsPublic  = true,
			IsVirtual = false,
			DeclaringType = typeof(PipelineEntityDto),
			Converter = null,
			Getter = static obj => ((PipelineEntityDto)obj).EntityTypeToString,
			Setter = null,
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "EntityTypeToString",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(PipelineEntityDto).GetProperty("EntityTypeToString", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, returnType: typeof(string), types: Array.Empty<Type>(), modifiers: null),
		};
		r[46] = JsonMetadataServices.CreatePropertyInfo<string>(e, i46);
		r[46].IsGetNullable = false;

		JsonPropertyInfoValues<DateTime?> i47 = new()
		{
			IsProperty = true,
			IsPublic  = true,
			IsVirtual = true,
			DeclaringType = typeof(PipelineEntityDto),
			Converter = null,
			Getter = static obj => ((PipelineEntityDto)obj).StatusChangedOn,
			Setter = static (obj, value) => ((PipelineEntityDto)obj).StatusChangedOn = value,
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "StatusChangedOn",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(PipelineEntityDto).GetProperty("StatusChangedOn", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, returnType: typeof(DateTime?), types: Array.Empty<Type>(), modifiers: null),
		};
		r[47] = JsonMetadataServices.CreatePropertyInfo<DateTime?>(e, i47);

		JsonPropertyInfoValues<string> i48 = new()
		{
			IsProperty = true,
			IsPublic  = true,
			IsVirtual = true,
			DeclaringType = typeof(PipelineEntityDto),
			Converter = null,
			Getter = static obj => ((PipelineEntityDto)obj).StatusChangedBy,
			Setter = static (obj, value) => ((PipelineEntityDto)obj).StatusChangedBy = value,
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "StatusChangedBy",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(PipelineEntityDto).GetProperty("StatusChangedBy", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, returnType: typeof(string), types: Array.Empty<Type>(), modifiers: null),
		};
		r[48] = JsonMetadataServices.CreatePropertyInfo<string>(e, i48);

		// Entries from here on are declared on BaseDto.
		JsonPropertyInfoValues<int> i49 = new()
		{
			IsProperty = true,
			IsPublic  = true,
			IsVirtual = true,
			DeclaringType = typeof(BaseDto),
			Converter = null,
			Getter = static obj => ((BaseDto)obj).Id,
			Setter = static (obj, value) => ((BaseDto)obj).Id = value,
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "Id",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(BaseDto).GetProperty("Id", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, returnType: typeof(int), types: Array.Empty<Type>(), modifiers: null),
		};
		r[49] = JsonMetadataServices.CreatePropertyInfo<int>(e, i49);

		JsonPropertyInfoValues<string> i50 = new()
		{
			IsProperty = true,
			IsPublic  = true,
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
			AttributeProviderFactory = static () => typeof(BaseDto).GetProperty("Text", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, returnType: typeof(string), types: Array.Empty<Type>(), modifiers: null),
		};
		r[50] = JsonMetadataServices.CreatePropertyInfo<string>(e, i50);
		r[50].IsGetNullable = false;

		// JsonIgnoreCondition.Always, together with a null Getter and Setter, keeps IdToString out
		// of the JSON in both directions. The entry still exists, so the member name is recorded
		// as ignored.
		JsonPropertyInfoValues<string> i51 = new()
		{
			IsProperty = true,
			IsPublic  = true,
			IsVirtual = true,
			DeclaringType = typeof(BaseDto),
			Converter = null,
			Getter = null,
			Setter = null,
			IgnoreCondition = JsonIgnoreCondition.Always,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "IdToString",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(BaseDto).GetProperty("IdToString", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, returnType: typeof(string), types: Array.Empty<Type>(), modifiers: null),
		};
		r[51] = JsonMetadataServices.CreatePropertyInfo<string>(e, i51);
		r[51].IsGetNullable = false;

		JsonPropertyInfoValues<string> i52 = new()
		{
			IsProperty = true,
			IsPublic  = true,
			IsVirtual = true,
			DeclaringType = typeof(BaseDto),
			Converter = null,
			Getter = static obj => ((BaseDto)obj).EntityLink,
			Setter = static (obj, value) => ((BaseDto)obj).EntityLink = value,
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "EntityLink",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(BaseDto).GetProperty("EntityLink", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, returnType: typeof(string), types: Array.Empty<Type>(), modifiers: null),
		};
		r[52] = JsonMetadataServices.CreatePropertyInfo<string>(e, i52);
		r[52].IsGetNullable = false;
		r[52].IsSetNullable = false;

		JsonPropertyInfoValues<string> i53 = new()
		{
			IsProperty = true,
			IsPublic  = true,
			IsVirtual = true,
			DeclaringType = typeof(BaseDto),
			Converter = null,
			Getter = static obj => ((BaseDto)obj).EntityUrl,
			Setter = static (obj, value) => ((BaseDto)obj).EntityUrl = value,
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "EntityUrl",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(BaseDto).GetProperty("EntityUrl", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, returnType: typeof(string), types: Array.Empty<Type>(), modifiers: null),
		};
		r[53] = JsonMetadataServices.CreatePropertyInfo<string>(e, i53);
		r[53].IsGetNullable = false;
		r[53].IsSetNullable = false;

		// IsNew is likewise never written and never read. After deserialization its value comes
		// only from the object itself, never from the JSON.
		JsonPropertyInfoValues<bool> i54 = new()
		{
			IsProperty = true,
			IsPublic  = true,
			IsVirtual = false,
			DeclaringType = typeof(BaseDto),
			Converter = null,
			Getter = null,
			Setter = null,
			IgnoreCondition = JsonIgnoreCondition.Always,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "IsNew",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(BaseDto).GetProperty("IsNew", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, returnType: typeof(bool), types: Array.Empty<Type>(), modifiers: null),
		};
		r[54] = JsonMetadataServices.CreatePropertyInfo<bool>(e, i54);

		// The array is returned in declaration order, own members first and then base members.
		// Unless a member carries an order attribute, the serializer writes properties in this
		// order.
		return r;
	}
}
