using System.Text.Json.Serialization;
using Common.Interfaces;


namespace Common.DTO
{
    /// <summary>
    /// Represents the filter criteria for retrieving survey entries associated with specific employees.
    /// </summary>
    public class EmployeeQuestionFilterDto: BaseFilterDto, IContextSerializable
    {
        /// <summary>
        /// Gets or sets the collection of category IDs associated with the entity.
        /// </summary>
        public List<int> Categories { get; set; } = new();
        
        /// <summary>Gets the JSON source generation context for passing to the ContextSerializerService during startup.</summary>
        /// <returns>Returns the JSON source generation context for passing to the ContextSerializerService during startup.</returns>
        public static JsonSerializerContext GetContext() => EmployeeQuestionFilterContext.Default;
    }
}
