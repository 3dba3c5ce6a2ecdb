namespace Common.Enums;

/// <summary>Варианты прав доступов</summary>
public enum PermissionActionOption
{
    /// <summary>Всех кого я ответственный</summary>
    Responsible = 0,

    /// <summary>Всех кого я ответственный + этого же отдела</summary>
    ResponsibleDepartment = 1,

    /// <summary>Сотрудников своих должностей по истории</summary>
    Post = 2
}
