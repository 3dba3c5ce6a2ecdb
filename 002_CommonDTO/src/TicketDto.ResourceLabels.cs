/*
 * Carries one ticket's full details on top of BaseTicketDto: text, flags, cost figures, related
 * projects and tickets, and lookup values. Most properties get their display labels from
 * Resources.Resources through Display attributes. A few read-only properties turn other properties
 * into text, such as a yes/no word or a joined list of project names.
 */
using System.ComponentModel.DataAnnotations;
using Common.DTO.Helpers;

namespace Common.DTO
{
    public class TicketDto: BaseTicketDto
    {

        /// <summary>
        /// The DataType hint asks for Result to be edited and shown as multiline text rather than a
        /// single-line field.
        /// </summary>
        [DataType(DataType.MultilineText)]
        public string Result { get; set; }

        [Display(ResourceType = typeof(Resources.Resources), Name = "NeedTesting")]
        public bool NeedTesting { get; set; }

        [Display(ResourceType = typeof(Resources.Resources), Name = "Priority")]
        public SimpleDto Priority { get; set; }

        /// <summary>
        /// Starts as an empty list so that TicketProjectToString and other readers can enumerate it
        /// without a null check, unless null is assigned later.
        /// </summary>
        [Display(ResourceType = typeof(Resources.Resources), Name = "TicketProjects")]
        public ICollection<TicketProjectShortDto> TicketProjects { get; set; } = new List<TicketProjectShortDto>();

        [Display(ResourceType = typeof(Resources.Resources), Name = "PrivateCaption")]
        public bool Private { get; set; }

        public bool IsMilestone { get; set; }

        public TicketCommentDto NewTicketComment { get; set; }

        [Display(ResourceType = typeof(Resources.Resources), Name = "Template")]
        public TicketTemplateDto Template { get; set; }

        [Display(ResourceType = typeof(Resources.Resources), Name = "Department")]
        public SimpleDto Department { get; set; }

        [Display(ResourceType = typeof(Resources.Resources), Name = "InitiatorForecastCosts")]
        public int InitiatorForecastCosts { get; set; }

        [Display(ResourceType = typeof(Resources.Resources), Name = "ContractorForecastCosts")]
        public virtual int ContractorForecastCosts { get; set; }

        [Display(ResourceType = typeof(Resources.Resources), Name = "IndependentForecastCosts")]
        public virtual int IndependentForecastCosts { get; set; }

        [Display(ResourceType = typeof(Resources.Resources), Name = "ForecastCostsUntilEndTicket")]
        public virtual int ForecastUntilEndTicketCosts { get; set; }

        [Display(ResourceType = typeof(Resources.Resources), Name = "TotalCosts")]
        public virtual int TotalCosts { get; set; }

        [Display(ResourceType = typeof(Resources.Resources), Name = "CurrentTicketCosts")]
        public int CurrentTicketCosts { get; set; }

        [Display(ResourceType = typeof(Resources.Resources), Name = "PreviousTicket")]
        public ICollection<TicketShortDto> PreviousTickets { get; set; } = new List<TicketShortDto>();
        /// <summary>
        /// FutureTickets has no Display label, unlike PreviousTickets.
        /// </summary>
        public ICollection<TicketShortDto> FutureTickets { get; set; } = new List<TicketShortDto>();

        public ICollection<CheckListUnitDto> CheckListUnits { get; set; } = new List<CheckListUnitDto>();

        /// <summary>
        /// Uses the same "NeedTesting" label as the boolean and gives ServiceResources' yes text
        /// when NeedTesting is true and its no text when it is false.
        /// </summary>
        [Display(ResourceType = typeof(Resources.Resources), Name = "NeedTesting")]
        public string NeedTestingToString => NeedTesting ? ServiceResources.Resources.YesText : ServiceResources.Resources.NoText;
        /// <summary>
        /// PriorityName is set on its own and is not computed from Priority here, although both use
        /// the "Priority" label.
        /// </summary>
        [Display(ResourceType = typeof(Resources.Resources), Name = "Priority")]
        public string PriorityName { get; set; }
        public string PriorityColorColorValue { get; set; }
        /// <summary>
        /// Joins project names with ';', so projects named "A" and "B" give "A;B" and an empty list
        /// gives "". Throws if TicketProjects has been set to null.
        /// </summary>
        [Display(ResourceType = typeof(Resources.Resources), Name = "TicketProjects")]
        public string TicketProjectToString => string.Join(';', TicketProjects.Select(it => it.Name));

        public virtual string Period { get; set; }
        public string TemplateToString { get; set; }

        /// <summary>
        /// A plain string that is set separately and is not built from PreviousTickets here.
        /// </summary>
        public string PreviousTicketsLinks { get; set; }

        public string FutureTicketsLinks { get; set; }

        public SimpleDto Conference { get; set; }

        public string ConferenceToString { get; set; }

        public SimpleDto OwnSoftware { get; set; }

        public SimpleDto SoftwareVersion { get; set; }

        public bool HasChangeLog { get; set; }
    }
}
