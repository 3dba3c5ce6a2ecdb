using System.ComponentModel.DataAnnotations;

namespace Common.Enums
{
    /// <summary>
    /// Шаблон (Обычный, запланированное событие)
    /// </summary>
    public enum TemplateType
    {
        None = 0

        /// <summary>
        /// Использовать как обычный шаблон
        /// </summary>
        ,
        AsSimple = 1

        /// <summary>
        /// Использовать как запланированное событие
        /// </summary>
        ,
        AsScheduled = 2

        ,
    }
}
