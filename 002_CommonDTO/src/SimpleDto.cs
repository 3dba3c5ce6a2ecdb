namespace Common.DTO
{
    /// <summary>
    /// DTO объект для передачи имени объекта и свойств сгенерированных в BaseDto
    /// </summary>    
    public class SimpleDto : BaseDto
    {
        /// <summary>
        /// Starts empty, not null, so null-skipping serialization still writes it.
        /// </summary>
        public virtual string Name { get; set; } = string.Empty;
    }
}
