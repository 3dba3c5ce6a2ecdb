/*
 * Sources of a transport failure. Only MobileApp through RoadAccident carry EnumOrder ranks, and
 * WorkOrder is ranked ahead of MobileApp.
 */
using CALVIREL.Common.Attributes;

namespace Common.Enums
{
    public enum TransportFailureSource
    {
        None = 0,
        [EnumOrder(2)]
        MobileApp = 1,
        [EnumOrder(1)]
        WorkOrder = 2,
        [EnumOrder(3)]
        Other = 3,
        [EnumOrder(4)]
        RoadAccident = 4,
        MainEngineer = 5,
        Umko = 6,
        LocalStorageKeeper = 7
    }
}
