namespace Common.Enums;

/// <summary>Готовность клиента к работе</summary>
public enum IsReadyEnum
{
    /// <summary>
    /// Values are explicit, so reordering members does not change their numbers.
    /// </summary>
    No = 0,

    Agreement = 1,

    OnApproval = 2,

    Ready = 3,
    
    NotRequired = 4
};
