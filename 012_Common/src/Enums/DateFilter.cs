namespace Common.Enums;

/// <summary>Дата, по которой фильтруются заявки</summary>
public enum DateFilter
{
    None = 0,
    CreatedOn = 1,
}
