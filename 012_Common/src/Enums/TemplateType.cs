namespace Common.Enums
{
    /// <summary>
    /// The numbering starts at 1, so the zero default matches no member.
    /// </summary>
    public enum TemplateType
    {
        /// <summary>
        /// Шаблон
        /// </summary>
        Template = 1,

        /// <summary>
        /// Цикл
        /// </summary>
        Cycle = 2
    }
}
