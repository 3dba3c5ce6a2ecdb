using System.ComponentModel;

namespace Common.Enums;

/// <summary>Вид контактной информации (Id of a ContactInfoTypeDto)</summary>
public enum ContactType
{
    [Description("")]
    None = 0,

    [Description("Телефон")]
    Phone = 1,

    [Description("Эл. почта")]
    Email = 2,
}
