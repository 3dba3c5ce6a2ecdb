/*
 * Holds salary totals (sum, hours and their approved counterparts) with the item list behind them,
 * and exposes a JSON serializer context for it.
 */
using System.Collections.Generic;
using Common.Interfaces;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;


namespace Common.DTO
{
    public class DriverSalaryTransportDto: IContextSerializable
    {
        public decimal Sum { get; set; }
        public int Hour { get; set; }
        public decimal ApprovedSum { get; set; }
        public int ApprovedHour { get; set; }
        /// <summary>
        /// Returns the shared Default instance, so every caller uses the same context.
        /// </summary>
        public static JsonSerializerContext GetContext()
        {
            return DriverSalaryTransportContext.Default;
        }
        /// <summary>
        /// Starts as an empty list, so a newly built instance serializes with an empty array rather
        /// than null.
        /// </summary>
        public List<DriverSalaryDto> Items { get; set; } = new List<DriverSalaryDto>();

    }
}
