/*
 * Carries a Slack channel's details, creator, members and linked posts as a data transfer object,
 * with one computed property that renders the members as text.
 */
using Common.DTO.Dictionaries;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Common.DTO
{
    public class SlackChannelDto : BaseDto
    {
        public string ChannelId { get; set; } 
        public string Name { get; set; } 
        public string Purpose { get; set; } 
        public string Access { get; set; } 
        public EmployeeShortDto CreatedBy { get; set; }
        public DateTime CreatedOn { get; set; }
        public bool SendRecruitmentInformationChannel { get; set; }
        public bool IsArchived { get; set; }
        public ICollection<EmployeeSlackLoginDto> ChannelEmployees { get; set; }
        /// <summary>
        /// Joins each member's NameSurname with ", ", so two members give "A, B" and an empty
        /// collection gives ""; a null ChannelEmployees makes Select throw.
        /// </summary>
        public string ChannelEmployeesToString => string.Join(", ", ChannelEmployees.Select(x => x.NameSurname));
        public ICollection<SimpleDto> HoldingPosts { get; set; }
        public string CreatedByCardUrlLink { get; set; }
        public string CreatedByCardUrlText { get; set; }
        public SimpleDto LanguageWorld { get; set; }
    }
}
