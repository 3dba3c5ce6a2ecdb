/*
 * Builds relative API route strings for HTTP calls, with no state kept between calls. The generic
 * helpers derive a controller segment from a type's name through CtrlName and then pass it, plus
 * any id, to FormatNamed on a route template. The nested structs only group static methods: each
 * one's nameof supplies a fixed controller segment, and a template string supplies the action and
 * its parameters.
 */
namespace Common;

using CALVIREL.Common.Extensions;

using System;

public static class ApiPath
{
    /// <summary>
    /// Replace removes every case-sensitive occurrence, not just a suffix. OrderDtoForGrid becomes
    /// Order and EmployeeController becomes Employee, but DtoHistory also becomes History. A null
    /// param throws.
    /// </summary>
    public static string CtrlName(string param) => param.Replace("Controller", string.Empty)
        .Replace("Dto", string.Empty)
        .Replace("ForGrid", string.Empty);
    /// <summary>
    /// Type.Name is the short name without a namespace, and generic types keep their arity marker,
    /// so List&lt;int&gt; gives List`1.
    /// </summary>
    public static string CtrlName(Type type) => CtrlName(type.Name);
    public static string CtrlName<T>() => CtrlName(typeof(T));

    /// <summary>
    /// GetFiltered, GetForList and Get use the same controller segment and differ only in the part
    /// of the template after it.
    /// </summary>
    public static string GetFiltered<T>() =>
        "api/{controller}/Filtered".FormatNamed(CtrlName<T>());

    /// <summary>
    /// id is turned into text with ToString before formatting, so a null id throws a
    /// NullReferenceException.
    /// </summary>
    public static string Get<T>(object id) =>
        "api/{controller}/{id}".FormatNamed(CtrlName<T>(), id.ToString());

    public static string GetForList<T>() =>
        "api/{controller}/ForList".FormatNamed(CtrlName<T>());

    /// <summary>
    /// Put keeps a trailing slash after the controller segment, unlike the other generic routes.
    /// </summary>
    public static string Put<T>() =>
        "api/{controller}/".FormatNamed(CtrlName<T>());

    /// <summary>
    /// The template puts a literal delete segment ahead of the id placeholder, and a null id throws
    /// here just as in Get.
    /// </summary>
    public static string Delete<T>(object id) =>
        "api/{controller}/delete/{id}".FormatNamed(CtrlName<T>(), id.ToString());

    #region Controller Paths

    /// <summary>
    /// Each struct name is read with nameof into its prefix, so renaming a struct also changes
    /// every URL its methods build.
    /// </summary>
    public struct BaseTicket
    {
        public static string Comments(int id) => $"api/{nameof(BaseTicket)}/" + "Comment/{id}".FormatNamed(id);
    }

    public struct Commutation
    {
        public static string MakeReverseCall(string number, string internalNumber) =>
            $"api/{nameof(Commutation)}/" + "MakeReverseCall/{number}/{internalNumber}".FormatNamed(number, internalNumber);
    }

    public struct Contact
    {
        public static string GetForMobile(int driverId) =>
            $"api/{nameof(Contact)}/" + "ForMobile/{driverId}".FormatNamed(driverId);
    }

    public struct ContactInfo
    {
        public static string GetContactInfosByPhone(string phone) =>
            $"api/{nameof(ContactInfo)}/" + "GetContactInfosByPhone/{phone}".FormatNamed(phone);
    }

    public struct Device
    {
        public static string DeleteDevice(string deviceId) =>
            $"api/{nameof(Device)}/" + "DeleteDeviceRoute/{deviceId}".FormatNamed(deviceId);
    }

    public struct FaultType
    {
        public static string ForCategory(string categoryId) =>
            $"api/{nameof(FaultType)}/" + "forCategory/{categoryId}".FormatNamed(categoryId);
    }

    public struct FileEntity
    {
        /// <summary>
        /// entityType is passed as the enum value itself, while GpsMobile casts its enum to int, so
        /// the two may be rendered differently.
        /// </summary>
        public static string EntityPhotos(int entityId, Enums.EntityType entityType) =>
            $"api/{nameof(FileEntity)}/" + "GetEntityPhotos/{entityId}/{entityType}".FormatNamed(entityId, entityType);
    }

    public struct GpsMobile
    {
        /// <summary>
        /// The cast to int means the numeric value of the enum, not its member name, is handed to
        /// the template.
        /// </summary>
        public static string GetCoordinates(Enums.GpsDataType type, int id) => 
            $"api/{nameof(GpsMobile)}/" + "Coordinates/{type}/{id}".FormatNamed((int)type, id);
    }

    public struct HoldingPost
    {
        public static string GetPostInfoByEmployee(int employeeId) =>
            $"api/{nameof(HoldingPost)}/" + "GetPostInfoByEmployee/{employeeId}".FormatNamed(employeeId);
    }

    public struct Permission
    {
        public static string ForEmployee(int employeeId) =>
            $"api/{nameof(Permission)}/" + "ForEmployee/{employeeId}".FormatNamed(employeeId);
    }

    public struct PipelineStatusGroup
    {
        public static string PipelineStatusGroupForListFiltered(int pipelineId) =>
            $"api/{nameof(PipelineStatusGroup)}/" + "ForListFiltered/{pipelineId}".FormatNamed(pipelineId);
    }

    public struct Ride
    {
        public static string AcceptRideRequest(int rideId, int contactId) =>
            $"api/{nameof(Ride)}/" + "AcceptRideRequestRoute/{rideId}/{contactId}".FormatNamed(rideId, contactId);
        public static string RejectRideRequest(int rideId, int contactId) =>
            $"api/{nameof(Ride)}/" + "RejectRideRequestRoute/{rideId}/{contactId}".FormatNamed(rideId, contactId);
        public static string PointsByTracking(int rideId) =>
            $"api/{nameof(Ride)}/" + "PointsByTracking/{rideId};".FormatNamed(rideId); // Обратить внимание на конечную ';'
        public static string ToggleIsReleased(int rideId, bool released) =>
            $"api/{nameof(Ride)}/" + "ToggleIsReleasedRoute/{rideId}/{released}".FormatNamed(rideId, released);
    }

    public struct TransportInspectionResult
    {
        public static string GetResultsForPeriod(int id) =>
            $"api/{nameof(TransportInspectionResult)}/" + "GetResultsForPeriod/{id}".FormatNamed(id);
    }

    public struct TransportVehicle
    {
        public static string ForComboboxByClientId(int clientId) =>
            $"api/{nameof(TransportVehicle)}/" + "GetForComboboxByClientId/{clientId}".FormatNamed(clientId);
    }

    public struct TypesOfDifferentBusinessIndicators
    {
        public static string StandardIndicatorById(int id) =>
            $"api/{nameof(TypesOfDifferentBusinessIndicators)}/" + "GetStandardIndicatorById/{id}".FormatNamed(id);
    }

    public struct DriverSalary
    {
    }

    public struct Employee
    {
    }

    public struct KnowledgeBaseDocument
    {
    }

    public struct PartStatus
    {
    }

    public struct RepairPriority
    {
    }

    public struct TransportManufacturer
    {
    }

    public struct TransportTicket
    {
    }

    public struct VehicleEquipment
    {
    }
    #endregion
}
