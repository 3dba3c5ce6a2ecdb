/*
 * Holds duty-search criteria added to the base filter and supplies its JSON serializer context.
 */
using Common.Enums;
using Common.Interfaces;
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Common.DTO
{
    public class DutyFilterDto : BaseFilterDto, IContextSerializable
    {
        /// <summary>
        /// new hides the base members, so code using a BaseFilterDto reference reads and writes the
        /// base properties, not these.
        /// </summary>
        public new DateTime? DateFrom { get; set; }
        public new DateTime? DateTo { get; set; }
        public DutyDateType? DateType { get; set; }
        public DutyType? DutyType { get;set; } 
        public bool? IsMobileDuty { get; set; } 
        public DateTime? MobileDateDuty { get; set; } 

        public static JsonSerializerContext GetContext() => DutyFilterContext.Default;

        /// <summary>
        /// Starts empty rather than null.
        /// </summary>
        public List<int> DutyEmployees { get; set; } = new List<int>();
        public List<int> CreatedBy { get; set; } = new List<int>();
    }
}
