using System;

namespace Common.Enums
{
    /// <summary>
    /// Статус мониторинга ТС.
    /// </summary>
    [Flags]
    public enum VehicleTrackingStatus
    {
        /// <summary>
        /// Ok is the absence of all flags, so "no problems" means the value equals 0. Several
        /// deviation bits can be set together, for example 3 means a time and a route deviation.
        /// </summary>
        Ok = 0,
        TimeDeviation = 1,
        RouteDeviation = 2,
        NotMoving = 4
    }
}
