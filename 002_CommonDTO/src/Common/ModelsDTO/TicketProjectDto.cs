/*
 * Carries a ticket project's data between layers as a plain data object built on
 * PipelineEntityDto, with only the name validated. Linked people and lookups appear both as
 * SimpleDto references and as flat id and initials fields. Only code inside this class can assign
 * the properties with private setters.
 */
using Common.Constants;
using Common.ModelsDTO.BaseModelsDTO;
using System.ComponentModel.DataAnnotations;
using Common.Enums;

namespace Common.ModelsDTO
{
    public class TicketProjectDto: PipelineEntityDto
    {
        /// <summary>
        /// DataAnnotations validation rejects a null, empty or whitespace-only Name and reports the
        /// ValidationMessages.Required text.
        /// </summary>
        [Required(ErrorMessage = ValidationMessages.Required)]
        public string Name { get; set; }
        public string? Description { get; set; }
        public SimpleDto? Responsible { get; set; }
		public SimpleDto? TicketProjectGroup { get; set; }
		public string? TicketProjectGroupName { get; private set; }
		public SimpleDto? TicketProjectType { get; set; }
        public SimpleDto? ProjectGroup { get; set; }
        public DateTime CreatedOn { get; set; }
        public int CreatedById { get; set; }
        public string? CreatedByInitials { get; set; }
        public string TicketProjectTypeName { get; private set; }
        public string FullNameWithDateRange { get; private set; }
        public string ResponsibleInitials { get; set; }
        public int ResponsibleId { get; set; }
        /// <summary>
        /// These counters are plain ints, so an unset count reads as 0.
        /// </summary>
        public int ActiveTicketsCount { get; set; }
        public int ActiveTicketsCountForTask { get; set; }
        public int EndedTicketsCount { get; set; }
        public int TemplatesCount { get; set; }

        public SimpleDto? Customer { get; set; }
        public string? CustomerInitials { get; set; }
        public int CustomerId { get; set; }
        public SimpleDto? Curator { get; set; }
        public string? CuratorInitials { get; set; }
        public int CuratorId { get; set; }

        public SlackChannelDto? SlackChannel { get; set; }

        public ICollection<SimpleDto> Participants { get; set; }
        public ICollection<SimpleDto> TicketObservers { get; set; }
        public int RemindersCount { get; set; }

        public OwnSoftwareDto? OwnSoftware { get; set; }

        /// <summary>
        /// Being nullable, this separates "no value" from an id of 0.
        /// </summary>
        public int? GitProjectId { get; set; }

        public SimpleDto? Priority { get; set; }

        public ICollection<SimpleDto>? TicketProjectInformationSources { get; set; }
    }
}
