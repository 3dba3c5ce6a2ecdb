using System.ComponentModel;

namespace Common.Enums
{
    /// <summary>
    /// Категория вопросов.
    /// </summary>
    [Description("Категория вопросов")]
    public enum QuestionCategory
    {
        /// <summary>
        /// Мобильное приложение
        /// </summary>
        MobileApp
    }
}
