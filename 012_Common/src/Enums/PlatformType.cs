namespace Common.Enums
{
    /// <summary>
    /// Тип платформы для методов API.
    /// </summary>
    public enum PlatformType
    {
        /// <summary>
        /// Android
        /// </summary>
        Android = 0,
        /// <summary>
        /// Apple
        /// </summary>
        Apple = 1
    }
}
