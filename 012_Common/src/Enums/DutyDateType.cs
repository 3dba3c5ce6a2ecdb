namespace Common.Enums;

/// <summary>Дата, по которой фильтруются дежурства</summary>
public enum DutyDateType
{
    None = 0,
}
