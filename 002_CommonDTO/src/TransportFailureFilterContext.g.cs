#nullable disable

namespace Common.DTO
{
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Common.DTO.TransportFailureFilterDto))]
    [global::System.Text.Json.Serialization.JsonSourceGenerationOptions(DefaultIgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull)]
    internal sealed partial class TransportFailureFilterContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        private static readonly global::System.Text.Json.JsonSerializerOptions s_defaultOptions = new()
        {
            DefaultIgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
        };
        public static global::Common.DTO.TransportFailureFilterContext Default { get; } = new global::Common.DTO.TransportFailureFilterContext(new global::System.Text.Json.JsonSerializerOptions(s_defaultOptions));
        private static readonly global::System.Text.Json.JsonEncodedText PropName_Page = global::System.Text.Json.JsonEncodedText.Encode("Page");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_PageSize = global::System.Text.Json.JsonEncodedText.Encode("PageSize");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_Sorts = global::System.Text.Json.JsonEncodedText.Encode("Sorts");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_Member = global::System.Text.Json.JsonEncodedText.Encode("Member");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_SortDirection = global::System.Text.Json.JsonEncodedText.Encode("SortDirection");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_VehicleId = global::System.Text.Json.JsonEncodedText.Encode("VehicleId");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_WorkOrderId = global::System.Text.Json.JsonEncodedText.Encode("WorkOrderId");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_ThisWorkOrderId = global::System.Text.Json.JsonEncodedText.Encode("ThisWorkOrderId");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_ClientId = global::System.Text.Json.JsonEncodedText.Encode("ClientId");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_CategoryId = global::System.Text.Json.JsonEncodedText.Encode("CategoryId");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_TypeId = global::System.Text.Json.JsonEncodedText.Encode("TypeId");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_PipelineStatusIds = global::System.Text.Json.JsonEncodedText.Encode("PipelineStatusIds");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_FixedBy = global::System.Text.Json.JsonEncodedText.Encode("FixedBy");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_CreatedById = global::System.Text.Json.JsonEncodedText.Encode("CreatedById");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_DateFrom = global::System.Text.Json.JsonEncodedText.Encode("DateFrom");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_DateTo = global::System.Text.Json.JsonEncodedText.Encode("DateTo");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_Description = global::System.Text.Json.JsonEncodedText.Encode("Description");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_StarredFieldsReady = global::System.Text.Json.JsonEncodedText.Encode("StarredFieldsReady");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_TransportCategory = global::System.Text.Json.JsonEncodedText.Encode("TransportCategory");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_TransportCity = global::System.Text.Json.JsonEncodedText.Encode("TransportCity");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_TransportType = global::System.Text.Json.JsonEncodedText.Encode("TransportType");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_Manufacturer = global::System.Text.Json.JsonEncodedText.Encode("Manufacturer");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_ManufacturerCountry = global::System.Text.Json.JsonEncodedText.Encode("ManufacturerCountry");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_TransportFailureDateType = global::System.Text.Json.JsonEncodedText.Encode("TransportFailureDateType");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_RepairPriority = global::System.Text.Json.JsonEncodedText.Encode("RepairPriority");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_RepairComplexity = global::System.Text.Json.JsonEncodedText.Encode("RepairComplexity");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_PlannedFixedProblemBy = global::System.Text.Json.JsonEncodedText.Encode("PlannedFixedProblemBy");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_Vin = global::System.Text.Json.JsonEncodedText.Encode("Vin");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_TransportVehicles = global::System.Text.Json.JsonEncodedText.Encode("TransportVehicles");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_PartStatus = global::System.Text.Json.JsonEncodedText.Encode("PartStatus");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_IsPlanningCompleted = global::System.Text.Json.JsonEncodedText.Encode("IsPlanningCompleted");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_IsPlanningProducerCompleted = global::System.Text.Json.JsonEncodedText.Encode("IsPlanningProducerCompleted");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_MainPartsSupplier = global::System.Text.Json.JsonEncodedText.Encode("MainPartsSupplier");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_WhereRepair = global::System.Text.Json.JsonEncodedText.Encode("WhereRepair");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_HasMainPartsSupplier = global::System.Text.Json.JsonEncodedText.Encode("HasMainPartsSupplier");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_HasWhereRepair = global::System.Text.Json.JsonEncodedText.Encode("HasWhereRepair");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_HasPlannedFixedProblemOn = global::System.Text.Json.JsonEncodedText.Encode("HasPlannedFixedProblemOn");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_AllPlanningCompleted = global::System.Text.Json.JsonEncodedText.Encode("AllPlanningCompleted");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_HasPartsAndMaterials = global::System.Text.Json.JsonEncodedText.Encode("HasPartsAndMaterials");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_DriverId = global::System.Text.Json.JsonEncodedText.Encode("DriverId");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_DaysFrom = global::System.Text.Json.JsonEncodedText.Encode("DaysFrom");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_DaysTo = global::System.Text.Json.JsonEncodedText.Encode("DaysTo");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_HideEndPipelineStatus = global::System.Text.Json.JsonEncodedText.Encode("HideEndPipelineStatus");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_HasComplexityValue = global::System.Text.Json.JsonEncodedText.Encode("HasComplexityValue");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_ComplexityValueFrom = global::System.Text.Json.JsonEncodedText.Encode("ComplexityValueFrom");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_ComplexityValueTo = global::System.Text.Json.JsonEncodedText.Encode("ComplexityValueTo");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_HasEstimatedPartsCost = global::System.Text.Json.JsonEncodedText.Encode("HasEstimatedPartsCost");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_IsActual = global::System.Text.Json.JsonEncodedText.Encode("IsActual");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_ShowCars = global::System.Text.Json.JsonEncodedText.Encode("ShowCars");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_Sources = global::System.Text.Json.JsonEncodedText.Encode("Sources");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_AttachedToWorkOrder = global::System.Text.Json.JsonEncodedText.Encode("AttachedToWorkOrder");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_Responsibles = global::System.Text.Json.JsonEncodedText.Encode("Responsibles");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_Id = global::System.Text.Json.JsonEncodedText.Encode("Id");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_Request = global::System.Text.Json.JsonEncodedText.Encode("Request");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_Columns = global::System.Text.Json.JsonEncodedText.Encode("Columns");
    }
}
