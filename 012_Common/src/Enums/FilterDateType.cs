namespace Common.Enums;

/// <summary>Дата, по которой фильтруется период</summary>
public enum FilterDateType
{
    NoDate = 0,
}
