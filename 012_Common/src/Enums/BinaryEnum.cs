using System.ComponentModel;

namespace Common.Enums;

/// <summary>A yes/no filter that may also take both.</summary>
public enum BinaryEnum
{
    [Description("Все")]
    All = 0,

    [Description("Да")]
    Yes = 1,

    [Description("Нет")]
    No = 2,
}
