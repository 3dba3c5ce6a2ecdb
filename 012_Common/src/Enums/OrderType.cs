using Common.Attributes;
using System.ComponentModel;

namespace Common.Enums;

/// <summary>Типы заказов</summary>
[Description("Тип заказа")]
public enum OrderType
{
    /// <summary>Не указан</summary>
    NotSpecified = 0,

    /// <summary>Экскурсия</summary>
    [ColorCode("#89CFF0")]
    Tourism = 1,

    /// <summary>Перевозка</summary>
    [ColorCode("#B7E0CD")]
    Const = 3,

    /// <summary>Разовый</summary>
    [ColorCode("#F4C7C1")]
    Single = 4,

    /// <summary>Прочее</summary>
    [Description("Прочее")]
    Прочее = 5
}
