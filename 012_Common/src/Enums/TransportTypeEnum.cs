namespace Common.Enums
{
    /// <summary>
    /// Тип ТС
    /// </summary>
    public enum TransportTypeEnum
    {
        /// <summary>
        /// Автобус
        /// </summary>
        Bus = 1,

        /// <summary>
        /// Городской автобус
        /// </summary>
        CityBus = 2,

        /// <summary>
        /// Легковой автомобиль (1-4)
        /// </summary>
        Car = 3,

        /// <summary>
        /// Микроавтобус (5-8)
        /// </summary>
        Minibus = 4,

        /// <summary>
        /// Минивэн (8-16)
        /// </summary>
        Minivan = 5,

        /// <summary>
        /// Двухэтажный автобус
        /// </summary>
        DoubleDeckerBus = 6,

        /// <summary>
        /// Техническая поддержка
        /// </summary>
        SupportActivity = 7,
    }
}
