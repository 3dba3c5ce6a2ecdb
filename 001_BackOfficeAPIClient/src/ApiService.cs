/*
 * Acts as the single entry point of the API client. Each method creates a new builder bound to the
 * IApiQuery given to the constructor, so every builder sends its requests through that same query
 * object. Calling a method twice gives two separate builder instances.
 */
using BackOffice.API.Client.Abstractions;
using BackOffice.API.Client.Builders;

namespace BackOffice.API.Client;

public class ApiService : IApiService
{
    /// <summary>
    /// The only state this class holds, and every builder it creates shares it.
    /// </summary>
    private readonly IApiQuery _apiQuery;

    public ApiService(IApiQuery apiQuery)
    {
        _apiQuery = apiQuery;
    }

    /// <summary>
    /// Nothing here caches builders. Each call allocates one, and the builder constructors shown
    /// only forward the query.
    /// </summary>
    public BaseTicketBuilder BaseTicket() => new(_apiQuery);

    /// <summary>
    /// Each factory uses a target-typed new, so the declared return type alone decides which
    /// builder is built.
    /// </summary>
    public ClientBuilder Client() => new(_apiQuery);

    public CommutationBuilder Commutation() => new(_apiQuery);

    public ContactBuilder Contact() => new(_apiQuery);

    public ContactInfoBuilder ContactInfo() => new(_apiQuery);

    /// <summary>
    /// The device builder offers a PUT of a device and a DELETE by string id, and both return a
    /// bool result.
    /// </summary>
    public DeviceBuilder Device() => new(_apiQuery);

    public DriverSalaryBuilder DriverSalary() => new(_apiQuery);

    public DutyBuilder Duty() => new(_apiQuery);

    public EmployeeBuilder Employee() => new(_apiQuery);

    public EmployeeFeedbackBuilder EmployeeFeedback() => new(_apiQuery);

    public EmployeeQuestionBuilder EmployeeQuestion() => new(_apiQuery);

    public FaultCategoryBuilder FaultCategory() => new(_apiQuery);

    public FaultTypeBuilder FaultType() => new(_apiQuery);

    public FileEntityBuilder FileEntity() => new(_apiQuery);

    public FineBuilder Fine() => new(_apiQuery);

    public GpsMobileBuilder GpsMobile() => new(_apiQuery);

    public HoldingPostBuilder HoldingPost() => new(_apiQuery);

    public KnowledgeBaseDocumentBuilder KnowledgeBaseDocument() => new(_apiQuery);

    public MobileNotificationBuilder MobileNotification() => new(_apiQuery);

    public PartStatusBuilder PartStatus() => new(_apiQuery);

    public PermissionBuilder Permission() => new(_apiQuery);

    public PipelineStatusBuilder PipelineStatus() => new(_apiQuery);

    public PipelineStatusGroupBuilder PipelineStatusGroup() => new(_apiQuery);

    public RegistrationSmsBuilder RegistrationSms() => new(_apiQuery);

    public RepairBuilder Repair() => new(_apiQuery);

    public RepairAreaBuilder RepairArea() => new(_apiQuery);

    public RepairPriorityBuilder RepairPriority() => new(_apiQuery);

    public RideBuilder Ride() => new(_apiQuery);

    public TicketBuilder Ticket() => new(_apiQuery);

    public TimeIntervalsOfRoutesBuilder TimeIntervalsOfRoutes() => new(_apiQuery);

    public TransportFailureBuilder TransportFailure() => new(_apiQuery);

    public TransportInspectionBuilder TransportInspection() => new(_apiQuery);

    public TransportInspectionResultBuilder TransportInspectionResult() => new(_apiQuery);

    public TransportManufacturerBuilder TransportManufacturer() => new(_apiQuery);

    public TransportTicketBuilder TransportTicket() => new(_apiQuery);

    public TransportTypeBuilder TransportType() => new(_apiQuery);

    public TransportVehicleBuilder TransportVehicle() => new(_apiQuery);

    public TypeNotificationBuilder TypeNotification() => new(_apiQuery);

    public TypeRepairAreaBuilder TypeRepairArea() => new(_apiQuery);

    public TypesOfDifferentBusinessIndicatorsBuilder TypesOfDifferentBusinessIndicators() => new(_apiQuery);

    public UsefulContactForDriverBuilder UsefulContactForDriver() => new(_apiQuery);

    public VehicleEquipmentBuilder VehicleEquipment() => new(_apiQuery);
}
