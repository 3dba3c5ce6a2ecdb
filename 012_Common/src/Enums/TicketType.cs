/*
 * Lists ticket kinds with numeric values 1 through 22, leaving out 9. Every member except
 * MobileApplication carries an EnumOrder rank, and the ranks 0 to 19 are each used exactly once.
 */
using CALVIREL.Common.Attributes;

namespace Common.Enums
{
    public enum TicketType
    {
        [EnumOrder(17)]
        Ticket = 1,

        [EnumOrder(15)]
        IncidentTicket = 2,

        /// <summary>
        /// QuickTicket takes rank 0 although its numeric value is 3.
        /// </summary>
        [EnumOrder(0)]
        QuickTicket = 3,

        [EnumOrder(18)]
        DeveloperTicket = 4,

        [EnumOrder(14)]
        ContractCheckRequest = 5,

        [EnumOrder(4)]
        AccountRequest = 6,

        [EnumOrder(19)]
        SingleCalculationRequest = 7,

        [EnumOrder(1)]
        DeliveryCalculationRequest = 8,

        /// <summary>
        /// Situation is 10, so numeric value 9 is unused.
        /// </summary>
        [EnumOrder(5)]
        Situation = 10,

        [EnumOrder(12)]
        CustomerTransferRequest = 11,

        [EnumOrder(11)]
        CustomerOutflowRequest = 12,

        [EnumOrder(16)]
        PersonalTicket = 13,

        [EnumOrder(7)]
        FuelCardIssueRequest = 14,

        [EnumOrder(13)]
        ApplicationForRecruitment = 15,

        [EnumOrder(6)]
        DebtCollectionRequest = 16,

        [EnumOrder(2)]
        TransportTicket = 17,

        [EnumOrder(3)]
        TaxiTicket = 18,

        [EnumOrder(8)]
        ChangeSupplierPriceRequest = 19,

        [EnumOrder(9)]
        RealEstateApplication = 20,

        [EnumOrder(10)]
        TaxiCompanyPaymentRequest = 21,

        /// <summary>
        /// MobileApplication, numeric 22, has no EnumOrder attribute.
        /// </summary>
        MobileApplication = 22
    }
}
