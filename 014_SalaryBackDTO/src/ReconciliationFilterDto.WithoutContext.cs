/*
 * Extends the base filter with an optional month range and employee; nulls are omitted when
 * serialized.
 */
using System;
using System.Text.Json.Serialization;
using Common.DTO;

namespace SalaryBack.DTO
{
    public class ReconciliationFilterDto : BaseFilterDto
    {
        public DateTime? MonthStart { get; set; }
        public DateTime? MonthEnd { get; set; }
        public int? Employee { get; set; }
    }
}
