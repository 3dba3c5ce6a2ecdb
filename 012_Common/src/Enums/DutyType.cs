namespace Common.Enums;

/// <summary>Вид дежурства</summary>
public enum DutyType
{
    None = 0,
}
