/*
 * Describes a notification type as a DTO whose only declared member is a required, display-named
 * Name that starts empty. It pairs the DTO with a source-generated System.Text.Json context for
 * lists of these DTOs, which leaves out properties with default values when writing.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Common.Interfaces;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Common.DTO
{
    /// <summary>
    /// Тип извещения
    /// </summary>
    [Description("Типы уведомлений")]
    public class TypeNotificationDto : SimpleDto, IContextSerializable
    {
        #region Variables
        /// <summary>
        /// Название
        /// </summary>
        [DisplayName("Название"), Required(ErrorMessage = "Введите название")]
        public override string Name { get; set; } = string.Empty;
        #endregion

        #region Constructors
        /// <summary>
        /// Конструктор
        /// </summary>
        public TypeNotificationDto()
        {

        }
        #endregion

        #region Methods
        /// <summary>
        /// Exposes the generated context so callers can serialize List&lt;TypeNotificationDto&gt;
        /// through metadata built at compile time.
        /// </summary>
        public static JsonSerializerContext GetContext()
        {
            // Default is the instance the source generator provides, carrying the
            // WhenWritingDefault option declared on the context class.
            return TypeNotificationContext.Default;
        }
        #endregion
    }

    [JsonSerializable(typeof(List<TypeNotificationDto>))]
    [JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingDefault)]
    internal sealed partial class TypeNotificationContext : JsonSerializerContext
    {
    }
}
