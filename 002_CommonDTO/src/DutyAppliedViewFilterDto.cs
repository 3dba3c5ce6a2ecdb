/*
 * Carries the filter criteria for an applied-duty view, adding status, network and source-id
 * fields to those inherited from BaseFilterDto.
 */
using System.Collections.Generic;

namespace Common.DTO
{
    public class DutyAppliedViewFilterDto : BaseFilterDto
    {
        public string Status { get; set; }
        public string UserNetwork { get; set; }
        public List<int> UserFullName_SourceIds { get; set; }
    }
}
