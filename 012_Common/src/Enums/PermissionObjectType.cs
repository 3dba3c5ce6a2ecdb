/*
 * Enumerates the kinds of object that a permission can target. The numeric values are sparse: 2–4,
 * 7, 8, 11–17, 23–26 and 29–33 are never used. Every member up to TransportOperationalIndicators
 * carries an EnumOrder rank, and the ranks 0 through 37 are each used exactly once, independent of
 * the numeric value.
 */
using CALVIREL.Common.Attributes;

namespace Common.Enums
{
    public enum PermissionObjectType
    {
        /// <summary>
        /// PermissionFunction is numeric 0 but holds the last rank, 37.
        /// </summary>
        [EnumOrder(37)]
        PermissionFunction = 0,
        [EnumOrder(31)]
        SiteMapNode = 1,
        [EnumOrder(15)]
        Lead = 5,
        [EnumOrder(26)]
        BaseDeal = 6,
        [EnumOrder(13)]
        Order = 9,
        [EnumOrder(19)]
        ConstOrder = 10,

        [EnumOrder(8)]
        AccountRequest = 18,
        [EnumOrder(9)]
        ContractCheckRequest = 19,
        [EnumOrder(11)]
        CustomerTransferRequest = 20,
        [EnumOrder(10)]
        BaseCalculationRequest = 21,
        [EnumOrder(12)]
        CustomerOutflowRequest = 22,

        [EnumOrder(18)]
        SalesPlan = 27,
        [EnumOrder(24)]
        AdvertismentChannel = 28,
        [EnumOrder(27)]
        CrmBaseEvent = 34,
        [EnumOrder(25)]
        AdvertisingCost = 35,
        [EnumOrder(32)]
        Tag = 36,
        /// <summary>
        /// OrderBonus holds rank 0 although its numeric value is 37.
        /// </summary>
        [EnumOrder(0)]
        OrderBonus = 37,
        [EnumOrder(22)]
        ReasonsForFefusal = 38,
        [EnumOrder(1)]
        CompetenceType = 39,
        [EnumOrder(20)]
        ConstRoute = 40,
        [EnumOrder(34)]
        TypesOfDifferentBusinessIndicators = 41,
        [EnumOrder(33)]
        TypeHoldingPostProcess = 42,
        [EnumOrder(36)]
        SeldonFilter = 43,
        [EnumOrder(29)]
        ContractStatus = 44,
        [EnumOrder(23)]
        FailureReason = 45,
        [EnumOrder(2)]
        QualityAssessmentChecklistVersion = 46,
        [EnumOrder(28)]
        Site = 47,
        [EnumOrder(3)]
        Pipeline = 48,
        [EnumOrder(5)]
        PipelineWorkFlow = 49,
        [EnumOrder(30)]
        PipelineStatus = 50,
        [EnumOrder(4)]
        PipelineStatusGroup = 51,
        [EnumOrder(17)]
        TransportModel = 52,
        [EnumOrder(14)]
        RideControlDepartment = 53,
        [EnumOrder(6)]
        KnowledgeBaseDocuments = 54,
        [EnumOrder(16)]
        EmployeeMailModifier = 55,
        [EnumOrder(35)]
        FuelCard = 56,
        [EnumOrder(7)]
        PetrolPlusTransaction = 57,
        [EnumOrder(21)]
        TransportOperationalIndicators = 58,

        /// <summary>
        /// DataRoomAccess, Permission and MobileClientGroup carry no EnumOrder attribute, unlike
        /// every member before them.
        /// </summary>
        DataRoomAccess = 59,

        Permission = 60,
        MobileClientGroup = 61,
    }
}
