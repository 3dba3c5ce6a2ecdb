namespace Common.Enums;

/// <summary>Страдавливать ли данную должность процентом ФОТ для набора вакансии</summary>
public enum PercentageOfFotForRecruitingEnum
{
    /// <summary>Всем</summary>
    All = 0,

    /// <summary>Тем у кого программа ЗП - Процент</summary>
    ThereIs = 1,

    /// <summary>Ни кому</summary>
    No = 2
} 
