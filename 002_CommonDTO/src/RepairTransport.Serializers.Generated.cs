/*
 * Turns repair records and their wrapper into JSON and builds the System.Text.Json metadata this
 * context hands out for RepairTransportDto and SimpleDto. The serialize handlers write straight to
 * a Utf8JsonWriter. They call SimpleDtoSerializeHandler and ListRepairDtoSerializeHandler for
 * object and list properties, and pass nullable scalars, the enum and TimeSpan to JsonSerializer
 * along with one of the context's type infos. The Create_ methods return type info that either
 * comes from a converter registered on the options at runtime or is assembled from a parameterless
 * constructor, lazily built property metadata and the matching serialize handler. In both cases
 * the returned type info is stamped with this context as its originating resolver.
 */
namespace Common.DTO
{
    #pragma warning disable CS0162
    #pragma warning disable CS0219

    internal sealed partial class RepairTransportContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        //
        // RepairDto
        //
        private void RepairDtoSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Common.DTO.RepairDto? value)
        {
            // A null value becomes a JSON null literal, and the method returns before opening an
            // object, so no unmatched start token is left on the writer.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            // Every property below is written between this start and the matching WriteEndObject.
            // If all references are null and all non-nullable values hold their defaults, the
            // output is just {}.
            writer.WriteStartObject();

            {
                // String properties are skipped only when null, so a missing name produces no key
                // at all rather than "Name":null. An empty string is still written.
                string? propValue = value.Name;
                if (propValue != null)
                {
                    writer.WriteString(PropName_Name, propValue);
                }
            }

            {
                string? propValue = value.EntityLinkForPopup;
                if (propValue != null)
                {
                    writer.WriteString(PropName_EntityLinkForPopup, propValue);
                }
            }

            {
                string? propValue = value.CreatedByCardUrlLink;
                if (propValue != null)
                {
                    writer.WriteString(PropName_CreatedByCardUrlLink, propValue);
                }
            }

            {
                // A non-nullable DateTime is compared with default(DateTime), which is
                // DateTime.MinValue. An unset CreatedOn is omitted; any other value goes through
                // WriteString, which emits the writer's round-trip ISO 8601 form.
                global::System.DateTime propValue = value.CreatedOn;
                if (!global::System.Collections.Generic.EqualityComparer<global::System.DateTime>.Default.Equals(default(global::System.DateTime), propValue))
                {
                    writer.WriteString(PropName_CreatedOn, propValue);
                }
            }

            {
                // The property name must be written before calling SimpleDtoSerializeHandler
                // because that handler emits only the value. Without this call, the nested object
                // would sit inside the parent object with no key.
                global::Common.DTO.SimpleDto propValue = value.TransportVehicle;
                if (propValue != null)
                {
                    writer.WritePropertyName(PropName_TransportVehicle);
                    SimpleDtoSerializeHandler(writer, propValue);
                }
            }

            {
                string? propValue = value.TransportVehicleEntityLink;
                if (propValue != null)
                {
                    writer.WriteString(PropName_TransportVehicleEntityLink, propValue);
                }
            }

            {
                string? propValue = value.TransportVehicleColorName;
                if (propValue != null)
                {
                    writer.WriteString(PropName_TransportVehicleColorName, propValue);
                }
            }

            {
                string? propValue = value.TransportVehicleModelName;
                if (propValue != null)
                {
                    writer.WriteString(PropName_TransportVehicleModelName, propValue);
                }
            }

            {
                string? propValue = value.TransportVehicleNumber;
                if (propValue != null)
                {
                    writer.WriteString(PropName_TransportVehicleNumber, propValue);
                }
            }

            {
                string? propValue = value.TransportVehicleNumberCity;
                if (propValue != null)
                {
                    writer.WriteString(PropName_TransportVehicleNumberCity, propValue);
                }
            }

            {
                // A non-nullable int is dropped when it is zero. TransportVehicleNumPlaces = 0
                // yields no key, while 4 yields "TransportVehicleNumPlaces":4.
                int propValue = value.TransportVehicleNumPlaces;
                if (!global::System.Collections.Generic.EqualityComparer<int>.Default.Equals(0, propValue))
                {
                    writer.WriteNumber(PropName_TransportVehicleNumPlaces, propValue);
                }
            }

            {
                // FirstDriver and SecondDriver are written independently. A repair with only a
                // first driver carries no SecondDriver key.
                global::Common.DTO.SimpleDto propValue = value.FirstDriver;
                if (propValue != null)
                {
                    writer.WritePropertyName(PropName_FirstDriver);
                    SimpleDtoSerializeHandler(writer, propValue);
                }
            }

            {
                global::Common.DTO.SimpleDto propValue = value.SecondDriver;
                if (propValue != null)
                {
                    writer.WritePropertyName(PropName_SecondDriver);
                    SimpleDtoSerializeHandler(writer, propValue);
                }
            }

            {
                string? propValue = value.FirstDriverCardUrlLink;
                if (propValue != null)
                {
                    writer.WriteString(PropName_FirstDriverCardUrlLink, propValue);
                }
            }

            {
                string? propValue = value.SecondDriverCardUrlLink;
                if (propValue != null)
                {
                    writer.WriteString(PropName_SecondDriverCardUrlLink, propValue);
                }
            }

            {
                // These flattened descriptive strings follow the same rule: present when non-null,
                // absent otherwise, with no fallback derived from the nested TransportVehicle
                // object.
                string? propValue = value.TransportVehicleTransportModelTransportTypeNameWithNumber;
                if (propValue != null)
                {
                    writer.WriteString(PropName_TransportVehicleTransportModelTransportTypeNameWithNumber, propValue);
                }
            }

            {
                string? propValue = value.TransportVehicleTransportModelClusterTransportTransportCategoryNameWithNumber;
                if (propValue != null)
                {
                    writer.WriteString(PropName_TransportVehicleTransportModelClusterTransportTransportCategoryNameWithNumber, propValue);
                }
            }

            {
                string? propValue = value.TransportVehicleTransportModelTransportManufacturerName;
                if (propValue != null)
                {
                    writer.WriteString(PropName_TransportVehicleTransportModelTransportManufacturerName, propValue);
                }
            }

            {
                string? propValue = value.TransportVehicleLocationCityName;
                if (propValue != null)
                {
                    writer.WriteString(PropName_TransportVehicleLocationCityName, propValue);
                }
            }

            {
                // Unlike CreatedOn, a nullable DateTime is written whenever it has a value, even
                // DateTime.MinValue. It is passed to JsonSerializer with the NullableDateTime type
                // info, so any converter attached there decides the format.
                global::System.DateTime? propValue = value.DateFrom;
                if (propValue != null)
                {
                    writer.WritePropertyName(PropName_DateFrom);
                    global::System.Text.Json.JsonSerializer.Serialize(writer, propValue, NullableDateTime);
                }
            }

            {
                // DateFromString is emitted on its own terms. Nothing here keeps it in step with
                // DateFrom, so either key can appear without the other.
                string? propValue = value.DateFromString;
                if (propValue != null)
                {
                    writer.WriteString(PropName_DateFromString, propValue);
                }
            }

            {
                global::System.DateTime? propValue = value.DateTo;
                if (propValue != null)
                {
                    writer.WritePropertyName(PropName_DateTo);
                    global::System.Text.Json.JsonSerializer.Serialize(writer, propValue, NullableDateTime);
                }
            }

            {
                string? propValue = value.DateToString;
                if (propValue != null)
                {
                    writer.WriteString(PropName_DateToString, propValue);
                }
            }

            {
                string? propValue = value.Comment;
                if (propValue != null)
                {
                    writer.WriteString(PropName_Comment, propValue);
                }
            }

            {
                // RepairArea is a nested SimpleDto, written the same way as TransportVehicle: name
                // first, then the nested handler.
                global::Common.DTO.SimpleDto propValue = value.RepairArea;
                if (propValue != null)
                {
                    writer.WritePropertyName(PropName_RepairArea);
                    SimpleDtoSerializeHandler(writer, propValue);
                }
            }

            {
                string? propValue = value.RepairAreaEntityLink;
                if (propValue != null)
                {
                    writer.WriteString(PropName_RepairAreaEntityLink, propValue);
                }
            }

            {
                string? propValue = value.RepairAreaNameOnlyLink;
                if (propValue != null)
                {
                    writer.WriteString(PropName_RepairAreaNameOnlyLink, propValue);
                }
            }

            {
                string? propValue = value.RepairAreaTypeRepairAreaName;
                if (propValue != null)
                {
                    writer.WriteString(PropName_RepairAreaTypeRepairAreaName, propValue);
                }
            }

            {
                // For int? the only test is whether a value exists. RepairAreaTypeRepairAreaId = 0
                // is written as 0, whereas a non-nullable int holding 0 would be dropped.
                int? propValue = value.RepairAreaTypeRepairAreaId;
                if (propValue != null)
                {
                    writer.WritePropertyName(PropName_RepairAreaTypeRepairAreaId);
                    global::System.Text.Json.JsonSerializer.Serialize(writer, propValue, NullableInt32);
                }
            }

            {
                // DriverWaitRepair is a plain bool, so false is omitted and only true appears. A
                // reader therefore sees a missing key where the value was false.
                bool propValue = value.DriverWaitRepair;
                if (!global::System.Collections.Generic.EqualityComparer<bool>.Default.Equals(false, propValue))
                {
                    writer.WriteBoolean(PropName_DriverWaitRepair, propValue);
                }
            }

            {
                string? propValue = value.DriverWaitRepairToString;
                if (propValue != null)
                {
                    writer.WriteString(PropName_DriverWaitRepairToString, propValue);
                }
            }

            {
                // VehicleReturnedToWork is a bool?, so it is written for both true and false and
                // omitted only when null. That gives three distinguishable states in the output.
                bool? propValue = value.VehicleReturnedToWork;
                if (propValue != null)
                {
                    writer.WritePropertyName(PropName_VehicleReturnedToWork);
                    global::System.Text.Json.JsonSerializer.Serialize(writer, propValue, NullableBoolean);
                }
            }

            {
                string? propValue = value.VehicleReturnedToWorkToString;
                if (propValue != null)
                {
                    writer.WriteString(PropName_VehicleReturnedToWorkToString, propValue);
                }
            }

            {
                string? propValue = value.RepairAreaAddress;
                if (propValue != null)
                {
                    writer.WriteString(PropName_RepairAreaAddress, propValue);
                }
            }

            {
                // Coordinates go through the NullableDouble type info. A latitude of exactly 0.0
                // is still written, because only null is skipped.
                double? propValue = value.RepairAreaLatitude;
                if (propValue != null)
                {
                    writer.WritePropertyName(PropName_RepairAreaLatitude);
                    global::System.Text.Json.JsonSerializer.Serialize(writer, propValue, NullableDouble);
                }
            }

            {
                double? propValue = value.RepairAreaLongitude;
                if (propValue != null)
                {
                    writer.WritePropertyName(PropName_RepairAreaLongitude);
                    global::System.Text.Json.JsonSerializer.Serialize(writer, propValue, NullableDouble);
                }
            }

            {
                // This Duration is an int? on RepairDto, distinct from the TimeSpan Duration on
                // RepairTransportDto. Both are written under the same PropName_Duration key.
                int? propValue = value.Duration;
                if (propValue != null)
                {
                    writer.WritePropertyName(PropName_Duration);
                    global::System.Text.Json.JsonSerializer.Serialize(writer, propValue, NullableInt32);
                }
            }

            {
                string? propValue = value.DurationToString;
                if (propValue != null)
                {
                    writer.WriteString(PropName_DurationToString, propValue);
                }
            }

            {
                // A work-order count of zero is omitted, so consumers must read a missing
                // WorkOrdersCount as 0.
                int propValue = value.WorkOrdersCount;
                if (!global::System.Collections.Generic.EqualityComparer<int>.Default.Equals(0, propValue))
                {
                    writer.WriteNumber(PropName_WorkOrdersCount, propValue);
                }
            }

            {
                int? propValue = value.VehicleMileage;
                if (propValue != null)
                {
                    writer.WritePropertyName(PropName_VehicleMileage);
                    global::System.Text.Json.JsonSerializer.Serialize(writer, propValue, NullableInt32);
                }
            }

            {
                // PipelineStatus is written as a nested SimpleDto. The PipelineStatus* strings and
                // ids that follow are separate keys and are not read from this object.
                global::Common.DTO.SimpleDto propValue = value.PipelineStatus;
                if (propValue != null)
                {
                    writer.WritePropertyName(PropName_PipelineStatus);
                    SimpleDtoSerializeHandler(writer, propValue);
                }
            }

            {
                string? propValue = value.PipelineStatusName;
                if (propValue != null)
                {
                    writer.WriteString(PropName_PipelineStatusName, propValue);
                }
            }

            {
                string? propValue = value.PipelineStatusPipelineName;
                if (propValue != null)
                {
                    writer.WriteString(PropName_PipelineStatusPipelineName, propValue);
                }
            }

            {
                string? propValue = value.PipelineStatusColorHex;
                if (propValue != null)
                {
                    writer.WriteString(PropName_PipelineStatusColorHex, propValue);
                }
            }

            {
                // PipelineStatusIsEnd, like VehicleReturnedToWork, is bool?, so an explicit false
                // survives into the output.
                bool? propValue = value.PipelineStatusIsEnd;
                if (propValue != null)
                {
                    writer.WritePropertyName(PropName_PipelineStatusIsEnd);
                    global::System.Text.Json.JsonSerializer.Serialize(writer, propValue, NullableBoolean);
                }
            }

            {
                int? propValue = value.PipelineStatusId;
                if (propValue != null)
                {
                    writer.WritePropertyName(PropName_PipelineStatusId);
                    global::System.Text.Json.JsonSerializer.Serialize(writer, propValue, NullableInt32);
                }
            }

            {
                int? propValue = value.PipelineId;
                if (propValue != null)
                {
                    writer.WritePropertyName(PropName_PipelineId);
                    global::System.Text.Json.JsonSerializer.Serialize(writer, propValue, NullableInt32);
                }
            }

            {
                string? propValue = value.PipelineStatusToDo;
                if (propValue != null)
                {
                    writer.WriteString(PropName_PipelineStatusToDo, propValue);
                }
            }

            {
                string? propValue = value.ShortCardView;
                if (propValue != null)
                {
                    writer.WriteString(PropName_ShortCardView, propValue);
                }
            }

            {
                // The enum is dropped when it equals its default, the value whose underlying
                // number is 0. Other values go through the EntityType type info, so whether a
                // number or a name is written depends on the converter configured there.
                global::Common.Enums.EntityType propValue = value.EntityType;
                if (!global::System.Collections.Generic.EqualityComparer<global::Common.Enums.EntityType>.Default.Equals(default(global::Common.Enums.EntityType), propValue))
                {
                    writer.WritePropertyName(PropName_EntityType);
                    global::System.Text.Json.JsonSerializer.Serialize(writer, propValue, EntityType);
                }
            }

            {
                string? propValue = value.EntityTypeToString;
                if (propValue != null)
                {
                    writer.WriteString(PropName_EntityTypeToString, propValue);
                }
            }

            {
                // StatusChangedOn follows the nullable DateTime rule: written whenever it has a
                // value, omitted only when null.
                global::System.DateTime? propValue = value.StatusChangedOn;
                if (propValue != null)
                {
                    writer.WritePropertyName(PropName_StatusChangedOn);
                    global::System.Text.Json.JsonSerializer.Serialize(writer, propValue, NullableDateTime);
                }
            }

            {
                string? propValue = value.StatusChangedBy;
                if (propValue != null)
                {
                    writer.WriteString(PropName_StatusChangedBy, propValue);
                }
            }

            {
                // Id 0 is omitted. A record with Id = 0 serializes with no Id key, while Id = 17
                // writes "Id":17.
                int propValue = value.Id;
                if (!global::System.Collections.Generic.EqualityComparer<int>.Default.Equals(0, propValue))
                {
                    writer.WriteNumber(PropName_Id, propValue);
                }
            }

            {
                string? propValue = value.Text;
                if (propValue != null)
                {
                    writer.WriteString(PropName_Text, propValue);
                }
            }

            {
                string? propValue = value.EntityLink;
                if (propValue != null)
                {
                    writer.WriteString(PropName_EntityLink, propValue);
                }
            }

            {
                string? propValue = value.EntityUrl;
                if (propValue != null)
                {
                    writer.WriteString(PropName_EntityUrl, propValue);
                }
            }

            // Closes the object opened above. Each block in between writes either nothing or one
            // complete key and value, so the writer returns to the depth it had on entry.
            writer.WriteEndObject();
        }

        //
        // RepairTransportDto
        //
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Common.DTO.RepairTransportDto> Create_RepairTransportDto(global::System.Text.Json.JsonSerializerOptions options)
        {
            // If the options carry a converter for RepairTransportDto added at runtime, that
            // converter's type info is used as is. None of the metadata below is built, and
            // RepairTransportDtoSerializeHandler is not attached.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Common.DTO.RepairTransportDto>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Common.DTO.RepairTransportDto> jsonTypeInfo))
            {
                // The metadata creates instances through the parameterless instance constructor,
                // public or not, which is also looked up for its attributes. Properties are
                // supplied by RepairTransportDtoPropInit only when first needed, and writing is
                // routed to RepairTransportDtoSerializeHandler.
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Common.DTO.RepairTransportDto> objectInfo = new()
                {
                    ObjectCreator = static () => new global::Common.DTO.RepairTransportDto(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => RepairTransportDtoPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Common.DTO.RepairTransportDto).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = RepairTransportDtoSerializeHandler
                };

                // CreateObjectInfo binds these values to the given options. Setting NumberHandling
                // to null leaves number handling to the options instead of overriding it for this
                // type.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Common.DTO.RepairTransportDto>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            // This is assigned on both branches, so even a type info that came from a runtime
            // converter reports this context as its source.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Builds the property list the serializer uses when it works from metadata rather than the
        /// serialize handler. Deserialization is the main case: the Setter lambdas assign into an
        /// instance made by ObjectCreator.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] RepairTransportDtoPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // The array has three slots, one per property, filled in the order Items, Duration,
            // WorkOrdersCount. A new property needs a larger array and a matching block.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[3];

            {
                // Items has a getter and setter that cast the owner object and no custom
                // converter. IgnoreCondition is null, so on this path the options' default ignore
                // policy decides whether null or default values are skipped.
                var propInfo = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.List<global::Common.DTO.RepairDto>> 
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Common.DTO.RepairTransportDto),
                    Converter = null,
                    Getter = static (obj) => ((global::Common.DTO.RepairTransportDto)obj).Items,
                    Setter = static (obj, value) => ((global::Common.DTO.RepairTransportDto)obj).Items = value,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = null,
                    PropertyName = "Items",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Common.DTO.RepairTransportDto).GetProperty("Items", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::System.Collections.Generic.List<global::Common.DTO.RepairDto>), global::System.Array.Empty<global::System.Type>(), modifiers: null),
                };

                // Items is flagged as non-nullable for both reading and writing, and the
                // serializer consults these flags when it enforces nullable annotations. The other
                // two properties are value types and get no such flags.
                properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.List<global::Common.DTO.RepairDto>>(options, propInfo);
                properties[0].IsGetNullable = false;
                properties[0].IsSetNullable = false;
            }

            {
                // Duration is a TimeSpan here and has no custom converter, so the converter the
                // options resolve for TimeSpan handles it.
                var propInfo = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.TimeSpan> 
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Common.DTO.RepairTransportDto),
                    Converter = null,
                    Getter = static (obj) => ((global::Common.DTO.RepairTransportDto)obj).Duration,
                    Setter = static (obj, value) => ((global::Common.DTO.RepairTransportDto)obj).Duration = value,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = null,
                    PropertyName = "Duration",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Common.DTO.RepairTransportDto).GetProperty("Duration", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::System.TimeSpan), global::System.Array.Empty<global::System.Type>(), modifiers: null),
                };

                properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.TimeSpan>(options, propInfo);
            }

            {
                // WorkOrdersCount is a plain int with NumberHandling null. Whether quoted numbers
                // are read or written is left to the options.
                var propInfo = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int> 
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Common.DTO.RepairTransportDto),
                    Converter = null,
                    Getter = static (obj) => ((global::Common.DTO.RepairTransportDto)obj).WorkOrdersCount,
                    Setter = static (obj, value) => ((global::Common.DTO.RepairTransportDto)obj).WorkOrdersCount = value,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = null,
                    PropertyName = "WorkOrdersCount",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Common.DTO.RepairTransportDto).GetProperty("WorkOrdersCount", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(int), global::System.Array.Empty<global::System.Type>(), modifiers: null),
                };

                // This is the last slot, so the array is full when returned. Its order is the
                // order these properties are exposed in the metadata.
                properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int>(options, propInfo);
            }

            return properties;
        }

        /// <summary>
        /// Handles RepairTransportDto with the same skip rules as RepairDtoSerializeHandler: null
        /// references and default value-type properties produce no key.
        /// </summary>
        private void RepairTransportDtoSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Common.DTO.RepairTransportDto? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            {
                // A non-null list is handed to ListRepairDtoSerializeHandler after its key is
                // written. An empty list is still non-null, so Items appears even when it holds no
                // records.
                global::System.Collections.Generic.List<global::Common.DTO.RepairDto> propValue = value.Items;
                if (propValue != null)
                {
                    writer.WritePropertyName(PropName_Items);
                    ListRepairDtoSerializeHandler(writer, propValue);
                }
            }

            {
                // TimeSpan.Zero is the default and is omitted. A span of 90 minutes is passed
                // through the TimeSpan type info; with the built-in converter it comes out as
                // "01:30:00".
                global::System.TimeSpan propValue = value.Duration;
                if (!global::System.Collections.Generic.EqualityComparer<global::System.TimeSpan>.Default.Equals(default(global::System.TimeSpan), propValue))
                {
                    writer.WritePropertyName(PropName_Duration);
                    global::System.Text.Json.JsonSerializer.Serialize(writer, propValue, TimeSpan);
                }
            }

            {
                // As in RepairDto, a WorkOrdersCount of zero is left out, so a missing key means
                // zero.
                int propValue = value.WorkOrdersCount;
                if (!global::System.Collections.Generic.EqualityComparer<int>.Default.Equals(0, propValue))
                {
                    writer.WriteNumber(PropName_WorkOrdersCount, propValue);
                }
            }

            // Closes the wrapper object. Items, Duration and WorkOrdersCount are the only keys
            // this handler can emit.
            writer.WriteEndObject();
        }

        //
        // SimpleDto
        //
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Common.DTO.SimpleDto> Create_SimpleDto(global::System.Text.Json.JsonSerializerOptions options)
        {
            // Uses the same two branches as Create_RepairTransportDto: a runtime converter for
            // SimpleDto takes precedence, and otherwise object metadata is built.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Common.DTO.SimpleDto>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Common.DTO.SimpleDto> jsonTypeInfo))
            {
                // SimpleDto instances come from the parameterless constructor, and property
                // metadata comes from SimpleDtoPropInit on first use. The registered handler is
                // the same SimpleDtoSerializeHandler that RepairDtoSerializeHandler calls for
                // nested objects.
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Common.DTO.SimpleDto> objectInfo = new()
                {
                    ObjectCreator = static () => new global::Common.DTO.SimpleDto(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => SimpleDtoPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Common.DTO.SimpleDto).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = SimpleDtoSerializeHandler
                };

                // As above, CreateObjectInfo binds the metadata to these options, and
                // NumberHandling null defers number handling to them.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Common.DTO.SimpleDto>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            // The context is recorded as the originating resolver on both branches, matching the
            // RepairTransportDto path.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }

    #pragma warning restore CS0162
    #pragma warning restore CS0219
}
