/*
 * Supplies System.Text.Json metadata and write logic for List<RepairAreaDto> and for every type
 * reachable from it: RepairAreaDto, SimpleDto, the EntityType enum, and the bool, double, int,
 * DateTime and string values they hold, plus their nullable forms. When the serializer asks for a
 * type, the explicit IJsonTypeInfoResolver.GetTypeInfo sends it to a matching Create_ method. Each
 * Create_ method first lets a converter registered in the options take over, and only builds its
 * own metadata when no converter does. Object and list metadata pair a property list, which
 * reading relies on, with a serialize handler that writes members straight to a Utf8JsonWriter and
 * skips null and default values to match WhenWritingDefault. The PropName_ fields and the lazily
 * cached nullable and enum type infos are shared by both handlers, and the member order in each
 * PropInit method matches the write order in its handler.
 */
#pragma warning disable CS0618 // Type or member is obsolete
#nullable enable

namespace Common.DTO
{
    using System;
    using System.Collections.Generic;
    using System.Text.Json;
    using System.Text.Json.Serialization;
    using System.Text.Json.Serialization.Metadata;

    /// <summary>
    /// Only the list is registered as a root; RepairAreaDto, SimpleDto, EntityType and the value
    /// types get metadata because the list reaches them, and any other type asked of the resolver
    /// gets null back.
    /// </summary>
    [JsonSerializable(typeof(List<RepairAreaDto>))]
    [JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingDefault)]
    internal sealed class RepairAreaContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        /// <summary>
        /// Builds bool metadata, which describes CommentRequired, ForOrders, TrackVisits, IsOur and
        /// IsNew. Like every Create_ method here, it first asks
        /// TryGetTypeInfoForRuntimeCustomConverter whether a converter in options.Converters
        /// handles bool, and it falls back to the built-in BooleanConverter only when none does.
        /// </summary>
        private JsonTypeInfo<bool> Create_Boolean(JsonSerializerOptions options)
        {
            // A false result leaves jsonTypeInfo unassigned in practice, so the branch below must
            // assign it before the tagging step.
            if (!TryGetTypeInfoForRuntimeCustomConverter<bool>(options, out JsonTypeInfo<bool> jsonTypeInfo))
            {
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<bool>(options, JsonMetadataServices.BooleanConverter);
            }

            // Tagging happens on both branches, so an info built around a user converter also
            // records this context as its resolver.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Backing cache for NullableBoolean; it stays null until the first read of the property.
        /// </summary>
        private JsonTypeInfo<bool?>? _NullableBoolean;
        /// <summary>
        /// Fetched through Options on first use rather than by calling Create_NullableBoolean
        /// directly, so the options' own resolution decides the result; the cast holds because the
        /// resolver returns JsonTypeInfo&lt;bool?&gt; for typeof(bool?).
        /// RepairAreaDtoSerializeHandler uses it for PipelineStatusIsEnd.
        /// </summary>
        public JsonTypeInfo<bool?> NullableBoolean => _NullableBoolean ??= (JsonTypeInfo<bool?>)Options.GetTypeInfo(typeof(bool?));

        /// <summary>
        /// Builds bool? metadata for PipelineStatusIsEnd, again deferring to a registered converter
        /// for bool? before building its own.
        /// </summary>
        private JsonTypeInfo<bool?> Create_NullableBoolean(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<bool?>(options, out JsonTypeInfo<bool?> jsonTypeInfo))
            {
                // GetNullableConverter receives the options, so the wrapped bool converter comes
                // from them; a null bool? is written as the JSON literal null and otherwise as
                // true or false.
                JsonConverter converter = JsonMetadataServices.GetNullableConverter<bool>(options);
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<bool?>(options, converter);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Builds double metadata; the nullable double members use NullableDouble instead, so this
        /// info covers bare double requests.
        /// </summary>
        private JsonTypeInfo<double> Create_Double(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<double>(options, out JsonTypeInfo<double> jsonTypeInfo))
            {
                // DoubleConverter is the built-in converter; a value such as 0.0 is written as 0.
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<double>(options, JsonMetadataServices.DoubleConverter);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Backing cache for NullableDouble, filled on first use.
        /// </summary>
        private JsonTypeInfo<double?>? _NullableDouble;
        /// <summary>
        /// Shared by the Latitude and Longitude writes in RepairAreaDtoSerializeHandler; the cast
        /// holds because the resolver returns JsonTypeInfo&lt;double?&gt; for typeof(double?).
        /// </summary>
        public JsonTypeInfo<double?> NullableDouble => _NullableDouble ??= (JsonTypeInfo<double?>)Options.GetTypeInfo(typeof(double?));

        /// <summary>
        /// Builds double? metadata for Latitude and Longitude; a converter for double? in the
        /// options takes precedence.
        /// </summary>
        private JsonTypeInfo<double?> Create_NullableDouble(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<double?>(options, out JsonTypeInfo<double?> jsonTypeInfo))
            {
                // The nullable converter wraps the double converter that the options resolve, so
                // null maps to the JSON literal null and any other value to a number.
                JsonConverter converter = JsonMetadataServices.GetNullableConverter<double>(options);
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<double?>(options, converter);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Builds object metadata for RepairAreaDto unless a registered converter claims the type.
        /// Reading creates an empty RepairAreaDto through the parameterless constructor and then
        /// fills it through the setters listed in RepairAreaDtoPropInit. No parameterized
        /// constructor creator is given, so no JSON value is bound to a constructor argument.
        /// RepairAreaDtoSerializeHandler is attached as the direct write path.
        /// </summary>
        private JsonTypeInfo<RepairAreaDto> Create_RepairAreaDto(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<RepairAreaDto>(options, out JsonTypeInfo<RepairAreaDto> jsonTypeInfo))
            {
                // PropertyMetadataInitializer is a delegate, so the 46 property infos are built
                // when the serializer calls it rather than here.
                // ConstructorAttributeProviderFactory likewise delays the reflection lookup of the
                // parameterless constructor until attributes are requested.
                var objectInfo = new JsonObjectInfoValues<RepairAreaDto>
                {
                    ObjectCreator = () => new RepairAreaDto(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => RepairAreaDtoPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = () => typeof(RepairAreaDto).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = RepairAreaDtoSerializeHandler
                };

                // CreateObjectInfo combines the creator, property initializer and handler into one
                // JsonTypeInfo bound to these options.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<RepairAreaDto>(options, objectInfo);
                // No type-level number handling is set, so the NumberHandling of the options in
                // use applies to the numeric members.
                jsonTypeInfo.NumberHandling = null;
            }

            // Tags the info whichever branch produced it.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Describes the 46 members of RepairAreaDto in a fixed order. Slots 0 to 26 are declared
        /// on RepairAreaDto, 27 to 39 on PipelineEntityDto and 40 to 45 on BaseDto, and
        /// RepairAreaDtoSerializeHandler writes them in the same order. Each entry gives a static
        /// getter and setter that cast the boxed instance, the CLR name as the JSON name with no
        /// JsonPropertyName override, and a reflection factory for the property's attributes. A
        /// null Setter means the member is written but not assigned on read, and IgnoreCondition
        /// Always drops a member from both directions.
        /// </summary>
        private static JsonPropertyInfo[] RepairAreaDtoPropInit(JsonSerializerOptions options)
        {
            // The size must equal the number of slots assigned below. A new member needs a larger
            // array and its own slot, because an unassigned slot would leave a null entry in the
            // returned list.
            var properties = new JsonPropertyInfo[46];

            // Name is a non-nullable string on RepairAreaDto; the value! in the setter only quiets
            // the compiler, and any runtime null check comes from the flags set after
            // CreatePropertyInfo.
            var info0 = new JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(RepairAreaDto),
                Converter = null,
                Getter = static obj => ((RepairAreaDto)obj).Name,
                Setter = static (obj, value) => ((RepairAreaDto)obj).Name = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Name",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(RepairAreaDto).GetProperty("Name", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };

            // CreatePropertyInfo binds the description to the options and resolves the string
            // metadata through them.
            properties[0] = JsonMetadataServices.CreatePropertyInfo<string>(options, info0);
            // The two flags record that the getter and setter are declared non-nullable. They
            // change behaviour only when the options ask the serializer to respect nullable
            // annotations, in which case a null Name is rejected on write or read.
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            // CreatedByCardUrlLink follows the same pattern as Name: a non-nullable string whose
            // flags are set below.
            var info1 = new JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(RepairAreaDto),
                Converter = null,
                Getter = static obj => ((RepairAreaDto)obj).CreatedByCardUrlLink,
                Setter = static (obj, value) => ((RepairAreaDto)obj).CreatedByCardUrlLink = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "CreatedByCardUrlLink",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(RepairAreaDto).GetProperty("CreatedByCardUrlLink", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[1] = JsonMetadataServices.CreatePropertyInfo<string>(options, info1);
            properties[1].IsGetNullable = false;
            properties[1].IsSetNullable = false;

            // CreatedByInitials gets no nullability flags after creation, so it is treated as a
            // nullable string even when annotations are enforced.
            var info2 = new JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(RepairAreaDto),
                Converter = null,
                Getter = static obj => ((RepairAreaDto)obj).CreatedByInitials,
                Setter = static (obj, value) => ((RepairAreaDto)obj).CreatedByInitials = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "CreatedByInitials",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(RepairAreaDto).GetProperty("CreatedByInitials", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[2] = JsonMetadataServices.CreatePropertyInfo<string>(options, info2);

            // CreatedOn is a DateTime value type, so no null-forgiving is needed in its setter.
            var info3 = new JsonPropertyInfoValues<global::System.DateTime>
            {
                // On read this member uses the DateTime metadata from Create_DateTime; on write
                // the handler compares it with default(DateTime), which is DateTime.MinValue.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(RepairAreaDto),
                Converter = null,
                Getter = static obj => ((RepairAreaDto)obj).CreatedOn,
                Setter = static (obj, value) => ((RepairAreaDto)obj).CreatedOn = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "CreatedOn",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(RepairAreaDto).GetProperty("CreatedOn", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.DateTime), global::System.Array.Empty<global::System.Type>(), null),
            };

            // A missing CreatedOn in input leaves the property at whatever the constructor set.
            properties[3] = JsonMetadataServices.CreatePropertyInfo<global::System.DateTime>(options, info3);

            // Client is a nested SimpleDto. On read its metadata comes from Create_SimpleDto
            // through the options, and on write the handler calls SimpleDtoSerializeHandler
            // directly.
            var info4 = new JsonPropertyInfoValues<SimpleDto?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(RepairAreaDto),
                Converter = null,
                Getter = static obj => ((RepairAreaDto)obj).Client,
                Setter = static (obj, value) => ((RepairAreaDto)obj).Client = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Client",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(RepairAreaDto).GetProperty("Client", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(SimpleDto), global::System.Array.Empty<global::System.Type>(), null),
            };

            // The type argument is SimpleDto while the description is for SimpleDto?, which is the
            // same runtime type for a reference type.
            properties[4] = JsonMetadataServices.CreatePropertyInfo<SimpleDto>(options, info4);

            // ClientEntityLinkWithCityAndRegion is a string whose getter and setter are flagged
            // non-nullable just after creation.
            var info5 = new JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(RepairAreaDto),
                Converter = null,
                Getter = static obj => ((RepairAreaDto)obj).ClientEntityLinkWithCityAndRegion,
                Setter = static (obj, value) => ((RepairAreaDto)obj).ClientEntityLinkWithCityAndRegion = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ClientEntityLinkWithCityAndRegion",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(RepairAreaDto).GetProperty("ClientEntityLinkWithCityAndRegion", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[5] = JsonMetadataServices.CreatePropertyInfo<string>(options, info5);
            properties[5].IsGetNullable = false;
            properties[5].IsSetNullable = false;

            // Address has no nullability flags set, so a JSON null is accepted and a null Address
            // is skipped on write.
            var info6 = new JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(RepairAreaDto),
                Converter = null,
                Getter = static obj => ((RepairAreaDto)obj).Address,
                Setter = static (obj, value) => ((RepairAreaDto)obj).Address = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Address",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(RepairAreaDto).GetProperty("Address", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[6] = JsonMetadataServices.CreatePropertyInfo<string>(options, info6);

            // TypeRepairArea is another nested SimpleDto, read through SimpleDto metadata and
            // written through SimpleDtoSerializeHandler.
            var info7 = new JsonPropertyInfoValues<SimpleDto?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(RepairAreaDto),
                Converter = null,
                Getter = static obj => ((RepairAreaDto)obj).TypeRepairArea,
                Setter = static (obj, value) => ((RepairAreaDto)obj).TypeRepairArea = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "TypeRepairArea",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(RepairAreaDto).GetProperty("TypeRepairArea", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(SimpleDto), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[7] = JsonMetadataServices.CreatePropertyInfo<SimpleDto>(options, info7);

            // Latitude is a double?. A JSON null reads as null, and the handler leaves it out only
            // when it is null, so a Latitude of 0.0 is still written as 0.
            var info8 = new JsonPropertyInfoValues<double?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(RepairAreaDto),
                Converter = null,
                Getter = static obj => ((RepairAreaDto)obj).Latitude,
                Setter = static (obj, value) => ((RepairAreaDto)obj).Latitude = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Latitude",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(RepairAreaDto).GetProperty("Latitude", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(double?), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[8] = JsonMetadataServices.CreatePropertyInfo<double?>(options, info8);

            // Longitude behaves exactly like Latitude and shares the NullableDouble info on write.
            var info9 = new JsonPropertyInfoValues<double?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(RepairAreaDto),
                Converter = null,
                Getter = static obj => ((RepairAreaDto)obj).Longitude,
                Setter = static (obj, value) => ((RepairAreaDto)obj).Longitude = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Longitude",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(RepairAreaDto).GetProperty("Longitude", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(double?), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[9] = JsonMetadataServices.CreatePropertyInfo<double?>(options, info9);

            // TypeRepairAreaName is a nullable-treated string with a setter, so it is both read
            // and written.
            var info10 = new JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(RepairAreaDto),
                Converter = null,
                Getter = static obj => ((RepairAreaDto)obj).TypeRepairAreaName,
                Setter = static (obj, value) => ((RepairAreaDto)obj).TypeRepairAreaName = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "TypeRepairAreaName",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(RepairAreaDto).GetProperty("TypeRepairAreaName", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[10] = JsonMetadataServices.CreatePropertyInfo<string>(options, info10);

            // RepairStationCount is a plain int. A count of 0 is left out on write, and a missing
            // property reads back as the constructor's value.
            var info11 = new JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(RepairAreaDto),
                Converter = null,
                Getter = static obj => ((RepairAreaDto)obj).RepairStationCount,
                Setter = static (obj, value) => ((RepairAreaDto)obj).RepairStationCount = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "RepairStationCount",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(RepairAreaDto).GetProperty("RepairStationCount", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(int), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[11] = JsonMetadataServices.CreatePropertyInfo<int>(options, info11);

            // EntityText is a string flagged non-nullable after creation.
            var info12 = new JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(RepairAreaDto),
                Converter = null,
                Getter = static obj => ((RepairAreaDto)obj).EntityText,
                Setter = static (obj, value) => ((RepairAreaDto)obj).EntityText = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "EntityText",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(RepairAreaDto).GetProperty("EntityText", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[12] = JsonMetadataServices.CreatePropertyInfo<string>(options, info12);
            properties[12].IsGetNullable = false;
            properties[12].IsSetNullable = false;

            // CommentRequired is a plain bool; false is its default and is left out on write.
            var info13 = new JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(RepairAreaDto),
                Converter = null,
                Getter = static obj => ((RepairAreaDto)obj).CommentRequired,
                Setter = static (obj, value) => ((RepairAreaDto)obj).CommentRequired = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "CommentRequired",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(RepairAreaDto).GetProperty("CommentRequired", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[13] = JsonMetadataServices.CreatePropertyInfo<bool>(options, info13);

            // CommentRequiredToString has a setter, so unlike IsOurToString it is assigned when
            // present in input JSON.
            var info14 = new JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(RepairAreaDto),
                Converter = null,
                Getter = static obj => ((RepairAreaDto)obj).CommentRequiredToString,
                Setter = static (obj, value) => ((RepairAreaDto)obj).CommentRequiredToString = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "CommentRequiredToString",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(RepairAreaDto).GetProperty("CommentRequiredToString", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };

            // Flagged non-nullable in both directions like Name.
            properties[14] = JsonMetadataServices.CreatePropertyInfo<string>(options, info14);
            properties[14].IsGetNullable = false;
            properties[14].IsSetNullable = false;

            // ForOrders is a plain bool; only true is written.
            var info15 = new JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(RepairAreaDto),
                Converter = null,
                Getter = static obj => ((RepairAreaDto)obj).ForOrders,
                Setter = static (obj, value) => ((RepairAreaDto)obj).ForOrders = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ForOrders",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(RepairAreaDto).GetProperty("ForOrders", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[15] = JsonMetadataServices.CreatePropertyInfo<bool>(options, info15);

            // ForOrdersToString is a string with a setter, flagged non-nullable after creation.
            var info16 = new JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(RepairAreaDto),
                Converter = null,
                Getter = static obj => ((RepairAreaDto)obj).ForOrdersToString,
                Setter = static (obj, value) => ((RepairAreaDto)obj).ForOrdersToString = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ForOrdersToString",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(RepairAreaDto).GetProperty("ForOrdersToString", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[16] = JsonMetadataServices.CreatePropertyInfo<string>(options, info16);
            properties[16].IsGetNullable = false;
            properties[16].IsSetNullable = false;

            // TrackVisits is a plain bool; only true is written.
            var info17 = new JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(RepairAreaDto),
                Converter = null,
                Getter = static obj => ((RepairAreaDto)obj).TrackVisits,
                Setter = static (obj, value) => ((RepairAreaDto)obj).TrackVisits = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "TrackVisits",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(RepairAreaDto).GetProperty("TrackVisits", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[17] = JsonMetadataServices.CreatePropertyInfo<bool>(options, info17);

            // TrackVisitsToString is a string with a setter, flagged non-nullable after creation.
            var info18 = new JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(RepairAreaDto),
                Converter = null,
                Getter = static obj => ((RepairAreaDto)obj).TrackVisitsToString,
                Setter = static (obj, value) => ((RepairAreaDto)obj).TrackVisitsToString = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "TrackVisitsToString",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(RepairAreaDto).GetProperty("TrackVisitsToString", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[18] = JsonMetadataServices.CreatePropertyInfo<string>(options, info18);
            properties[18].IsGetNullable = false;
            properties[18].IsSetNullable = false;

            // VisitStatus is a nested SimpleDto; its setter takes the value as is, without
            // null-forgiving.
            var info19 = new JsonPropertyInfoValues<SimpleDto?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(RepairAreaDto),
                Converter = null,
                Getter = static obj => ((RepairAreaDto)obj).VisitStatus,
                Setter = static (obj, value) => ((RepairAreaDto)obj).VisitStatus = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "VisitStatus",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(RepairAreaDto).GetProperty("VisitStatus", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(SimpleDto), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[19] = JsonMetadataServices.CreatePropertyInfo<SimpleDto>(options, info19);

            // VisitStatusName is a string with no nullability flags.
            var info20 = new JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(RepairAreaDto),
                Converter = null,
                Getter = static obj => ((RepairAreaDto)obj).VisitStatusName,
                Setter = static (obj, value) => ((RepairAreaDto)obj).VisitStatusName = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "VisitStatusName",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(RepairAreaDto).GetProperty("VisitStatusName", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[20] = JsonMetadataServices.CreatePropertyInfo<string>(options, info20);

            // VisitStatusColorHex is a string with no nullability flags.
            var info21 = new JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(RepairAreaDto),
                Converter = null,
                Getter = static obj => ((RepairAreaDto)obj).VisitStatusColorHex,
                Setter = static (obj, value) => ((RepairAreaDto)obj).VisitStatusColorHex = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "VisitStatusColorHex",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(RepairAreaDto).GetProperty("VisitStatusColorHex", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[21] = JsonMetadataServices.CreatePropertyInfo<string>(options, info21);

            // SortIndex is an int?. Null is left out on write, while 0 is written because only
            // null counts as the default for the nullable.
            var info22 = new JsonPropertyInfoValues<int?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(RepairAreaDto),
                Converter = null,
                Getter = static obj => ((RepairAreaDto)obj).SortIndex,
                Setter = static (obj, value) => ((RepairAreaDto)obj).SortIndex = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "SortIndex",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(RepairAreaDto).GetProperty("SortIndex", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(int?), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[22] = JsonMetadataServices.CreatePropertyInfo<int?>(options, info22);

            // WarehouseResponsible is a nested SimpleDto written through
            // SimpleDtoSerializeHandler.
            var info23 = new JsonPropertyInfoValues<SimpleDto?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(RepairAreaDto),
                Converter = null,
                Getter = static obj => ((RepairAreaDto)obj).WarehouseResponsible,
                Setter = static (obj, value) => ((RepairAreaDto)obj).WarehouseResponsible = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "WarehouseResponsible",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(RepairAreaDto).GetProperty("WarehouseResponsible", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(SimpleDto), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[23] = JsonMetadataServices.CreatePropertyInfo<SimpleDto>(options, info23);

            // WarehouseResponsibleCardUrlLink is a string flagged non-nullable after creation.
            var info24 = new JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(RepairAreaDto),
                Converter = null,
                Getter = static obj => ((RepairAreaDto)obj).WarehouseResponsibleCardUrlLink,
                Setter = static (obj, value) => ((RepairAreaDto)obj).WarehouseResponsibleCardUrlLink = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "WarehouseResponsibleCardUrlLink",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(RepairAreaDto).GetProperty("WarehouseResponsibleCardUrlLink", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[24] = JsonMetadataServices.CreatePropertyInfo<string>(options, info24);
            properties[24].IsGetNullable = false;
            properties[24].IsSetNullable = false;

            // IsOur is a plain bool; only true is written.
            var info25 = new JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(RepairAreaDto),
                Converter = null,
                Getter = static obj => ((RepairAreaDto)obj).IsOur,
                Setter = static (obj, value) => ((RepairAreaDto)obj).IsOur = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "IsOur",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(RepairAreaDto).GetProperty("IsOur", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[25] = JsonMetadataServices.CreatePropertyInfo<bool>(options, info25);

            // IsOurToString has no setter, so it appears in output when non-null, but a value for
            // it in input JSON is not assigned.
            var info26 = new JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(RepairAreaDto),
                Converter = null,
                Getter = static obj => ((RepairAreaDto)obj).IsOurToString,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "IsOurToString",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(RepairAreaDto).GetProperty("IsOurToString", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[26] = JsonMetadataServices.CreatePropertyInfo<string>(options, info26);
            // Only IsGetNullable is set, because there is no setter to describe.
            properties[26].IsGetNullable = false;

            // From this slot to slot 39 the members are declared on PipelineEntityDto, and the
            // accessors cast to that type. IsVirtual marks PipelineStatus as a virtual property.
            // It is a nested SimpleDto written through SimpleDtoSerializeHandler.
            var info27 = new JsonPropertyInfoValues<SimpleDto?>
            {
                IsProperty = true,
                IsPublic = true,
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
                AttributeProviderFactory = static () => typeof(PipelineEntityDto).GetProperty("PipelineStatus", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(SimpleDto), global::System.Array.Empty<global::System.Type>(), null),
            };

            // The info still belongs to RepairAreaDto's list, because it is returned from
            // RepairAreaDtoPropInit.
            properties[27] = JsonMetadataServices.CreatePropertyInfo<SimpleDto>(options, info27);

            // PipelineStatusName is a virtual string flagged non-nullable after creation.
            var info28 = new JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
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
                AttributeProviderFactory = static () => typeof(PipelineEntityDto).GetProperty("PipelineStatusName", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[28] = JsonMetadataServices.CreatePropertyInfo<string>(options, info28);
            properties[28].IsGetNullable = false;
            properties[28].IsSetNullable = false;

            // PipelineStatusPipelineName is a non-virtual string with no nullability flags.
            var info29 = new JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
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
                AttributeProviderFactory = static () => typeof(PipelineEntityDto).GetProperty("PipelineStatusPipelineName", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[29] = JsonMetadataServices.CreatePropertyInfo<string>(options, info29);

            // PipelineStatusColorHex is a string with no nullability flags.
            var info30 = new JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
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
                AttributeProviderFactory = static () => typeof(PipelineEntityDto).GetProperty("PipelineStatusColorHex", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[30] = JsonMetadataServices.CreatePropertyInfo<string>(options, info30);

            // PipelineStatusIsEnd is a bool?. False is written as false, and only null is left
            // out.
            var info31 = new JsonPropertyInfoValues<bool?>
            {
                IsProperty = true,
                IsPublic = true,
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
                AttributeProviderFactory = static () => typeof(PipelineEntityDto).GetProperty("PipelineStatusIsEnd", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(bool?), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[31] = JsonMetadataServices.CreatePropertyInfo<bool?>(options, info31);

            // PipelineStatusId has no setter, so it is written when it has a value but is not
            // read.
            var info32 = new JsonPropertyInfoValues<int?>
            {
                IsProperty = true,
                IsPublic = true,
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
                AttributeProviderFactory = static () => typeof(PipelineEntityDto).GetProperty("PipelineStatusId", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(int?), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[32] = JsonMetadataServices.CreatePropertyInfo<int?>(options, info32);

            // PipelineId is an int? with a setter, so it round-trips, and null is omitted on
            // write.
            var info33 = new JsonPropertyInfoValues<int?>
            {
                IsProperty = true,
                IsPublic = true,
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
                AttributeProviderFactory = static () => typeof(PipelineEntityDto).GetProperty("PipelineId", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(int?), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[33] = JsonMetadataServices.CreatePropertyInfo<int?>(options, info33);

            // PipelineStatusToDo is a string with no nullability flags.
            var info34 = new JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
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
                AttributeProviderFactory = static () => typeof(PipelineEntityDto).GetProperty("PipelineStatusToDo", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[34] = JsonMetadataServices.CreatePropertyInfo<string>(options, info34);

            // ShortCardView is a virtual string flagged non-nullable after creation.
            var info35 = new JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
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
                AttributeProviderFactory = static () => typeof(PipelineEntityDto).GetProperty("ShortCardView", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[35] = JsonMetadataServices.CreatePropertyInfo<string>(options, info35);
            properties[35].IsGetNullable = false;
            properties[35].IsSetNullable = false;

            // EntityType is the enum from Common.Enums. Its converter comes from Create_EntityType
            // unless the options register one for the enum.
            var info36 = new JsonPropertyInfoValues<global::Common.Enums.EntityType>
            {
                // With the built-in enum converter the value is written as its underlying number.
                IsProperty = true,
                IsPublic = true,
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
                AttributeProviderFactory = static () => typeof(PipelineEntityDto).GetProperty("EntityType", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Common.Enums.EntityType), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[36] = JsonMetadataServices.CreatePropertyInfo<global::Common.Enums.EntityType>(options, info36);

            // EntityTypeToString has no setter, so it is written but not read.
            var info37 = new JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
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
                AttributeProviderFactory = static () => typeof(PipelineEntityDto).GetProperty("EntityTypeToString", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[37] = JsonMetadataServices.CreatePropertyInfo<string>(options, info37);
            properties[37].IsGetNullable = false;

            // StatusChangedOn is a DateTime?, read through NullableDateTime metadata.
            var info38 = new JsonPropertyInfoValues<global::System.DateTime?>
            {
                // Null is omitted on write, while DateTime.MinValue is written, because the
                // nullable's default is null and not MinValue.
                IsProperty = true,
                IsPublic = true,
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
                AttributeProviderFactory = static () => typeof(PipelineEntityDto).GetProperty("StatusChangedOn", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.DateTime?), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[38] = JsonMetadataServices.CreatePropertyInfo<global::System.DateTime?>(options, info38);

            // StatusChangedBy is a virtual string with no nullability flags.
            var info39 = new JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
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
                AttributeProviderFactory = static () => typeof(PipelineEntityDto).GetProperty("StatusChangedBy", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[39] = JsonMetadataServices.CreatePropertyInfo<string>(options, info39);

            // Slots 40 to 45 are declared on BaseDto and match slots 1 to 6 of SimpleDtoPropInit.
            // Id is an int, so an Id of 0 is left out on write.
            var info40 = new JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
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
                AttributeProviderFactory = static () => typeof(BaseDto).GetProperty("Id", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(int), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[40] = JsonMetadataServices.CreatePropertyInfo<int>(options, info40);

            // Text has a getter but no setter, so it is written when non-null and is not assigned
            // on read.
            var info41 = new JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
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
                AttributeProviderFactory = static () => typeof(BaseDto).GetProperty("Text", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[41] = JsonMetadataServices.CreatePropertyInfo<string>(options, info41);
            // Only the getter flag is set, because Text has no setter.
            properties[41].IsGetNullable = false;

            // IdToString has IgnoreCondition Always and neither accessor, so it is listed only to
            // be excluded: it never appears in output and is never read.
            var info42 = new JsonPropertyInfoValues<string?>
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
                NumberHandling = null,
                PropertyName = "IdToString",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(BaseDto).GetProperty("IdToString", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };

            // Registering the ignored member in the list keeps a JSON property with this name from
            // being bound to anything.
            properties[42] = JsonMetadataServices.CreatePropertyInfo<string>(options, info42);
            properties[42].IsGetNullable = false;

            // EntityLink is a virtual string with a setter, flagged non-nullable in both
            // directions.
            var info43 = new JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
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
                AttributeProviderFactory = static () => typeof(BaseDto).GetProperty("EntityLink", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[43] = JsonMetadataServices.CreatePropertyInfo<string>(options, info43);
            properties[43].IsGetNullable = false;
            properties[43].IsSetNullable = false;

            // EntityUrl is a virtual string with a setter, flagged non-nullable in both
            // directions.
            var info44 = new JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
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
                AttributeProviderFactory = static () => typeof(BaseDto).GetProperty("EntityUrl", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[44] = JsonMetadataServices.CreatePropertyInfo<string>(options, info44);
            properties[44].IsGetNullable = false;
            properties[44].IsSetNullable = false;

            // IsNew is a bool with IgnoreCondition Always and no accessors, so it is excluded from
            // both reading and writing.
            var info45 = new JsonPropertyInfoValues<bool>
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
                NumberHandling = null,
                PropertyName = "IsNew",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(BaseDto).GetProperty("IsNew", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[45] = JsonMetadataServices.CreatePropertyInfo<bool>(options, info45);

            // The list is returned in slot order; reading matches JSON keys to these names.
            return properties;
        }
        /// <summary>
        /// Writes one RepairAreaDto as a JSON object in the order of RepairAreaDtoPropInit,
        /// applying WhenWritingDefault by hand. Reference and nullable members are skipped when
        /// null, ints when 0, bools when false, and CreatedOn and EntityType when equal to their
        /// default. IdToString and IsNew are never written. Example: Name "A", Latitude 0.0,
        /// CommentRequired true and Id 5, with every other member returning null, false, 0 or its
        /// default, gives {"Name":"A","Latitude":0,"CommentRequired":true,"Id":5}.
        /// </summary>
        private void RepairAreaDtoSerializeHandler(Utf8JsonWriter writer, RepairAreaDto? value)
        {
            // A null item, such as a null entry in the list, becomes the JSON literal null instead
            // of an object.
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            // Every write below goes inside this object, and the final WriteEndObject closes it.
            writer.WriteStartObject();

            // Each member is read into a local once, so the null test and the write use the same
            // value. An empty string is not null and is written as "".
            string? __Name = value.Name;
            if (__Name != null)
            {
                // PropName_Name is encoded once and reused by both handlers, which keeps name
                // escaping off the write path.
                writer.WriteString(PropName_Name, __Name);
            }

            string? __CreatedByCardUrlLink = value.CreatedByCardUrlLink;
            if (__CreatedByCardUrlLink != null)
            {
                writer.WriteString(PropName_CreatedByCardUrlLink, __CreatedByCardUrlLink);
            }

            string? __CreatedByInitials = value.CreatedByInitials;
            if (__CreatedByInitials != null)
            {
                writer.WriteString(PropName_CreatedByInitials, __CreatedByInitials);
            }

            // default(DateTime) is DateTime.MinValue, so an unset CreatedOn is left out; any other
            // value is written by WriteString in ISO 8601 form.
            global::System.DateTime __CreatedOn = value.CreatedOn;
            if (!global::System.Collections.Generic.EqualityComparer<global::System.DateTime>.Default.Equals(default, __CreatedOn))
            {
                writer.WriteString(PropName_CreatedOn, __CreatedOn);
            }

            SimpleDto? __Client = value.Client;
            // A nested value is written in two steps: the property name, then the object from the
            // nested handler.
            if (__Client != null)
            {
                writer.WritePropertyName(PropName_Client);
                // Calling SimpleDtoSerializeHandler directly keeps the nested object on the same
                // direct write path instead of going through the serializer.
                SimpleDtoSerializeHandler(writer, __Client);
            }

            string? __ClientEntityLinkWithCityAndRegion = value.ClientEntityLinkWithCityAndRegion;
            if (__ClientEntityLinkWithCityAndRegion != null)
            {
                writer.WriteString(PropName_ClientEntityLinkWithCityAndRegion, __ClientEntityLinkWithCityAndRegion);
            }

            string? __Address = value.Address;
            if (__Address != null)
            {
                writer.WriteString(PropName_Address, __Address);
            }

            SimpleDto? __TypeRepairArea = value.TypeRepairArea;
            if (__TypeRepairArea != null)
            {
                writer.WritePropertyName(PropName_TypeRepairArea);
                SimpleDtoSerializeHandler(writer, __TypeRepairArea);
            }

            // Latitude is written only when it has a value.
            double? __Latitude = value.Latitude;
            if (__Latitude != null)
            {
                writer.WritePropertyName(PropName_Latitude);
                // __Latitude.Value is a double that converts back to double? to match
                // NullableDouble. Going through that info means a converter for double? registered
                // in the options decides the number's form.
                JsonSerializer.Serialize(writer, __Latitude.Value, NullableDouble);
            }

            double? __Longitude = value.Longitude;
            if (__Longitude != null)
            {
                writer.WritePropertyName(PropName_Longitude);
                // Longitude reuses the same NullableDouble info as Latitude.
                JsonSerializer.Serialize(writer, __Longitude.Value, NullableDouble);
            }

            string? __TypeRepairAreaName = value.TypeRepairAreaName;
            if (__TypeRepairAreaName != null)
            {
                writer.WriteString(PropName_TypeRepairAreaName, __TypeRepairAreaName);
            }

            int __RepairStationCount = value.RepairStationCount;
            // 0 is int's default, so a RepairStationCount of 0 is left out and a count of 3
            // becomes "RepairStationCount":3.
            if (!global::System.Collections.Generic.EqualityComparer<int>.Default.Equals(0, __RepairStationCount))
            {
                writer.WriteNumber(PropName_RepairStationCount, __RepairStationCount);
            }

            string? __EntityText = value.EntityText;
            if (__EntityText != null)
            {
                writer.WriteString(PropName_EntityText, __EntityText);
            }

            bool __CommentRequired = value.CommentRequired;
            // Only true is written; a false CommentRequired leaves no key, and reading then leaves
            // the property at its constructor value.
            if (!global::System.Collections.Generic.EqualityComparer<bool>.Default.Equals(false, __CommentRequired))
            {
                writer.WriteBoolean(PropName_CommentRequired, __CommentRequired);
            }

            string? __CommentRequiredToString = value.CommentRequiredToString;
            // The string form is written whenever it is non-null, independent of whether
            // CommentRequired itself was written.
            if (__CommentRequiredToString != null)
            {
                writer.WriteString(PropName_CommentRequiredToString, __CommentRequiredToString);
            }

            bool __ForOrders = value.ForOrders;
            // Only true is written for ForOrders.
            if (!global::System.Collections.Generic.EqualityComparer<bool>.Default.Equals(false, __ForOrders))
            {
                writer.WriteBoolean(PropName_ForOrders, __ForOrders);
            }

            string? __ForOrdersToString = value.ForOrdersToString;
            if (__ForOrdersToString != null)
            {
                writer.WriteString(PropName_ForOrdersToString, __ForOrdersToString);
            }

            bool __TrackVisits = value.TrackVisits;
            // Only true is written for TrackVisits.
            if (!global::System.Collections.Generic.EqualityComparer<bool>.Default.Equals(false, __TrackVisits))
            {
                writer.WriteBoolean(PropName_TrackVisits, __TrackVisits);
            }

            string? __TrackVisitsToString = value.TrackVisitsToString;
            if (__TrackVisitsToString != null)
            {
                writer.WriteString(PropName_TrackVisitsToString, __TrackVisitsToString);
            }

            SimpleDto? __VisitStatus = value.VisitStatus;
            // A null VisitStatus leaves no key, not a "VisitStatus":null entry.
            if (__VisitStatus != null)
            {
                writer.WritePropertyName(PropName_VisitStatus);
                SimpleDtoSerializeHandler(writer, __VisitStatus);
            }

            string? __VisitStatusName = value.VisitStatusName;
            if (__VisitStatusName != null)
            {
                writer.WriteString(PropName_VisitStatusName, __VisitStatusName);
            }

            string? __VisitStatusColorHex = value.VisitStatusColorHex;
            if (__VisitStatusColorHex != null)
            {
                writer.WriteString(PropName_VisitStatusColorHex, __VisitStatusColorHex);
            }

            int? __SortIndex = value.SortIndex;
            // A SortIndex of 0 passes this check and is written as 0, because only null is
            // skipped.
            if (__SortIndex != null)
            {
                writer.WritePropertyName(PropName_SortIndex);
                // NullableInt32 is shared with PipelineStatusId and PipelineId, so a registered
                // int? converter affects all three.
                JsonSerializer.Serialize(writer, __SortIndex.Value, NullableInt32);
            }

            SimpleDto? __WarehouseResponsible = value.WarehouseResponsible;
            if (__WarehouseResponsible != null)
            {
                writer.WritePropertyName(PropName_WarehouseResponsible);
                SimpleDtoSerializeHandler(writer, __WarehouseResponsible);
            }

            string? __WarehouseResponsibleCardUrlLink = value.WarehouseResponsibleCardUrlLink;
            if (__WarehouseResponsibleCardUrlLink != null)
            {
                writer.WriteString(PropName_WarehouseResponsibleCardUrlLink, __WarehouseResponsibleCardUrlLink);
            }

            bool __IsOur = value.IsOur;
            // Only true is written for IsOur.
            if (!global::System.Collections.Generic.EqualityComparer<bool>.Default.Equals(false, __IsOur))
            {
                writer.WriteBoolean(PropName_IsOur, __IsOur);
            }

            string? __IsOurToString = value.IsOurToString;
            // IsOurToString is written even though reading never assigns it.
            if (__IsOurToString != null)
            {
                writer.WriteString(PropName_IsOurToString, __IsOurToString);
            }

            SimpleDto? __PipelineStatus = value.PipelineStatus;
            // PipelineStatus is nested the same way as Client.
            if (__PipelineStatus != null)
            {
                writer.WritePropertyName(PropName_PipelineStatus);
                SimpleDtoSerializeHandler(writer, __PipelineStatus);
            }

            string? __PipelineStatusName = value.PipelineStatusName;
            if (__PipelineStatusName != null)
            {
                writer.WriteString(PropName_PipelineStatusName, __PipelineStatusName);
            }

            string? __PipelineStatusPipelineName = value.PipelineStatusPipelineName;
            if (__PipelineStatusPipelineName != null)
            {
                writer.WriteString(PropName_PipelineStatusPipelineName, __PipelineStatusPipelineName);
            }

            string? __PipelineStatusColorHex = value.PipelineStatusColorHex;
            if (__PipelineStatusColorHex != null)
            {
                writer.WriteString(PropName_PipelineStatusColorHex, __PipelineStatusColorHex);
            }

            bool? __PipelineStatusIsEnd = value.PipelineStatusIsEnd;
            // A PipelineStatusIsEnd of false is written here, unlike the plain bool members,
            // because the nullable's default is null.
            if (__PipelineStatusIsEnd != null)
            {
                writer.WritePropertyName(PropName_PipelineStatusIsEnd);
                // NullableBoolean supplies the converter, so a registered bool? converter applies
                // to this value.
                JsonSerializer.Serialize(writer, __PipelineStatusIsEnd.Value, NullableBoolean);
            }

            int? __PipelineStatusId = value.PipelineStatusId;
            if (__PipelineStatusId != null)
            {
                writer.WritePropertyName(PropName_PipelineStatusId);
                // PipelineStatusId is written even though it has no setter for reading.
                JsonSerializer.Serialize(writer, __PipelineStatusId.Value, NullableInt32);
            }

            int? __PipelineId = value.PipelineId;
            if (__PipelineId != null)
            {
                writer.WritePropertyName(PropName_PipelineId);
                JsonSerializer.Serialize(writer, __PipelineId.Value, NullableInt32);
            }

            string? __PipelineStatusToDo = value.PipelineStatusToDo;
            if (__PipelineStatusToDo != null)
            {
                writer.WriteString(PropName_PipelineStatusToDo, __PipelineStatusToDo);
            }

            string? __ShortCardView = value.ShortCardView;
            if (__ShortCardView != null)
            {
                writer.WriteString(PropName_ShortCardView, __ShortCardView);
            }

            global::Common.Enums.EntityType __EntityType = value.EntityType;
            // The enum is compared with its default, its zero value, so an EntityType equal to
            // that value is left out.
            if (!global::System.Collections.Generic.EqualityComparer<global::Common.Enums.EntityType>.Default.Equals(default, __EntityType))
            {
                writer.WritePropertyName(PropName_EntityType);
                // Writing through the EntityType info lets a converter registered in the options,
                // such as a string enum converter, decide the JSON form.
                JsonSerializer.Serialize(writer, __EntityType, EntityType);
            }

            string? __EntityTypeToString = value.EntityTypeToString;
            if (__EntityTypeToString != null)
            {
                writer.WriteString(PropName_EntityTypeToString, __EntityTypeToString);
            }

            global::System.DateTime? __StatusChangedOn = value.StatusChangedOn;
            // Only null is skipped; DateTime.MinValue is written.
            if (__StatusChangedOn != null)
            {
                writer.WritePropertyName(PropName_StatusChangedOn);
                // Unlike the numeric nullables, the nullable itself is passed, which already
                // matches NullableDateTime's type.
                JsonSerializer.Serialize(writer, __StatusChangedOn, NullableDateTime);
            }

            string? __StatusChangedBy = value.StatusChangedBy;
            if (__StatusChangedBy != null)
            {
                writer.WriteString(PropName_StatusChangedBy, __StatusChangedBy);
            }

            int __Id = value.Id;
            // An Id of 0 is left out, so a new item that has no Id yet carries no "Id" key.
            if (!global::System.Collections.Generic.EqualityComparer<int>.Default.Equals(0, __Id))
            {
                writer.WriteNumber(PropName_Id, __Id);
            }

            string? __Text = value.Text;
            // Text is written whenever its getter returns non-null.
            if (__Text != null)
            {
                writer.WriteString(PropName_Text, __Text);
            }

            string? __EntityLink = value.EntityLink;
            if (__EntityLink != null)
            {
                writer.WriteString(PropName_EntityLink, __EntityLink);
            }

            string? __EntityUrl = value.EntityUrl;
            if (__EntityUrl != null)
            {
                writer.WriteString(PropName_EntityUrl, __EntityUrl);
            }

            // Closes the object opened after the null check, and is reached on every non-null
            // path.
            writer.WriteEndObject();
        }
        /// <summary>
        /// Builds object metadata for SimpleDto in the same way as Create_RepairAreaDto, with
        /// SimpleDtoPropInit for reading and SimpleDtoSerializeHandler for writing.
        /// </summary>
        private JsonTypeInfo<SimpleDto> Create_SimpleDto(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<SimpleDto>(options, out JsonTypeInfo<SimpleDto> jsonTypeInfo))
            {
                // Reading creates a SimpleDto through its parameterless constructor and then
                // assigns members through the setters in SimpleDtoPropInit.
                var objectInfo = new JsonObjectInfoValues<SimpleDto>
                {
                    ObjectCreator = () => new SimpleDto(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => SimpleDtoPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = () => typeof(SimpleDto).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = SimpleDtoSerializeHandler
                };

                // The resulting info serves each nested SimpleDto member of RepairAreaDto on read.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<SimpleDto>(options, objectInfo);
                // No type-level number handling, so Id follows the options' NumberHandling.
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Describes seven members: Name, declared on SimpleDto, then six from BaseDto with the
        /// same settings as slots 40 to 45 of RepairAreaDtoPropInit. Text has no setter, and
        /// IdToString and IsNew are excluded in both directions.
        /// </summary>
        private static JsonPropertyInfo[] SimpleDtoPropInit(JsonSerializerOptions options)
        {
            // Must stay equal to the seven slots assigned below.
            var properties = new JsonPropertyInfo[7];

            // SimpleDto's Name is virtual and non-nullable; it shares the PropName_Name key with
            // RepairAreaDto's own Name.
            var info0 = new JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(SimpleDto),
                Converter = null,
                Getter = static obj => ((SimpleDto)obj).Name,
                Setter = static (obj, value) => ((SimpleDto)obj).Name = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Name",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(SimpleDto).GetProperty("Name", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[0] = JsonMetadataServices.CreatePropertyInfo<string>(options, info0);
            // The nullability flags only take effect when the options enforce nullable
            // annotations.
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            // Id is an int declared on BaseDto; an Id of 0 is omitted by the handler.
            var info1 = new JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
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
                AttributeProviderFactory = static () => typeof(BaseDto).GetProperty("Id", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(int), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[1] = JsonMetadataServices.CreatePropertyInfo<int>(options, info1);

            // Text is written but not read, because it has no setter.
            var info2 = new JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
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
                AttributeProviderFactory = static () => typeof(BaseDto).GetProperty("Text", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[2] = JsonMetadataServices.CreatePropertyInfo<string>(options, info2);
            properties[2].IsGetNullable = false;

            // IdToString is excluded from both reading and writing.
            var info3 = new JsonPropertyInfoValues<string?>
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
                NumberHandling = null,
                PropertyName = "IdToString",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(BaseDto).GetProperty("IdToString", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[3] = JsonMetadataServices.CreatePropertyInfo<string>(options, info3);
            properties[3].IsGetNullable = false;

            // EntityLink has a setter and is flagged non-nullable after creation.
            var info4 = new JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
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
                AttributeProviderFactory = static () => typeof(BaseDto).GetProperty("EntityLink", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[4] = JsonMetadataServices.CreatePropertyInfo<string>(options, info4);
            properties[4].IsGetNullable = false;
            properties[4].IsSetNullable = false;

            // EntityUrl has a setter and is flagged non-nullable after creation.
            var info5 = new JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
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
                AttributeProviderFactory = static () => typeof(BaseDto).GetProperty("EntityUrl", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[5] = JsonMetadataServices.CreatePropertyInfo<string>(options, info5);
            properties[5].IsGetNullable = false;
            properties[5].IsSetNullable = false;

            // IsNew is excluded from both reading and writing.
            var info6 = new JsonPropertyInfoValues<bool>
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
                NumberHandling = null,
                PropertyName = "IsNew",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(BaseDto).GetProperty("IsNew", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[6] = JsonMetadataServices.CreatePropertyInfo<bool>(options, info6);

            return properties;
        }
        /// <summary>
        /// Writes a SimpleDto as an object with Name, Id, Text, EntityLink and EntityUrl in that
        /// order, skipping null strings and an Id of 0. It is reached from the five nested members
        /// of RepairAreaDto: Client, TypeRepairArea, VisitStatus, WarehouseResponsible and
        /// PipelineStatus. Example: Id 3 and Name "x", with Text, EntityLink and EntityUrl
        /// returning null, gives {"Name":"x","Id":3}.
        /// </summary>
        private void SimpleDtoSerializeHandler(Utf8JsonWriter writer, SimpleDto? value)
        {
            // A null SimpleDto is written as null, although the RepairAreaDto handler already
            // skips null nested values before calling here.
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            string? __Name = value.Name;
            if (__Name != null)
            {
                writer.WriteString(PropName_Name, __Name);
            }

            // The BaseDto members are read through a cast to BaseDto, the type that declares them.
            int __Id = ((global::Common.DTO.BaseDto)value).Id;
            if (!global::System.Collections.Generic.EqualityComparer<int>.Default.Equals(0, __Id))
            {
                writer.WriteNumber(PropName_Id, __Id);
            }

            string? __Text = ((global::Common.DTO.BaseDto)value).Text;
            if (__Text != null)
            {
                writer.WriteString(PropName_Text, __Text);
            }

            string? __EntityLink = ((global::Common.DTO.BaseDto)value).EntityLink;
            if (__EntityLink != null)
            {
                writer.WriteString(PropName_EntityLink, __EntityLink);
            }

            string? __EntityUrl = ((global::Common.DTO.BaseDto)value).EntityUrl;
            if (__EntityUrl != null)
            {
                writer.WriteString(PropName_EntityUrl, __EntityUrl);
            }

            // Closes the nested object so the caller can continue with the next property.
            writer.WriteEndObject();
        }
        /// <summary>
        /// Cached enum metadata used by RepairAreaDtoSerializeHandler. It is filled on first read
        /// through Options, and the cast holds because the resolver returns
        /// JsonTypeInfo&lt;EntityType&gt; for that type.
        /// </summary>
        public JsonTypeInfo<global::Common.Enums.EntityType> EntityType => _EntityType ??= (JsonTypeInfo<global::Common.Enums.EntityType>)Options.GetTypeInfo(typeof(global::Common.Enums.EntityType));

        /// <summary>
        /// Backing cache for the EntityType property; it stays null until the first read.
        /// </summary>
        private JsonTypeInfo<global::Common.Enums.EntityType>? _EntityType;
        /// <summary>
        /// Builds enum metadata unless a converter for EntityType is registered in the options.
        /// </summary>
        private JsonTypeInfo<global::Common.Enums.EntityType> Create_EntityType(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Common.Enums.EntityType>(options, out JsonTypeInfo<global::Common.Enums.EntityType> jsonTypeInfo))
            {
                // GetEnumConverter builds the default enum converter for these options, which
                // reads and writes the underlying number.
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<global::Common.Enums.EntityType>(options, JsonMetadataServices.GetEnumConverter<global::Common.Enums.EntityType>(options));
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Metadata for the root type named in the class attribute. On read, the serializer creates
        /// an empty List&lt;RepairAreaDto&gt; through ObjectCreator and adds each element
        /// deserialized with RepairAreaDto metadata. On write, ListRepairAreaDtoSerializeHandler is
        /// the direct path.
        /// </summary>
        private JsonTypeInfo<List<RepairAreaDto>> Create_ListRepairAreaDto(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<List<RepairAreaDto>>(options, out JsonTypeInfo<List<RepairAreaDto>> jsonTypeInfo))
            {
                var collectionInfo = new JsonCollectionInfoValues<List<RepairAreaDto>>
                {
                    ObjectCreator = () => new List<RepairAreaDto>(),
                    SerializeHandler = ListRepairAreaDtoSerializeHandler
                };

                // CreateListInfo takes the element type separately, so element metadata is
                // resolved through the options as RepairAreaDto.
                jsonTypeInfo = JsonMetadataServices.CreateListInfo<List<RepairAreaDto>, RepairAreaDto>(options, collectionInfo);
                // No type-level number handling, so the elements' numbers follow the options.
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Writes the list as a JSON array in index order. A null list becomes null and an empty
        /// list becomes []. Each element, null included, goes through
        /// RepairAreaDtoSerializeHandler, so two items with Ids 1 and 2, and every other member
        /// returning null, false, 0 or its default, give [{"Id":1},{"Id":2}].
        /// </summary>
        private void ListRepairAreaDtoSerializeHandler(Utf8JsonWriter writer, List<RepairAreaDto>? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();

            // Walks the list by index from 0 up to Count, so the output keeps the list's order.
            for (int i = 0; i < value.Count; i++)
            {
                RepairAreaDtoSerializeHandler(writer, value[i]);
            }

            writer.WriteEndArray();
        }

        /// <summary>
        /// Builds DateTime metadata, used when reading CreatedOn and as the underlying converter
        /// for DateTime?.
        /// </summary>
        private JsonTypeInfo<global::System.DateTime> Create_DateTime(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.DateTime>(options, out JsonTypeInfo<global::System.DateTime> jsonTypeInfo))
            {
                // DateTimeConverter reads and writes ISO 8601 text.
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<global::System.DateTime>(options, JsonMetadataServices.DateTimeConverter);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Backing cache for NullableDateTime, filled on first use.
        /// </summary>
        private JsonTypeInfo<global::System.DateTime?>? _NullableDateTime;
        /// <summary>
        /// Used only for StatusChangedOn in RepairAreaDtoSerializeHandler.
        /// </summary>
        public JsonTypeInfo<global::System.DateTime?> NullableDateTime => _NullableDateTime ??= (JsonTypeInfo<global::System.DateTime?>)Options.GetTypeInfo(typeof(global::System.DateTime?));

        /// <summary>
        /// Builds DateTime? metadata unless a converter for DateTime? is registered.
        /// </summary>
        private JsonTypeInfo<global::System.DateTime?> Create_NullableDateTime(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.DateTime?>(options, out JsonTypeInfo<global::System.DateTime?> jsonTypeInfo))
            {
                // The nullable converter wraps the DateTime converter that the options resolve, so
                // a custom DateTime converter also shapes StatusChangedOn.
                JsonConverter converter = JsonMetadataServices.GetNullableConverter<global::System.DateTime>(options);
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<global::System.DateTime?>(options, converter);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Builds int metadata, used when reading Id and RepairStationCount; the handlers write
        /// those two with WriteNumber directly.
        /// </summary>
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
        /// Backing cache for NullableInt32, filled on first use.
        /// </summary>
        private JsonTypeInfo<int?>? _NullableInt32;
        /// <summary>
        /// Shared by SortIndex, PipelineStatusId and PipelineId in RepairAreaDtoSerializeHandler.
        /// </summary>
        public JsonTypeInfo<int?> NullableInt32 => _NullableInt32 ??= (JsonTypeInfo<int?>)Options.GetTypeInfo(typeof(int?));

        /// <summary>
        /// Builds int? metadata unless a converter for int? is registered.
        /// </summary>
        private JsonTypeInfo<int?> Create_NullableInt32(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<int?>(options, out JsonTypeInfo<int?> jsonTypeInfo))
            {
                // A null int? maps to the JSON literal null and any other value to a number.
                JsonConverter converter = JsonMetadataServices.GetNullableConverter<int>(options);
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<int?>(options, converter);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Builds string metadata, which every string member of both DTOs resolves through the
        /// options on read.
        /// </summary>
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
        /// Reports the settings the direct handlers were written for, here only WhenWritingDefault.
        /// The serializer compares it with the options in use to decide whether those handlers fit
        /// them.
        /// </summary>
        protected override JsonSerializerOptions GeneratedSerializerOptions { get; } = s_defaultOptions;
        /// <summary>
        /// A single static options instance with WhenWritingDefault, matching the
        /// JsonSourceGenerationOptions attribute on the class.
        /// </summary>
        private static readonly JsonSerializerOptions s_defaultOptions = new()
        {
            DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingDefault
        };

        /// <summary>
        /// Shared instance built over a copy of s_defaultOptions, so the options bound to Default
        /// are a separate object from s_defaultOptions. Callers that want other settings construct
        /// their own RepairAreaContext.
        /// </summary>
        public static RepairAreaContext Default { get; } = new(new JsonSerializerOptions(s_defaultOptions));

        /// <summary>
        /// Hands the options to the base context; Options and the cached type-info properties then
        /// refer to them.
        /// </summary>
        public RepairAreaContext(JsonSerializerOptions? options) : base(options)
        {
        }

        /// <summary>
        /// Returns true with value metadata wrapping the first converter in options.Converters that
        /// can handle TJsonMetadataType. A registered converter therefore overrides the object,
        /// list, enum and primitive metadata built by the Create_ methods. Otherwise it returns
        /// false and leaves jsonTypeInfo for the caller to assign. Example: a converter for
        /// RepairAreaDto in the options makes Create_RepairAreaDto skip building its property list
        /// and handler metadata.
        /// </summary>
        static bool TryGetTypeInfoForRuntimeCustomConverter<TJsonMetadataType>(JsonSerializerOptions options, out JsonTypeInfo<TJsonMetadataType> jsonTypeInfo)
        {
            JsonConverter? converter = GetRuntimeConverterForType(typeof(TJsonMetadataType), options);
            if (converter != null)
            {
                // A matching converter always yields value metadata, even for object or list
                // types, so the converter handles the whole JSON value itself.
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<TJsonMetadataType>(options, converter);
                return true;
            }

            // null! only satisfies the out parameter; every caller assigns its own info on the
            // false branch before using it.
            jsonTypeInfo = null!;
            return false;
        }

        /// <summary>
        /// Scans options.Converters in registration order and returns the first converter that
        /// reports it can handle the type, so an earlier registration wins over a later one. Null
        /// entries in the list are skipped, and null is returned when nothing matches.
        /// </summary>
        static JsonConverter? GetRuntimeConverterForType(Type type, JsonSerializerOptions options)
        {
            for (int i = 0; i < options.Converters.Count; i++)
            {
                JsonConverter? converter = options.Converters[i];
                if (converter != null && converter.CanConvert(type))
                {
                    // validate is false because CanConvert was just checked on the same converter
                    // and type.
                    return ExpandConverter(type, converter, options, validate: false);
                }
            }

            return null;
        }

        /// <summary>
        /// Turns a converter into one usable for type. A JsonConverterFactory is asked to create
        /// the concrete converter, and a plain converter is returned unchanged. Both failure cases
        /// throw InvalidOperationException with the converter's type in the message.
        /// </summary>
        static JsonConverter ExpandConverter(Type type, JsonConverter converter, JsonSerializerOptions options, bool validate = true)
        {
            // With validation on, a converter that reports it cannot handle the type is rejected
            // before any factory call.
            if (validate && !converter.CanConvert(type))
            {
                throw new InvalidOperationException(string.Format("The converter '{0}' is not compatible with the type '{1}'.", converter.GetType(), type));
            }

            if (converter is JsonConverterFactory factory)
            {
                // The factory result must be a real converter; a null or a nested factory would
                // leave nothing to serialize with.
                converter = factory.CreateConverter(type, options)!;
                // The null-forgiving on the call above is why this explicit null check is still
                // needed.
                if (converter == null || converter is JsonConverterFactory)
                {
                    throw new InvalidOperationException(string.Format("The converter '{0}' cannot return null or a JsonConverterFactory instance.", factory.GetType()));
                }
            }

            return converter;
        }

        /// <summary>
        /// Asks the options for the type's metadata and returns null instead of throwing when none
        /// exists, for example for a type that the resolver below does not handle.
        /// </summary>
        public override JsonTypeInfo? GetTypeInfo(Type type)
        {
            // The success flag is not needed, because info is already null on failure.
            Options.TryGetTypeInfo(type, out JsonTypeInfo? info);
            return info;
        }

        /// <summary>
        /// Maps each of the 13 types the context knows to its Create_ method by exact Type
        /// equality. As a result, bool and bool? are distinct, and derived types or other
        /// collections such as RepairAreaDto[] fall through to null. Each call builds a fresh
        /// JsonTypeInfo for the options passed in.
        /// </summary>
        JsonTypeInfo? IJsonTypeInfoResolver.GetTypeInfo(Type type, JsonSerializerOptions options)
        {
            if (type == typeof(bool))
            {
                return Create_Boolean(options);
            }

            if (type == typeof(bool?))
            {
                return Create_NullableBoolean(options);
            }

            if (type == typeof(double))
            {
                return Create_Double(options);
            }

            if (type == typeof(double?))
            {
                return Create_NullableDouble(options);
            }

            // Fully qualified type names here refer to the same types the Create_ methods use.
            if (type == typeof(global::Common.DTO.RepairAreaDto))
            {
                return Create_RepairAreaDto(options);
            }

            if (type == typeof(global::Common.DTO.SimpleDto))
            {
                return Create_SimpleDto(options);
            }

            if (type == typeof(global::Common.Enums.EntityType))
            {
                return Create_EntityType(options);
            }

            // The root list type from the class attribute; RepairAreaDto[] or
            // IEnumerable<RepairAreaDto> do not match this check.
            if (type == typeof(global::System.Collections.Generic.List<global::Common.DTO.RepairAreaDto>))
            {
                return Create_ListRepairAreaDto(options);
            }

            if (type == typeof(global::System.DateTime))
            {
                return Create_DateTime(options);
            }

            if (type == typeof(global::System.DateTime?))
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

            // Null tells the caller that this resolver has no metadata for the type.
            return null;
        }

        /// <summary>
        /// Property names are encoded to JSON once and reused by both handlers. Each text equals
        /// the CLR property name, matching PropertyName with no JsonPropertyName override, so
        /// writing uses the same keys that reading matches. Name, Id, Text, EntityLink and
        /// EntityUrl are shared by RepairAreaDto and SimpleDto.
        /// </summary>
        private static readonly JsonEncodedText PropName_Name = JsonEncodedText.Encode("Name");
        private static readonly JsonEncodedText PropName_CreatedByCardUrlLink = JsonEncodedText.Encode("CreatedByCardUrlLink");
        private static readonly JsonEncodedText PropName_CreatedByInitials = JsonEncodedText.Encode("CreatedByInitials");
        private static readonly JsonEncodedText PropName_CreatedOn = JsonEncodedText.Encode("CreatedOn");
        private static readonly JsonEncodedText PropName_Client = JsonEncodedText.Encode("Client");
        private static readonly JsonEncodedText PropName_ClientEntityLinkWithCityAndRegion = JsonEncodedText.Encode("ClientEntityLinkWithCityAndRegion");
        private static readonly JsonEncodedText PropName_Address = JsonEncodedText.Encode("Address");
        private static readonly JsonEncodedText PropName_TypeRepairArea = JsonEncodedText.Encode("TypeRepairArea");
        private static readonly JsonEncodedText PropName_Latitude = JsonEncodedText.Encode("Latitude");
        private static readonly JsonEncodedText PropName_Longitude = JsonEncodedText.Encode("Longitude");
        private static readonly JsonEncodedText PropName_TypeRepairAreaName = JsonEncodedText.Encode("TypeRepairAreaName");
        private static readonly JsonEncodedText PropName_RepairStationCount = JsonEncodedText.Encode("RepairStationCount");
        private static readonly JsonEncodedText PropName_EntityText = JsonEncodedText.Encode("EntityText");
        private static readonly JsonEncodedText PropName_CommentRequired = JsonEncodedText.Encode("CommentRequired");
        private static readonly JsonEncodedText PropName_CommentRequiredToString = JsonEncodedText.Encode("CommentRequiredToString");
        private static readonly JsonEncodedText PropName_ForOrders = JsonEncodedText.Encode("ForOrders");
        private static readonly JsonEncodedText PropName_ForOrdersToString = JsonEncodedText.Encode("ForOrdersToString");
        private static readonly JsonEncodedText PropName_TrackVisits = JsonEncodedText.Encode("TrackVisits");
        private static readonly JsonEncodedText PropName_TrackVisitsToString = JsonEncodedText.Encode("TrackVisitsToString");
        private static readonly JsonEncodedText PropName_VisitStatus = JsonEncodedText.Encode("VisitStatus");
        private static readonly JsonEncodedText PropName_VisitStatusName = JsonEncodedText.Encode("VisitStatusName");
        private static readonly JsonEncodedText PropName_VisitStatusColorHex = JsonEncodedText.Encode("VisitStatusColorHex");
        private static readonly JsonEncodedText PropName_SortIndex = JsonEncodedText.Encode("SortIndex");
        private static readonly JsonEncodedText PropName_WarehouseResponsible = JsonEncodedText.Encode("WarehouseResponsible");
        private static readonly JsonEncodedText PropName_WarehouseResponsibleCardUrlLink = JsonEncodedText.Encode("WarehouseResponsibleCardUrlLink");
        private static readonly JsonEncodedText PropName_IsOur = JsonEncodedText.Encode("IsOur");
        private static readonly JsonEncodedText PropName_IsOurToString = JsonEncodedText.Encode("IsOurToString");
        private static readonly JsonEncodedText PropName_PipelineStatus = JsonEncodedText.Encode("PipelineStatus");
        private static readonly JsonEncodedText PropName_PipelineStatusName = JsonEncodedText.Encode("PipelineStatusName");
        private static readonly JsonEncodedText PropName_PipelineStatusPipelineName = JsonEncodedText.Encode("PipelineStatusPipelineName");
        private static readonly JsonEncodedText PropName_PipelineStatusColorHex = JsonEncodedText.Encode("PipelineStatusColorHex");
        private static readonly JsonEncodedText PropName_PipelineStatusIsEnd = JsonEncodedText.Encode("PipelineStatusIsEnd");
        private static readonly JsonEncodedText PropName_PipelineStatusId = JsonEncodedText.Encode("PipelineStatusId");
        private static readonly JsonEncodedText PropName_PipelineId = JsonEncodedText.Encode("PipelineId");
        private static readonly JsonEncodedText PropName_PipelineStatusToDo = JsonEncodedText.Encode("PipelineStatusToDo");
        private static readonly JsonEncodedText PropName_ShortCardView = JsonEncodedText.Encode("ShortCardView");
        private static readonly JsonEncodedText PropName_EntityType = JsonEncodedText.Encode("EntityType");
        private static readonly JsonEncodedText PropName_EntityTypeToString = JsonEncodedText.Encode("EntityTypeToString");
        private static readonly JsonEncodedText PropName_StatusChangedOn = JsonEncodedText.Encode("StatusChangedOn");
        private static readonly JsonEncodedText PropName_StatusChangedBy = JsonEncodedText.Encode("StatusChangedBy");
        /// <summary>
        /// Also used by SimpleDtoSerializeHandler, so renaming it changes the Id key in both
        /// outputs.
        /// </summary>
        private static readonly JsonEncodedText PropName_Id = JsonEncodedText.Encode("Id");
        private static readonly JsonEncodedText PropName_Text = JsonEncodedText.Encode("Text");
        private static readonly JsonEncodedText PropName_EntityLink = JsonEncodedText.Encode("EntityLink");
        private static readonly JsonEncodedText PropName_EntityUrl = JsonEncodedText.Encode("EntityUrl");
    }
}
