/*
 * Defines two employee data shapes: one holding a name, Slack login and initials, and one grouping
 * feedback items with a score.
 */
using Common.Interfaces;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Common.DTO {
    public class EmployeeSlackLoginDto : BaseDto {
        public string Name { get; set; }
        public string SlackLogin { get; set; }
        public string Initials { get; set; }
    }

    public class EmployeeFeedbackDriverDto : IContextSerializable {
        /// <summary>
        /// Returns the shared JSON serializer context instance for this type.
        /// </summary>
        public static JsonSerializerContext GetContext() {
            return EmployeeFeedbackDriverContext.Default;
        }
        /// <summary>
        /// Starts empty, not null.
        /// </summary>
        public List<EmployeeFeedbackDto> Items { get; set; } = [];
        public double Score { get; set; }
    }
}
