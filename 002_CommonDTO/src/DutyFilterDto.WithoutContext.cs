/*
 * Holds duty filter criteria beyond those of BaseFilterDto. Every property is nullable, so when an
 * instance is serialized through DutyFilterContext, any property left null is omitted from the
 * JSON.
 */
using Common.Enums;
using System;
using System.Collections.Generic;

namespace Common.DTO
{
    public class DutyFilterDto : BaseFilterDto
    {
        public DateTime? DateFrom { get; set; }
        public DateTime? DateTo { get; set; }
        public DutyDateType? DateType { get; set; }
        public DutyType? DutyType { get; set; }

        public List<int> DutyEmployees { get; set; }

        public List<int> CreatedBy { get; set; }

        public bool? IsMobileDuty { get; set; }

        public DateTime? MobileDateDuty { get; set; }
    }
}
