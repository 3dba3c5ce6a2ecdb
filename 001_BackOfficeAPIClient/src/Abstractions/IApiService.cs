/*
 * Declares one entry point per back-office entity, such as tickets, repairs, employees, fines and
 * transport vehicles, each returning a builder type from the imported Builders namespace. Callers
 * choose an entity by calling its matching parameterless method and then work with the builder it
 * returns. The interface declares nothing besides these builder methods and fixes no order in
 * which they must be called.
 */
using BackOffice.API.Client.Builders;

namespace BackOffice.API.Client.Abstractions
{
    /// <summary>
    /// Adding an entity here means every class implementing this interface must then provide the
    /// matching builder method.
    /// </summary>
    public interface IApiService
    {
        BaseTicketBuilder BaseTicket();
        ClientBuilder Client();
        CommutationBuilder Commutation();
        ContactBuilder Contact();
        ContactInfoBuilder ContactInfo();
        DeviceBuilder Device();
        DriverSalaryBuilder DriverSalary();
        DutyBuilder Duty();
        EmployeeBuilder Employee();
        EmployeeFeedbackBuilder EmployeeFeedback();
        EmployeeQuestionBuilder EmployeeQuestion();
        FaultCategoryBuilder FaultCategory();
        FaultTypeBuilder FaultType();
        FileEntityBuilder FileEntity();
        FineBuilder Fine();
        GpsMobileBuilder GpsMobile();
        HoldingPostBuilder HoldingPost();
        KnowledgeBaseDocumentBuilder KnowledgeBaseDocument();
        MobileNotificationBuilder MobileNotification();
        PartStatusBuilder PartStatus();
        PermissionBuilder Permission();
        PipelineStatusBuilder PipelineStatus();
        PipelineStatusGroupBuilder PipelineStatusGroup();
        RegistrationSmsBuilder RegistrationSms();
        RepairBuilder Repair();
        RepairAreaBuilder RepairArea();
        RepairPriorityBuilder RepairPriority();
        RideBuilder Ride();
        TicketBuilder Ticket();
        TimeIntervalsOfRoutesBuilder TimeIntervalsOfRoutes();
        TransportFailureBuilder TransportFailure();
        TransportInspectionBuilder TransportInspection();
        TransportInspectionResultBuilder TransportInspectionResult();
        TransportManufacturerBuilder TransportManufacturer();
        TransportTicketBuilder TransportTicket();
        TransportTypeBuilder TransportType();
        TransportVehicleBuilder TransportVehicle();
        TypeNotificationBuilder TypeNotification();
        TypeRepairAreaBuilder TypeRepairArea();
        TypesOfDifferentBusinessIndicatorsBuilder TypesOfDifferentBusinessIndicators();
        UsefulContactForDriverBuilder UsefulContactForDriver();
        VehicleEquipmentBuilder VehicleEquipment();
    }
}
