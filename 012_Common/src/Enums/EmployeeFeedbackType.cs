namespace Common.Enums;

/// <summary>Дата, по которой фильтруются отзывы сотрудников</summary>
public enum EmployeeFeedbackType
{
    None = 0,
    Creation = 1,
}
