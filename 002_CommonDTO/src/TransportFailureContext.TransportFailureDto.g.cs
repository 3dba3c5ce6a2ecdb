#nullable enable
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Common.DTO;

[JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingDefault)]
[JsonSerializable(typeof(List<TransportFailureDto>))]
internal sealed partial class TransportFailureContext : JsonSerializerContext
{
	/// <summary>
	/// Writes one fault record as a JSON object and is the only place that decides which properties
	/// appear. A property is skipped when its value equals its type's default: null for references
	/// and nullables, false for bool, 0 for int, default(DateTime), and the enum values checked
	/// below. Properties come out in the order of these writes, so any reader or test that depends
	/// on order must follow this sequence.
	/// </summary>
	private void TransportFailureDtoSerializeHandler(Utf8JsonWriter writer, TransportFailureDto? value)
	{
		// A null record becomes a JSON null and not an empty object. A list holding a null entry
		// therefore serializes as [null] at that position.
		if (value == null)
		{
			writer.WriteNullValue();
			return;
		}
		writer.WriteStartObject();
		global::Common.DTO.SimpleDto? faultCategory = value.FaultCategory;
		// Nested objects are written only when present. The guard means a nested property never
		// shows up as null; it is left out instead. Consumers must treat a missing property and a
		// null one the same way.
		if (faultCategory != null)
		{
			writer.WritePropertyName(PropName_FaultCategory);
			SimpleDtoSerializeHandler(writer, faultCategory);
		}
		global::Common.DTO.SimpleDto? faultType = value.FaultType;
		if (faultType != null)
		{
			writer.WritePropertyName(PropName_FaultType);
			SimpleDtoSerializeHandler(writer, faultType);
		}
		global::Common.DTO.SimpleDto? workOrder = value.WorkOrder;
		if (workOrder != null)
		{
			writer.WritePropertyName(PropName_WorkOrder);
			SimpleDtoSerializeHandler(writer, workOrder);
		}
		int? inspectionId = value.InspectionId;
		if (inspectionId.HasValue)
		{
			writer.WritePropertyName(PropName_InspectionId);
			// Nullable numbers, booleans and dates go through the JsonTypeInfo taken from the
			// context's options, so a converter registered for those types applies to them. Only
			// null counts as default for a nullable, so a value of 0 or false is still written.
			global::System.Text.Json.JsonSerializer.Serialize(writer, inspectionId, NullableInt32);
		}
		string? inspectionEntityLink = value.InspectionEntityLink;
		if (inspectionEntityLink != null)
		{
			// A string is left out only when it is null. Any non-null string, whatever its
			// content, is written.
			writer.WriteString(PropName_InspectionEntityLink, inspectionEntityLink);
		}
		string? workOrderEntityUrl = value.WorkOrderEntityUrl;
		if (workOrderEntityUrl != null)
		{
			writer.WriteString(PropName_WorkOrderEntityUrl, workOrderEntityUrl);
		}
		string? faultCategoryName = value.FaultCategoryName;
		if (faultCategoryName != null)
		{
			writer.WriteString(PropName_FaultCategoryName, faultCategoryName);
		}
		string? faultTypeName = value.FaultTypeName;
		if (faultTypeName != null)
		{
			writer.WriteString(PropName_FaultTypeName, faultTypeName);
		}
		string? description = value.Description;
		if (description != null)
		{
			writer.WriteString(PropName_Description, description);
		}
		global::Common.DTO.EmployeeShortDto? fixedProblemBy = value.FixedProblemBy;
		if (fixedProblemBy != null)
		{
			writer.WritePropertyName(PropName_FixedProblemBy);
			EmployeeShortDtoSerializeHandler(writer, fixedProblemBy);
		}
		string? fixedProblemByCardUrlLink = value.FixedProblemByCardUrlLink;
		if (fixedProblemByCardUrlLink != null)
		{
			writer.WriteString(PropName_FixedProblemByCardUrlLink, fixedProblemByCardUrlLink);
		}
		DateTime? fixedProblemOn = value.FixedProblemOn;
		if (fixedProblemOn.HasValue)
		{
			writer.WritePropertyName(PropName_FixedProblemOn);
			global::System.Text.Json.JsonSerializer.Serialize(writer, fixedProblemOn, NullableDateTime);
		}
		string? createdByCardUrlLink = value.CreatedByCardUrlLink;
		if (createdByCardUrlLink != null)
		{
			writer.WriteString(PropName_CreatedByCardUrlLink, createdByCardUrlLink);
		}
		global::Common.DTO.EmployeeShortDto? createdBy = value.CreatedBy;
		if (createdBy != null)
		{
			writer.WritePropertyName(PropName_CreatedBy);
			EmployeeShortDtoSerializeHandler(writer, createdBy);
		}
		DateTime createdOn = value.CreatedOn;
		// CreatedOn is a plain DateTime, so it is left out only when it equals default(DateTime).
		// A record that really was created at that instant would lose the property.
		if (!global::System.Collections.Generic.EqualityComparer<DateTime>.Default.Equals(default(DateTime), createdOn))
		{
			// This writes the date directly through the writer and skips the options' type info.
			// If a DateTime converter is registered, CreatedOn can come out in a different format
			// from FixedProblemOn, PlannedFixedProblemOn and StatusChangedOn.
			writer.WriteString(PropName_CreatedOn, createdOn);
		}
		string? transportVehicleVin = value.TransportVehicleVin;
		if (transportVehicleVin != null)
		{
			writer.WriteString(PropName_TransportVehicleVin, transportVehicleVin);
		}
		int? transportVehicleId = value.TransportVehicleId;
		if (transportVehicleId.HasValue)
		{
			writer.WritePropertyName(PropName_TransportVehicleId);
			global::System.Text.Json.JsonSerializer.Serialize(writer, transportVehicleId, NullableInt32);
		}
		string? transportVehicleName = value.TransportVehicleName;
		if (transportVehicleName != null)
		{
			writer.WriteString(PropName_TransportVehicleName, transportVehicleName);
		}
		string? transportVehicleModelName = value.TransportVehicleModelName;
		if (transportVehicleModelName != null)
		{
			writer.WriteString(PropName_TransportVehicleModelName, transportVehicleModelName);
		}
		string? transportVehicleFullNumber = value.TransportVehicleFullNumber;
		if (transportVehicleFullNumber != null)
		{
			writer.WriteString(PropName_TransportVehicleFullNumber, transportVehicleFullNumber);
		}
		string? transportVehicleEntityUrl = value.TransportVehicleEntityUrl;
		if (transportVehicleEntityUrl != null)
		{
			writer.WriteString(PropName_TransportVehicleEntityUrl, transportVehicleEntityUrl);
		}
		int? transportVehicleTransportModelTransportTypeId = value.TransportVehicleTransportModelTransportTypeId;
		if (transportVehicleTransportModelTransportTypeId.HasValue)
		{
			writer.WritePropertyName(PropName_TransportVehicleTransportModelTransportTypeId);
			global::System.Text.Json.JsonSerializer.Serialize(writer, transportVehicleTransportModelTransportTypeId, NullableInt32);
		}
		string? transportCategoryName = value.TransportCategoryName;
		if (transportCategoryName != null)
		{
			writer.WriteString(PropName_TransportCategoryName, transportCategoryName);
		}
		string? transportType = value.TransportType;
		if (transportType != null)
		{
			writer.WriteString(PropName_TransportType, transportType);
		}
		string? manufacturer = value.Manufacturer;
		if (manufacturer != null)
		{
			writer.WriteString(PropName_Manufacturer, manufacturer);
		}
		string? transportCity = value.TransportCity;
		if (transportCity != null)
		{
			writer.WriteString(PropName_TransportCity, transportCity);
		}
		string? manufacturerCountry = value.ManufacturerCountry;
		if (manufacturerCountry != null)
		{
			writer.WriteString(PropName_ManufacturerCountry, manufacturerCountry);
		}
		DateTime? plannedFixedProblemOn = value.PlannedFixedProblemOn;
		if (plannedFixedProblemOn.HasValue)
		{
			writer.WritePropertyName(PropName_PlannedFixedProblemOn);
			global::System.Text.Json.JsonSerializer.Serialize(writer, plannedFixedProblemOn, NullableDateTime);
		}
		string? plannedFixedProblemChangedByInitials = value.PlannedFixedProblemChangedByInitials;
		if (plannedFixedProblemChangedByInitials != null)
		{
			writer.WriteString(PropName_PlannedFixedProblemChangedByInitials, plannedFixedProblemChangedByInitials);
		}
		string? plannedFixedProblemChangedByCardUrlLink = value.PlannedFixedProblemChangedByCardUrlLink;
		if (plannedFixedProblemChangedByCardUrlLink != null)
		{
			writer.WriteString(PropName_PlannedFixedProblemChangedByCardUrlLink, plannedFixedProblemChangedByCardUrlLink);
		}
		global::Common.DTO.EmployeeShortDto? plannedFixedProblemBy = value.PlannedFixedProblemBy;
		if (plannedFixedProblemBy != null)
		{
			writer.WritePropertyName(PropName_PlannedFixedProblemBy);
			EmployeeShortDtoSerializeHandler(writer, plannedFixedProblemBy);
		}
		string? plannedFixedProblemByCardUrlLink = value.PlannedFixedProblemByCardUrlLink;
		if (plannedFixedProblemByCardUrlLink != null)
		{
			writer.WriteString(PropName_PlannedFixedProblemByCardUrlLink, plannedFixedProblemByCardUrlLink);
		}
		global::Common.DTO.RepairPriorityDto? repairPriority = value.RepairPriority;
		if (repairPriority != null)
		{
			writer.WritePropertyName(PropName_RepairPriority);
			RepairPriorityDtoSerializeHandler(writer, repairPriority);
		}
		string? repairPriorityChangedByInitials = value.RepairPriorityChangedByInitials;
		if (repairPriorityChangedByInitials != null)
		{
			writer.WriteString(PropName_RepairPriorityChangedByInitials, repairPriorityChangedByInitials);
		}
		string? repairPriorityChangedByCardUrlLink = value.RepairPriorityChangedByCardUrlLink;
		if (repairPriorityChangedByCardUrlLink != null)
		{
			writer.WriteString(PropName_RepairPriorityChangedByCardUrlLink, repairPriorityChangedByCardUrlLink);
		}
		string? repairPriorityName = value.RepairPriorityName;
		if (repairPriorityName != null)
		{
			writer.WriteString(PropName_RepairPriorityName, repairPriorityName);
		}
		int? repairPriorityPriority = value.RepairPriorityPriority;
		if (repairPriorityPriority.HasValue)
		{
			writer.WritePropertyName(PropName_RepairPriorityPriority);
			global::System.Text.Json.JsonSerializer.Serialize(writer, repairPriorityPriority, NullableInt32);
		}
		string? repairPriorityColorColorValue = value.RepairPriorityColorColorValue;
		if (repairPriorityColorColorValue != null)
		{
			writer.WriteString(PropName_RepairPriorityColorColorValue, repairPriorityColorColorValue);
		}
		global::Common.DTO.RepairComplexityDto? repairComplexity = value.RepairComplexity;
		if (repairComplexity != null)
		{
			writer.WritePropertyName(PropName_RepairComplexity);
			RepairComplexityDtoSerializeHandler(writer, repairComplexity);
		}
		int? repairComplexityPriority = value.RepairComplexityPriority;
		if (repairComplexityPriority.HasValue)
		{
			writer.WritePropertyName(PropName_RepairComplexityPriority);
			global::System.Text.Json.JsonSerializer.Serialize(writer, repairComplexityPriority, NullableInt32);
		}
		string? repairComplexityChangedByInitials = value.RepairComplexityChangedByInitials;
		if (repairComplexityChangedByInitials != null)
		{
			writer.WriteString(PropName_RepairComplexityChangedByInitials, repairComplexityChangedByInitials);
		}
		string? repairComplexityChangedByCardUrlLink = value.RepairComplexityChangedByCardUrlLink;
		if (repairComplexityChangedByCardUrlLink != null)
		{
			writer.WriteString(PropName_RepairComplexityChangedByCardUrlLink, repairComplexityChangedByCardUrlLink);
		}
		string? repairComplexityName = value.RepairComplexityName;
		if (repairComplexityName != null)
		{
			writer.WriteString(PropName_RepairComplexityName, repairComplexityName);
		}
		string? repairComplexityColorColorValue = value.RepairComplexityColorColorValue;
		if (repairComplexityColorColorValue != null)
		{
			writer.WriteString(PropName_RepairComplexityColorColorValue, repairComplexityColorColorValue);
		}
		int? complexityValue = value.ComplexityValue;
		if (complexityValue.HasValue)
		{
			writer.WritePropertyName(PropName_ComplexityValue);
			global::System.Text.Json.JsonSerializer.Serialize(writer, complexityValue, NullableInt32);
		}
		int? differenceInDays = value.DifferenceInDays;
		if (differenceInDays.HasValue)
		{
			writer.WritePropertyName(PropName_DifferenceInDays);
			global::System.Text.Json.JsonSerializer.Serialize(writer, differenceInDays, NullableInt32);
		}
		global::Common.DTO.PartStatusDto? partStatus = value.PartStatus;
		if (partStatus != null)
		{
			writer.WritePropertyName(PropName_PartStatus);
			PartStatusDtoSerializeHandler(writer, partStatus);
		}
		int? partStatusPriority = value.PartStatusPriority;
		if (partStatusPriority.HasValue)
		{
			writer.WritePropertyName(PropName_PartStatusPriority);
			global::System.Text.Json.JsonSerializer.Serialize(writer, partStatusPriority, NullableInt32);
		}
		string? partStatusPriorityChangedByInitials = value.PartStatusPriorityChangedByInitials;
		if (partStatusPriorityChangedByInitials != null)
		{
			writer.WriteString(PropName_PartStatusPriorityChangedByInitials, partStatusPriorityChangedByInitials);
		}
		string? partStatusPriorityChangedByCardUrlLink = value.PartStatusPriorityChangedByCardUrlLink;
		if (partStatusPriorityChangedByCardUrlLink != null)
		{
			writer.WriteString(PropName_PartStatusPriorityChangedByCardUrlLink, partStatusPriorityChangedByCardUrlLink);
		}
		string? partStatusName = value.PartStatusName;
		if (partStatusName != null)
		{
			writer.WriteString(PropName_PartStatusName, partStatusName);
		}
		string? partStatusColorColorValue = value.PartStatusColorColorValue;
		if (partStatusColorColorValue != null)
		{
			writer.WriteString(PropName_PartStatusColorColorValue, partStatusColorColorValue);
		}
		global::Common.DTO.SimpleDto? mainPartsSupplier = value.MainPartsSupplier;
		if (mainPartsSupplier != null)
		{
			writer.WritePropertyName(PropName_MainPartsSupplier);
			SimpleDtoSerializeHandler(writer, mainPartsSupplier);
		}
		int? mainPartsSupplierId = value.MainPartsSupplierId;
		if (mainPartsSupplierId.HasValue)
		{
			writer.WritePropertyName(PropName_MainPartsSupplierId);
			global::System.Text.Json.JsonSerializer.Serialize(writer, mainPartsSupplierId, NullableInt32);
		}
		string? mainPartsSupplierLink = value.MainPartsSupplierLink;
		if (mainPartsSupplierLink != null)
		{
			writer.WriteString(PropName_MainPartsSupplierLink, mainPartsSupplierLink);
		}
		global::Common.DTO.SimpleDto? whereRepair = value.WhereRepair;
		if (whereRepair != null)
		{
			writer.WritePropertyName(PropName_WhereRepair);
			SimpleDtoSerializeHandler(writer, whereRepair);
		}
		int? whereRepairId = value.WhereRepairId;
		if (whereRepairId.HasValue)
		{
			writer.WritePropertyName(PropName_WhereRepairId);
			global::System.Text.Json.JsonSerializer.Serialize(writer, whereRepairId, NullableInt32);
		}
		string? whereRepairEntityLink = value.WhereRepairEntityLink;
		if (whereRepairEntityLink != null)
		{
			writer.WriteString(PropName_WhereRepairEntityLink, whereRepairEntityLink);
		}
		bool? isPlanningCompleted = value.IsPlanningCompleted;
		if (isPlanningCompleted.HasValue)
		{
			writer.WritePropertyName(PropName_IsPlanningCompleted);
			global::System.Text.Json.JsonSerializer.Serialize(writer, isPlanningCompleted, NullableBoolean);
		}
		string? isPlanningCompletedToString = value.IsPlanningCompletedToString;
		if (isPlanningCompletedToString != null)
		{
			writer.WriteString(PropName_IsPlanningCompletedToString, isPlanningCompletedToString);
		}
		bool? isPlanningProducerCompleted = value.IsPlanningProducerCompleted;
		if (isPlanningProducerCompleted.HasValue)
		{
			writer.WritePropertyName(PropName_IsPlanningProducerCompleted);
			global::System.Text.Json.JsonSerializer.Serialize(writer, isPlanningProducerCompleted, NullableBoolean);
		}
		string? isPlanningProducerCompletedToString = value.IsPlanningProducerCompletedToString;
		if (isPlanningProducerCompletedToString != null)
		{
			writer.WriteString(PropName_IsPlanningProducerCompletedToString, isPlanningProducerCompletedToString);
		}
		int? daysFromCreation = value.DaysFromCreation;
		if (daysFromCreation.HasValue)
		{
			writer.WritePropertyName(PropName_DaysFromCreation);
			global::System.Text.Json.JsonSerializer.Serialize(writer, daysFromCreation, NullableInt32);
		}
		int? failureExpired = value.FailureExpired;
		if (failureExpired.HasValue)
		{
			writer.WritePropertyName(PropName_FailureExpired);
			global::System.Text.Json.JsonSerializer.Serialize(writer, failureExpired, NullableInt32);
		}
		global::Common.Enums.StarredFieldsReady starredFieldsReady = value.StarredFieldsReady;
		// StarredFieldsReady.None is the value treated as default here. A record holding None has
		// no StarredFieldsReady property, though StarredFieldsReadyToString may still appear.
		if (!global::System.Collections.Generic.EqualityComparer<global::Common.Enums.StarredFieldsReady>.Default.Equals(global::Common.Enums.StarredFieldsReady.None, starredFieldsReady))
		{
			writer.WritePropertyName(PropName_StarredFieldsReady);
			// The enum goes through the options' type info. Without a custom converter it is
			// written as its numeric value, not its name.
			global::System.Text.Json.JsonSerializer.Serialize(writer, starredFieldsReady, StarredFieldsReady);
		}
		string? starredFieldsReadyToString = value.StarredFieldsReadyToString;
		if (starredFieldsReadyToString != null)
		{
			writer.WriteString(PropName_StarredFieldsReadyToString, starredFieldsReadyToString);
		}
		string? starredFieldsReadyColor = value.StarredFieldsReadyColor;
		if (starredFieldsReadyColor != null)
		{
			writer.WriteString(PropName_StarredFieldsReadyColor, starredFieldsReadyColor);
		}
		bool hasPartsAndMaterials = value.HasPartsAndMaterials;
		// The bool is written only when true. A missing HasPartsAndMaterials means false, while
		// HasPartsAndMaterialsToString is decided separately by its own null check.
		if (!global::System.Collections.Generic.EqualityComparer<bool>.Default.Equals(false, hasPartsAndMaterials))
		{
			writer.WriteBoolean(PropName_HasPartsAndMaterials, hasPartsAndMaterials);
		}
		string? hasPartsAndMaterialsToString = value.HasPartsAndMaterialsToString;
		if (hasPartsAndMaterialsToString != null)
		{
			writer.WriteString(PropName_HasPartsAndMaterialsToString, hasPartsAndMaterialsToString);
		}
		int? estimatedPartsCost = value.EstimatedPartsCost;
		if (estimatedPartsCost.HasValue)
		{
			writer.WritePropertyName(PropName_EstimatedPartsCost);
			global::System.Text.Json.JsonSerializer.Serialize(writer, estimatedPartsCost, NullableInt32);
		}
		global::Common.Enums.TransportFailureSource failureSource = value.FailureSource;
		// TransportFailureSource.None is the value left out. Readers must map a missing
		// FailureSource back to None.
		if (!global::System.Collections.Generic.EqualityComparer<global::Common.Enums.TransportFailureSource>.Default.Equals(global::Common.Enums.TransportFailureSource.None, failureSource))
		{
			writer.WritePropertyName(PropName_FailureSource);
			global::System.Text.Json.JsonSerializer.Serialize(writer, failureSource, TransportFailureSource);
		}
		string? failureSourceToString = value.FailureSourceToString;
		if (failureSourceToString != null)
		{
			writer.WriteString(PropName_FailureSourceToString, failureSourceToString);
		}
		string? slackRequestAcceptedByInitials = value.SlackRequestAcceptedByInitials;
		if (slackRequestAcceptedByInitials != null)
		{
			writer.WriteString(PropName_SlackRequestAcceptedByInitials, slackRequestAcceptedByInitials);
		}
		string? slackRequestAcceptedByCardUrlLink = value.SlackRequestAcceptedByCardUrlLink;
		if (slackRequestAcceptedByCardUrlLink != null)
		{
			writer.WriteString(PropName_SlackRequestAcceptedByCardUrlLink, slackRequestAcceptedByCardUrlLink);
		}
		global::System.Collections.Generic.List<global::Common.DTO.SimpleDto>? workOrders = value.WorkOrders;
		if (workOrders != null)
		{
			writer.WritePropertyName(PropName_WorkOrders);
			// A null list is left out, but an empty list is written as []. This lets a consumer
			// tell "no work orders" apart from "not loaded".
			ListSimpleDtoSerializeHandler(writer, workOrders);
		}
		bool inThisWorkOrder = value.InThisWorkOrder;
		// InThisWorkOrder follows the same rule as the other plain bools: it is written only when
		// true.
		if (!global::System.Collections.Generic.EqualityComparer<bool>.Default.Equals(false, inThisWorkOrder))
		{
			writer.WriteBoolean(PropName_InThisWorkOrder, inThisWorkOrder);
		}
		string? workOrdersToString = value.WorkOrdersToString;
		if (workOrdersToString != null)
		{
			writer.WriteString(PropName_WorkOrdersToString, workOrdersToString);
		}
		int? fixedInId = value.FixedInId;
		if (fixedInId.HasValue)
		{
			writer.WritePropertyName(PropName_FixedInId);
			global::System.Text.Json.JsonSerializer.Serialize(writer, fixedInId, NullableInt32);
		}
		string? fixedInEntityLink = value.FixedInEntityLink;
		if (fixedInEntityLink != null)
		{
			writer.WriteString(PropName_FixedInEntityLink, fixedInEntityLink);
		}
		global::Common.DTO.SimpleDto? responsible = value.Responsible;
		if (responsible != null)
		{
			writer.WritePropertyName(PropName_Responsible);
			SimpleDtoSerializeHandler(writer, responsible);
		}
		string? responsibleCardUrlLink = value.ResponsibleCardUrlLink;
		if (responsibleCardUrlLink != null)
		{
			writer.WriteString(PropName_ResponsibleCardUrlLink, responsibleCardUrlLink);
		}
		global::Common.DTO.SimpleDto? pipelineStatus = value.PipelineStatus;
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
			global::System.Text.Json.JsonSerializer.Serialize(writer, pipelineStatusIsEnd, NullableBoolean);
		}
		int? pipelineStatusId = value.PipelineStatusId;
		if (pipelineStatusId.HasValue)
		{
			writer.WritePropertyName(PropName_PipelineStatusId);
			global::System.Text.Json.JsonSerializer.Serialize(writer, pipelineStatusId, NullableInt32);
		}
		int? pipelineId = value.PipelineId;
		if (pipelineId.HasValue)
		{
			writer.WritePropertyName(PropName_PipelineId);
			global::System.Text.Json.JsonSerializer.Serialize(writer, pipelineId, NullableInt32);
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
		global::Common.Enums.EntityType entityType = value.EntityType;
		// Here the skipped value is EntityType.Component, not a None member. Records of that type
		// carry no EntityType property, and readers must treat absence as Component.
		// EntityTypeToString is still written when it is non-null.
		if (!global::System.Collections.Generic.EqualityComparer<global::Common.Enums.EntityType>.Default.Equals(global::Common.Enums.EntityType.Component, entityType))
		{
			writer.WritePropertyName(PropName_EntityType);
			global::System.Text.Json.JsonSerializer.Serialize(writer, entityType, EntityType);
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
			global::System.Text.Json.JsonSerializer.Serialize(writer, statusChangedOn, NullableDateTime);
		}
		string? statusChangedBy = value.StatusChangedBy;
		if (statusChangedBy != null)
		{
			writer.WriteString(PropName_StatusChangedBy, statusChangedBy);
		}
		int id = value.Id;
		// An Id of 0 is left out, so a record that has not been stored yet produces no Id
		// property. The number is written directly, so no int converter from the options applies
		// to it.
		if (!global::System.Collections.Generic.EqualityComparer<int>.Default.Equals(0, id))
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
		// Every property write above happens between this call and WriteStartObject. Returning
		// early anywhere in between would leave the writer in an unfinished object.
		writer.WriteEndObject();
	}
	/// <summary>
	/// The type info is fetched from the options once and kept in a field. If two threads race on
	/// the first call, both fetch from the same options and one result is kept.
	/// </summary>
	public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Common.Enums.EntityType> EntityType => _EntityType ?? (_EntityType = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Common.Enums.EntityType>)(object)base.Options.GetTypeInfo(typeof(global::Common.Enums.EntityType)));
	/// <summary>
	/// Builds the metadata for EntityType when the options ask this context for it.
	/// </summary>
	private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Common.Enums.EntityType> Create_EntityType(global::System.Text.Json.JsonSerializerOptions options)
	{
		// A converter for the enum registered in the options takes priority over the built-in enum
		// converter. That converter then controls how the value is written.
		if (!TryGetTypeInfoForRuntimeCustomConverter<global::Common.Enums.EntityType>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Common.Enums.EntityType> jsonTypeInfo))
		{
			jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Common.Enums.EntityType>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetEnumConverter<global::Common.Enums.EntityType>(options));
		}
		// Records this context as the source of the metadata, so the options can tie the type info
		// back to the resolver that produced it.
		jsonTypeInfo.OriginatingResolver = this;
		return jsonTypeInfo;
	}
	public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Common.Enums.StarredFieldsReady> StarredFieldsReady => _StarredFieldsReady ?? (_StarredFieldsReady = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Common.Enums.StarredFieldsReady>)(object)base.Options.GetTypeInfo(typeof(global::Common.Enums.StarredFieldsReady)));
	/// <summary>
	/// Same pattern as EntityType. A runtime converter wins; otherwise the built-in enum converter
	/// is used.
	/// </summary>
	private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Common.Enums.StarredFieldsReady> Create_StarredFieldsReady(global::System.Text.Json.JsonSerializerOptions options)
	{
		if (!TryGetTypeInfoForRuntimeCustomConverter<global::Common.Enums.StarredFieldsReady>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Common.Enums.StarredFieldsReady> jsonTypeInfo))
		{
			jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Common.Enums.StarredFieldsReady>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetEnumConverter<global::Common.Enums.StarredFieldsReady>(options));
		}
		jsonTypeInfo.OriginatingResolver = this;
		return jsonTypeInfo;
	}
	public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Common.Enums.TransportFailureSource> TransportFailureSource => _TransportFailureSource ?? (_TransportFailureSource = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Common.Enums.TransportFailureSource>)(object)base.Options.GetTypeInfo(typeof(global::Common.Enums.TransportFailureSource)));
	/// <summary>
	/// Same pattern for TransportFailureSource.
	/// </summary>
	private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Common.Enums.TransportFailureSource> Create_TransportFailureSource(global::System.Text.Json.JsonSerializerOptions options)
	{
		if (!TryGetTypeInfoForRuntimeCustomConverter<global::Common.Enums.TransportFailureSource>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Common.Enums.TransportFailureSource> jsonTypeInfo))
		{
			jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Common.Enums.TransportFailureSource>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetEnumConverter<global::Common.Enums.TransportFailureSource>(options));
		}
		jsonTypeInfo.OriginatingResolver = this;
		return jsonTypeInfo;
	}
	/// <summary>
	/// Metadata for the WorkOrders list. The creator and the serialize handler are given together
	/// so that writing uses ListSimpleDtoSerializeHandler instead of a general collection walk.
	/// </summary>
	private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.List<global::Common.DTO.SimpleDto>> Create_ListSimpleDto(global::System.Text.Json.JsonSerializerOptions options)
	{
		if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Collections.Generic.List<global::Common.DTO.SimpleDto>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.List<global::Common.DTO.SimpleDto>> jsonTypeInfo))
		{
			global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::System.Collections.Generic.List<global::Common.DTO.SimpleDto>> objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::System.Collections.Generic.List<global::Common.DTO.SimpleDto>>
			{
				ObjectCreator = () => new global::System.Collections.Generic.List<global::Common.DTO.SimpleDto>(),
				SerializeHandler = ListSimpleDtoSerializeHandler
			};
			jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateListInfo<global::System.Collections.Generic.List<global::Common.DTO.SimpleDto>, global::Common.DTO.SimpleDto>(options, objectInfo);
			// A null NumberHandling means the list does not set its own number handling and uses
			// whatever the options specify.
			jsonTypeInfo.NumberHandling = null;
		}
		jsonTypeInfo.OriginatingResolver = this;
		return jsonTypeInfo;
	}
	/// <summary>
	/// Writes the list as a JSON array in index order. A null list becomes JSON null, which callers
	/// in this file avoid by checking for null first.
	/// </summary>
	private void ListSimpleDtoSerializeHandler(Utf8JsonWriter writer, global::System.Collections.Generic.List<global::Common.DTO.SimpleDto>? value)
	{
		if (value == null)
		{
			writer.WriteNullValue();
			return;
		}
		writer.WriteStartArray();
		// Each element goes to SimpleDtoSerializeHandler as it is, null included. The list is read
		// by index, so it must not be changed while it is being written.
		for (int i = 0; i < value.Count; i++)
		{
			SimpleDtoSerializeHandler(writer, value[i]);
		}
		writer.WriteEndArray();
	}
	/// <summary>
	/// Metadata for the root type named on the context, the list of fault records. Serializing a
	/// List of TransportFailureDto with this context starts here.
	/// </summary>
	private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.List<global::Common.DTO.TransportFailureDto>> Create_ListTransportFailureDto(global::System.Text.Json.JsonSerializerOptions options)
	{
		if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Collections.Generic.List<global::Common.DTO.TransportFailureDto>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.List<global::Common.DTO.TransportFailureDto>> jsonTypeInfo))
		{
			global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::System.Collections.Generic.List<global::Common.DTO.TransportFailureDto>> objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::System.Collections.Generic.List<global::Common.DTO.TransportFailureDto>>
			{
				ObjectCreator = () => new global::System.Collections.Generic.List<global::Common.DTO.TransportFailureDto>(),
				SerializeHandler = ListTransportFailureDtoSerializeHandler
			};
			jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateListInfo<global::System.Collections.Generic.List<global::Common.DTO.TransportFailureDto>, global::Common.DTO.TransportFailureDto>(options, objectInfo);
			// As with the other list, number handling comes from the options and is not
			// overridden.
			jsonTypeInfo.NumberHandling = null;
		}
		jsonTypeInfo.OriginatingResolver = this;
		return jsonTypeInfo;
	}
	/// <summary>
	/// Root writer: one array holding one object per record. An empty list gives [] and a null list
	/// gives null.
	/// </summary>
	private void ListTransportFailureDtoSerializeHandler(Utf8JsonWriter writer, global::System.Collections.Generic.List<global::Common.DTO.TransportFailureDto>? value)
	{
		if (value == null)
		{
			writer.WriteNullValue();
			return;
		}
		writer.WriteStartArray();
		for (int i = 0; i < value.Count; i++)
		{
			// Each record passes through the null check in TransportFailureDtoSerializeHandler, so
			// a null entry is written as null and not skipped. Array positions stay aligned with
			// the list.
			TransportFailureDtoSerializeHandler(writer, value[i]);
		}
		writer.WriteEndArray();
	}
	/// <summary>
	/// Plain DateTime metadata uses the built-in DateTime converter unless the options register
	/// another one. The nullable date metadata below is built from this.
	/// </summary>
	private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.DateTime> Create_DateTime(global::System.Text.Json.JsonSerializerOptions options)
	{
		if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.DateTime>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.DateTime> jsonTypeInfo))
		{
			jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::System.DateTime>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.DateTimeConverter);
		}
		jsonTypeInfo.OriginatingResolver = this;
		return jsonTypeInfo;
	}
	/// <summary>
	/// Cached like the enum type infos. Every nullable date property in the record is written
	/// through this one instance.
	/// </summary>
	public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.DateTime?> NullableDateTime => _NullableDateTime ?? (_NullableDateTime = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.DateTime?>)(object)base.Options.GetTypeInfo(typeof(global::System.DateTime?)));
	private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.DateTime?> Create_NullableDateTime(global::System.Text.Json.JsonSerializerOptions options)
	{
		if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.DateTime?>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.DateTime?> jsonTypeInfo))
		{
			// The nullable converter wraps the DateTime converter resolved from the options. A
			// custom DateTime converter therefore also shapes nullable dates, though not
			// CreatedOn, which is written directly.
			global::System.Text.Json.Serialization.JsonConverter<global::System.DateTime?> converter = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetNullableConverter<global::System.DateTime>(options);
			jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::System.DateTime?>(options, converter);
		}
		jsonTypeInfo.OriginatingResolver = this;
		return jsonTypeInfo;
	}
	/// <summary>
	/// Int32 metadata uses the built-in converter unless the options supply one. The Id property
	/// skips this path and writes its number straight to the writer.
	/// </summary>
	private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<int> Create_Int32(global::System.Text.Json.JsonSerializerOptions options)
	{
		if (!TryGetTypeInfoForRuntimeCustomConverter<int>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<int> jsonTypeInfo))
		{
			jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<int>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.Int32Converter);
		}
		jsonTypeInfo.OriginatingResolver = this;
		return jsonTypeInfo;
	}
}
