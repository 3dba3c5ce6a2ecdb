#nullable disable

namespace Common.DTO
{
    internal sealed partial class VehicleEquipmentTransportContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Turns a converter attached to a type or member into one that can actually run for type.
        /// Throws InvalidOperationException if validate is on and the converter does not handle
        /// type, or if a factory misbehaves.
        /// </summary>
        private static global::System.Text.Json.Serialization.JsonConverter ExpandConverter(global::System.Type type, global::System.Text.Json.Serialization.JsonConverter converter, global::System.Text.Json.JsonSerializerOptions options, bool validate = true)
        {
            // Passing validate as false skips this check, for callers that already know the
            // converter fits type.
            if (validate && !converter.CanConvert(type))
            {
                throw new global::System.InvalidOperationException(global::System.String.Format("The converter '{0}' is not compatible with the type '{1}'.", converter.GetType(), type));
            }

            // A factory is never returned as it is. It is asked for the concrete converter for
            // this exact type and these options.
            if (converter is global::System.Text.Json.Serialization.JsonConverterFactory factory)
            {
                converter = factory.CreateConverter(type, options);
                // A factory that returns null or another factory would leave nothing to run, so
                // both results are rejected instead of being unwrapped again.
                if (converter is null || converter is global::System.Text.Json.Serialization.JsonConverterFactory)
                {
                    throw new global::System.InvalidOperationException(global::System.String.Format("The converter '{0}' cannot return null or a JsonConverterFactory instance.", factory.GetType()));
                }
            }

            return converter;
        }

        /// <summary>
        /// Lookup goes through Options, so it uses the options' cache and resolver chain. For a
        /// type that no resolver knows, this yields null rather than throwing.
        /// </summary>
        public override global::System.Text.Json.Serialization.Metadata.JsonTypeInfo GetTypeInfo(global::System.Type type)
        {
            Options.TryGetTypeInfo(type, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo typeInfo);
            return typeInfo;
        }

        /// <summary>
        /// Matching is by exact Type, so a subclass of a DTO or an interface falls through to null.
        /// bool and bool? are separate entries, as are the other nullable forms, and each needs its
        /// own branch. Returning null lets a combined resolver ask the next resolver instead of
        /// failing here.
        /// </summary>
        global::System.Text.Json.Serialization.Metadata.JsonTypeInfo global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver.GetTypeInfo(global::System.Type type, global::System.Text.Json.JsonSerializerOptions options)
        {
            // Primitive and nullable entries are included because the DTO properties resolve their
            // metadata through this same method.
            if (type == typeof(bool))
            {
                return Create_Boolean(options);
            }

            if (type == typeof(bool?))
            {
                return Create_NullableBoolean(options);
            }

            if (type == typeof(global::Common.DTO.SimpleDto))
            {
                return Create_SimpleDto(options);
            }

            if (type == typeof(global::Common.DTO.VehicleEquipmentDto))
            {
                return Create_VehicleEquipmentDto(options);
            }

            if (type == typeof(global::Common.DTO.VehicleEquipmentTransportDto))
            {
                return Create_VehicleEquipmentTransportDto(options);
            }

            if (type == typeof(global::Common.Enums.EntityType))
            {
                return Create_EntityType(options);
            }

            if (type == typeof(global::Common.Enums.YesNoUnknown))
            {
                return Create_YesNoUnknown(options);
            }

            if (type == typeof(global::Common.Enums.YesNoUnknown?))
            {
                return Create_NullableYesNoUnknown(options);
            }

            // Only this exact List type is covered. An array or any other collection of
            // VehicleEquipmentDto falls through to null.
            if (type == typeof(global::System.Collections.Generic.List<global::Common.DTO.VehicleEquipmentDto>))
            {
                return Create_ListVehicleEquipmentDto(options);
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

            // Any type not listed here gets no metadata from this context. A property of a new
            // type needs its own branch above.
            return null;
        }

        /// <summary>
        /// WhenWritingNull leaves out only null values. A null string or a null int? property is
        /// omitted, but an empty string, 0 or false is still written. Reading is unaffected, and a
        /// property absent from the JSON keeps its default.
        /// </summary>
        private static readonly global::System.Text.Json.JsonSerializerOptions s_defaultOptions = new() { DefaultIgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull };
        /// <summary>
        /// Default wraps a copy of s_defaultOptions, so this context binds and later locks the copy
        /// while the static template stays free. After first use those options are read-only. For
        /// other settings, build a new context with its own options.
        /// </summary>
        public static global::Common.DTO.VehicleEquipmentTransportContext Default { get; } = new global::Common.DTO.VehicleEquipmentTransportContext(new global::System.Text.Json.JsonSerializerOptions(s_defaultOptions));
        /// <summary>
        /// Each property name is escaped once here and reused on every write. The text is the exact
        /// JSON key. Renaming one changes the payload, and because the default options match keys
        /// case-sensitively, existing payloads would stop binding to that property.
        /// </summary>
        private static readonly global::System.Text.Json.JsonEncodedText PropName_Name = global::System.Text.Json.JsonEncodedText.Encode("Name");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_Id = global::System.Text.Json.JsonEncodedText.Encode("Id");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_Text = global::System.Text.Json.JsonEncodedText.Encode("Text");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_EntityLink = global::System.Text.Json.JsonEncodedText.Encode("EntityLink");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_EntityUrl = global::System.Text.Json.JsonEncodedText.Encode("EntityUrl");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_CreatedByCardUrlLink = global::System.Text.Json.JsonEncodedText.Encode("CreatedByCardUrlLink");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_CreatedByInitials = global::System.Text.Json.JsonEncodedText.Encode("CreatedByInitials");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_CreatedOn = global::System.Text.Json.JsonEncodedText.Encode("CreatedOn");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_Vehicle = global::System.Text.Json.JsonEncodedText.Encode("Vehicle");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_VehicleEntityLinkWithFullName = global::System.Text.Json.JsonEncodedText.Encode("VehicleEntityLinkWithFullName");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_VehicleFullName = global::System.Text.Json.JsonEncodedText.Encode("VehicleFullName");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_VehicleTransportModelTransportTypeName = global::System.Text.Json.JsonEncodedText.Encode("VehicleTransportModelTransportTypeName");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_VehicleTransportModelClusterTransportTransportCategoryName = global::System.Text.Json.JsonEncodedText.Encode("VehicleTransportModelClusterTransportTransportCategoryName");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_VehicleTransportModelName = global::System.Text.Json.JsonEncodedText.Encode("VehicleTransportModelName");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_VehicleTransportModelTransportManufacturerName = global::System.Text.Json.JsonEncodedText.Encode("VehicleTransportModelTransportManufacturerName");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_VehicleLocationCityName = global::System.Text.Json.JsonEncodedText.Encode("VehicleLocationCityName");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_VehicleEquipmentByCategoryTypeVehicleEquipmentCategoryName = global::System.Text.Json.JsonEncodedText.Encode("VehicleEquipmentByCategoryTypeVehicleEquipmentCategoryName");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_VehicleEquipmentByCategoryTypeVehicleEquipmentTypeName = global::System.Text.Json.JsonEncodedText.Encode("VehicleEquipmentByCategoryTypeVehicleEquipmentTypeName");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_VehicleEquipmentByCategoryTypeSequenceNumber = global::System.Text.Json.JsonEncodedText.Encode("VehicleEquipmentByCategoryTypeSequenceNumber");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_VehicleEquipmentByCategoryTypeVehicleEquipmentTypePrice = global::System.Text.Json.JsonEncodedText.Encode("VehicleEquipmentByCategoryTypeVehicleEquipmentTypePrice");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_VehicleEquipmentByCategoryTypeVehicleEquipmentTypeLink = global::System.Text.Json.JsonEncodedText.Encode("VehicleEquipmentByCategoryTypeVehicleEquipmentTypeLink");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_Available = global::System.Text.Json.JsonEncodedText.Encode("Available");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_AvailableToString = global::System.Text.Json.JsonEncodedText.Encode("AvailableToString");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_AvailableColor = global::System.Text.Json.JsonEncodedText.Encode("AvailableColor");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_NeedEquip = global::System.Text.Json.JsonEncodedText.Encode("NeedEquip");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_NeedEquipToString = global::System.Text.Json.JsonEncodedText.Encode("NeedEquipToString");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_NeedEquipColor = global::System.Text.Json.JsonEncodedText.Encode("NeedEquipColor");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_CheckedByCardUrlLink = global::System.Text.Json.JsonEncodedText.Encode("CheckedByCardUrlLink");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_CheckedByInitials = global::System.Text.Json.JsonEncodedText.Encode("CheckedByInitials");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_CheckedOn = global::System.Text.Json.JsonEncodedText.Encode("CheckedOn");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_VehicleEquipmentByCategoryType = global::System.Text.Json.JsonEncodedText.Encode("VehicleEquipmentByCategoryType");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_PriorityName = global::System.Text.Json.JsonEncodedText.Encode("PriorityName");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_Priority = global::System.Text.Json.JsonEncodedText.Encode("Priority");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_PriorityPriority = global::System.Text.Json.JsonEncodedText.Encode("PriorityPriority");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_PriorityColorColorValue = global::System.Text.Json.JsonEncodedText.Encode("PriorityColorColorValue");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_ResponsibleCardUrlLink = global::System.Text.Json.JsonEncodedText.Encode("ResponsibleCardUrlLink");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_ResponsibleInitials = global::System.Text.Json.JsonEncodedText.Encode("ResponsibleInitials");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_Responsible = global::System.Text.Json.JsonEncodedText.Encode("Responsible");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_AvailableHistoryValue = global::System.Text.Json.JsonEncodedText.Encode("AvailableHistoryValue");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_AvailableHistoryString = global::System.Text.Json.JsonEncodedText.Encode("AvailableHistoryString");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_AvailableHistoryColor = global::System.Text.Json.JsonEncodedText.Encode("AvailableHistoryColor");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_PipelineStatus = global::System.Text.Json.JsonEncodedText.Encode("PipelineStatus");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_PipelineStatusName = global::System.Text.Json.JsonEncodedText.Encode("PipelineStatusName");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_PipelineStatusPipelineName = global::System.Text.Json.JsonEncodedText.Encode("PipelineStatusPipelineName");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_PipelineStatusColorHex = global::System.Text.Json.JsonEncodedText.Encode("PipelineStatusColorHex");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_PipelineStatusIsEnd = global::System.Text.Json.JsonEncodedText.Encode("PipelineStatusIsEnd");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_PipelineStatusId = global::System.Text.Json.JsonEncodedText.Encode("PipelineStatusId");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_PipelineId = global::System.Text.Json.JsonEncodedText.Encode("PipelineId");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_PipelineStatusToDo = global::System.Text.Json.JsonEncodedText.Encode("PipelineStatusToDo");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_ShortCardView = global::System.Text.Json.JsonEncodedText.Encode("ShortCardView");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_EntityType = global::System.Text.Json.JsonEncodedText.Encode("EntityType");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_EntityTypeToString = global::System.Text.Json.JsonEncodedText.Encode("EntityTypeToString");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_StatusChangedOn = global::System.Text.Json.JsonEncodedText.Encode("StatusChangedOn");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_StatusChangedBy = global::System.Text.Json.JsonEncodedText.Encode("StatusChangedBy");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_Items = global::System.Text.Json.JsonEncodedText.Encode("Items");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_VehicleEquipmentByCategoryTypeVehicleEquipmentTypePriceSum = global::System.Text.Json.JsonEncodedText.Encode("VehicleEquipmentByCategoryTypeVehicleEquipmentTypePriceSum");
    }
}
