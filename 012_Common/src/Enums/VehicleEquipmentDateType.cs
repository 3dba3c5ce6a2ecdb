namespace Common.Enums
{
    /// <summary>
    /// Тип даты для построения фильтров по датам или отображения дат в формах.
    /// </summary>
    public enum VehicleEquipmentDateType
    {
        /// <summary>
        /// Дата проверки
        /// </summary>
        CheckedDate,
    }
}
