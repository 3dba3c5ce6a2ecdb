/*
 * Sole member, the creation date, is 0 and thus the default.
 */
using System.Collections.Concurrent;

namespace Common.Enums;

public enum MobileNotificationDateType
{
    /// <summary>Дата создания</summary>
    DateCreatedOn,
}
