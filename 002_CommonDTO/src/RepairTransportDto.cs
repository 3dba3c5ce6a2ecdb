using Common.Interfaces;
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Common.DTO
{
    /// <summary>
    /// Represents a DTO (Data Transfer Object) that contains a collection of repairs.
    /// </summary>
    public class RepairTransportDto : IContextSerializable
    {
        /// <summary>
        /// Gets or sets the total time taken to process the repair orders.
        /// Default Value: TimeSpan.Zero
        /// </summary>
        public TimeSpan Duration { get; set; }

        /// <summary>
        /// Gets or sets the total number of work orders returned.
        /// Default Value: 0
        /// </summary>
        public int WorkOrdersCount { get; set; }

        /// <summary>
        /// Starts as an empty list so a new instance, or JSON without an "Items" property, yields
        /// no items rather than null; the setter can still assign null.
        /// </summary>
        public List<RepairDto> Items { get; set; } = new();

        /// <summary>
        /// Returns the appropriate JSON serialization context for this type.
        /// Used for optimizing serialization and avoiding reflection overhead.
        /// </summary>
        /// <returns>The JSON serialization context for <see cref="RepairTransportDto"/>.</returns>
        public static JsonSerializerContext GetContext()
        {
            // Static, so callers can fetch the context before any instance exists.
            return RepairTransportContext.Default;
        }
    }
}
