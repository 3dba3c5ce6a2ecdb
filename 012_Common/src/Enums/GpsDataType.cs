namespace Common.Enums
{
    /// <summary>Тип сущности для GPS-датчика</summary>
    public enum GpsDataType
    {
        /// <summary>Контакт/пользователь</summary>
        Contact = 0,
        /// <summary>По умолчанию</summary>
        Default = Contact,

        /// <summary>Производитель</summary>
        Producer = 1,

        /// <summary>Машина (ТС)</summary>
        Vehicle = 2,

        /// <summary>Поездка</summary>
        Ride = 3,
        /// <summary>Служебная проверка связи</summary>
        Service = 4,
    }
}
