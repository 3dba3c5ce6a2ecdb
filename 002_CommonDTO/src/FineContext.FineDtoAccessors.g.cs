#pragma warning disable 1591
namespace Common.DTO
{
    internal sealed partial class FineContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Each accessor takes the instance as object because System.Text.Json property metadata
        /// holds getters and setters as object-typed delegates. The cast is the only type check:
        /// any object other than a FineDto throws InvalidCastException, and a null instance throws
        /// NullReferenceException when the member is read.
        /// </summary>
        private static string Get_FineDto_CreatedByCardUrlLink(object obj)
        {
            global::Common.DTO.FineDto typedObj = (global::Common.DTO.FineDto)obj;
            return typedObj.CreatedByCardUrlLink;
        }

        /// <summary>
        /// String setters accept string? and pass it on with the null-forgiving operator. That only
        /// silences the nullable warning and checks nothing, so a JSON null is stored as null in a
        /// property declared non-nullable. Code reading these properties after deserialization must
        /// still handle null.
        /// </summary>
        private static void Set_FineDto_CreatedByCardUrlLink(object obj, string? value)
        {
            global::Common.DTO.FineDto typedObj = (global::Common.DTO.FineDto)obj;
            typedObj.CreatedByCardUrlLink = value!;
        }

        /// <summary>
        /// Attribute providers look up the property by name, declared type and an empty index list,
        /// including non-public members. Renaming the property or changing its type in FineDto
        /// makes GetProperty return null, and its attributes are then no longer seen. Keep the name
        /// string and the typeof argument in step with the class.
        /// </summary>
        private global::System.Reflection.ICustomAttributeProvider? Attr_FineDto_CreatedByCardUrlLink()
        {
            // Passing the exact return type and no index parameters stops an indexer, or a
            // same-named member of another type, from matching.
            return typeof(global::Common.DTO.FineDto).GetProperty("CreatedByCardUrlLink", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null);
        }
        
        /// <summary>
        /// CreatedOn is a plain DateTime with no null state. System.Text.Json rejects a JSON null
        /// for a non-nullable value type before any setter is called, so null never reaches this
        /// property. A record with no CreatedOn in the JSON keeps whatever FineDto's constructor
        /// gives it.
        /// </summary>
        private static global::System.DateTime Get_FineDto_CreatedOn(object obj)
        {
            global::Common.DTO.FineDto typedObj = (global::Common.DTO.FineDto)obj;
            return typedObj.CreatedOn;
        }

        private static void Set_FineDto_CreatedOn(object obj, global::System.DateTime value)
        {
            global::Common.DTO.FineDto typedObj = (global::Common.DTO.FineDto)obj;
            typedObj.CreatedOn = value;
        }

        private global::System.Reflection.ICustomAttributeProvider? Attr_FineDto_CreatedOn()
        {
            return typeof(global::Common.DTO.FineDto).GetProperty("CreatedOn", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.DateTime), global::System.Array.Empty<global::System.Type>(), null);
        }
        
        /// <summary>
        /// The getter is typed SimpleDto? but the setter takes SimpleDto. Reads may yield null and
        /// writes emit it as JSON null. The same split applies to RoadAccident, TypeFine and
        /// Vehicle.
        /// </summary>
        private static global::Common.DTO.SimpleDto? Get_FineDto_Driver(object obj)
        {
            global::Common.DTO.FineDto typedObj = (global::Common.DTO.FineDto)obj;
            return typedObj.Driver;
        }

        /// <summary>
        /// Whatever the deserializer hands over is stored as is, with no null check here.
        /// </summary>
        private static void Set_FineDto_Driver(object obj, global::Common.DTO.SimpleDto value)
        {
            global::Common.DTO.FineDto typedObj = (global::Common.DTO.FineDto)obj;
            typedObj.Driver = value;
        }

        private global::System.Reflection.ICustomAttributeProvider? Attr_FineDto_Driver()
        {
            return typeof(global::Common.DTO.FineDto).GetProperty("Driver", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Common.DTO.SimpleDto), global::System.Array.Empty<global::System.Type>(), null);
        }
        
        private static string Get_FineDto_DriverCardUrlLink(object obj)
        {
            global::Common.DTO.FineDto typedObj = (global::Common.DTO.FineDto)obj;
            return typedObj.DriverCardUrlLink;
        }

        private static void Set_FineDto_DriverCardUrlLink(object obj, string? value)
        {
            global::Common.DTO.FineDto typedObj = (global::Common.DTO.FineDto)obj;
            typedObj.DriverCardUrlLink = value!;
        }

        private global::System.Reflection.ICustomAttributeProvider? Attr_FineDto_DriverCardUrlLink()
        {
            return typeof(global::Common.DTO.FineDto).GetProperty("DriverCardUrlLink", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null);
        }
        
        private static string Get_FineDto_DriverInitials(object obj)
        {
            global::Common.DTO.FineDto typedObj = (global::Common.DTO.FineDto)obj;
            return typedObj.DriverInitials;
        }

        private static void Set_FineDto_DriverInitials(object obj, string? value)
        {
            global::Common.DTO.FineDto typedObj = (global::Common.DTO.FineDto)obj;
            typedObj.DriverInitials = value!;
        }

        private global::System.Reflection.ICustomAttributeProvider? Attr_FineDto_DriverInitials()
        {
            return typeof(global::Common.DTO.FineDto).GetProperty("DriverInitials", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null);
        }
        
        /// <summary>
        /// RideDriverEntityLink, RideDriverName and RideDriverId travel as separate values. Setting
        /// one never fills or clears the others, so a record may carry a name with no id, or the
        /// reverse.
        /// </summary>
        private static string Get_FineDto_RideDriverEntityLink(object obj)
        {
            global::Common.DTO.FineDto typedObj = (global::Common.DTO.FineDto)obj;
            return typedObj.RideDriverEntityLink;
        }

        private static void Set_FineDto_RideDriverEntityLink(object obj, string? value)
        {
            global::Common.DTO.FineDto typedObj = (global::Common.DTO.FineDto)obj;
            typedObj.RideDriverEntityLink = value!;
        }

        private global::System.Reflection.ICustomAttributeProvider? Attr_FineDto_RideDriverEntityLink()
        {
            return typeof(global::Common.DTO.FineDto).GetProperty("RideDriverEntityLink", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null);
        }
        
        private static string Get_FineDto_RideDriverName(object obj)
        {
            global::Common.DTO.FineDto typedObj = (global::Common.DTO.FineDto)obj;
            return typedObj.RideDriverName;
        }

        private static void Set_FineDto_RideDriverName(object obj, string? value)
        {
            global::Common.DTO.FineDto typedObj = (global::Common.DTO.FineDto)obj;
            typedObj.RideDriverName = value!;
        }

        private global::System.Reflection.ICustomAttributeProvider? Attr_FineDto_RideDriverName()
        {
            return typeof(global::Common.DTO.FineDto).GetProperty("RideDriverName", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null);
        }
        
        /// <summary>
        /// RideDriverId is nullable, so a fine with no ride driver round-trips as null rather than
        /// 0. Callers must not treat 0 as "no driver".
        /// </summary>
        private static global::System.Nullable<int> Get_FineDto_RideDriverId(object obj)
        {
            global::Common.DTO.FineDto typedObj = (global::Common.DTO.FineDto)obj;
            return typedObj.RideDriverId;
        }

        private static void Set_FineDto_RideDriverId(object obj, global::System.Nullable<int> value)
        {
            global::Common.DTO.FineDto typedObj = (global::Common.DTO.FineDto)obj;
            typedObj.RideDriverId = value;
        }

        private global::System.Reflection.ICustomAttributeProvider? Attr_FineDto_RideDriverId()
        {
            return typeof(global::Common.DTO.FineDto).GetProperty("RideDriverId", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Nullable<int>), global::System.Array.Empty<global::System.Type>(), null);
        }
        
        private static global::Common.DTO.SimpleDto? Get_FineDto_RoadAccident(object obj)
        {
            global::Common.DTO.FineDto typedObj = (global::Common.DTO.FineDto)obj;
            return typedObj.RoadAccident;
        }

        private static void Set_FineDto_RoadAccident(object obj, global::Common.DTO.SimpleDto value)
        {
            global::Common.DTO.FineDto typedObj = (global::Common.DTO.FineDto)obj;
            typedObj.RoadAccident = value;
        }

        private global::System.Reflection.ICustomAttributeProvider? Attr_FineDto_RoadAccident()
        {
            return typeof(global::Common.DTO.FineDto).GetProperty("RoadAccident", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Common.DTO.SimpleDto), global::System.Array.Empty<global::System.Type>(), null);
        }
        
        private static global::Common.DTO.SimpleDto? Get_FineDto_TypeFine(object obj)
        {
            global::Common.DTO.FineDto typedObj = (global::Common.DTO.FineDto)obj;
            return typedObj.TypeFine;
        }

        private static void Set_FineDto_TypeFine(object obj, global::Common.DTO.SimpleDto value)
        {
            global::Common.DTO.FineDto typedObj = (global::Common.DTO.FineDto)obj;
            typedObj.TypeFine = value;
        }

        private global::System.Reflection.ICustomAttributeProvider? Attr_FineDto_TypeFine()
        {
            return typeof(global::Common.DTO.FineDto).GetProperty("TypeFine", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Common.DTO.SimpleDto), global::System.Array.Empty<global::System.Type>(), null);
        }
        
        private static global::Common.DTO.SimpleDto? Get_FineDto_Vehicle(object obj)
        {
            global::Common.DTO.FineDto typedObj = (global::Common.DTO.FineDto)obj;
            return typedObj.Vehicle;
        }

        private static void Set_FineDto_Vehicle(object obj, global::Common.DTO.SimpleDto value)
        {
            global::Common.DTO.FineDto typedObj = (global::Common.DTO.FineDto)obj;
            typedObj.Vehicle = value;
        }

        private global::System.Reflection.ICustomAttributeProvider? Attr_FineDto_Vehicle()
        {
            return typeof(global::Common.DTO.FineDto).GetProperty("Vehicle", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Common.DTO.SimpleDto), global::System.Array.Empty<global::System.Type>(), null);
        }
        
        /// <summary>
        /// The vehicle text fields below are flat copies next to the Vehicle object. Assigning
        /// Vehicle does not update them, and the reverse is also true.
        /// </summary>
        private static string Get_FineDto_VehicleVin(object obj)
        {
            global::Common.DTO.FineDto typedObj = (global::Common.DTO.FineDto)obj;
            return typedObj.VehicleVin;
        }

        private static void Set_FineDto_VehicleVin(object obj, string? value)
        {
            global::Common.DTO.FineDto typedObj = (global::Common.DTO.FineDto)obj;
            typedObj.VehicleVin = value!;
        }

        private global::System.Reflection.ICustomAttributeProvider? Attr_FineDto_VehicleVin()
        {
            return typeof(global::Common.DTO.FineDto).GetProperty("VehicleVin", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null);
        }
        
        private static string Get_FineDto_VehicleTransportModelTransportTypeName(object obj)
        {
            global::Common.DTO.FineDto typedObj = (global::Common.DTO.FineDto)obj;
            return typedObj.VehicleTransportModelTransportTypeName;
        }

        private static void Set_FineDto_VehicleTransportModelTransportTypeName(object obj, string? value)
        {
            global::Common.DTO.FineDto typedObj = (global::Common.DTO.FineDto)obj;
            typedObj.VehicleTransportModelTransportTypeName = value!;
        }

        private global::System.Reflection.ICustomAttributeProvider? Attr_FineDto_VehicleTransportModelTransportTypeName()
        {
            return typeof(global::Common.DTO.FineDto).GetProperty("VehicleTransportModelTransportTypeName", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null);
        }
        
        private static string Get_FineDto_VehicleTransportModelClusterTransportTransportCategoryName(object obj)
        {
            global::Common.DTO.FineDto typedObj = (global::Common.DTO.FineDto)obj;
            return typedObj.VehicleTransportModelClusterTransportTransportCategoryName;
        }

        private static void Set_FineDto_VehicleTransportModelClusterTransportTransportCategoryName(object obj, string? value)
        {
            global::Common.DTO.FineDto typedObj = (global::Common.DTO.FineDto)obj;
            typedObj.VehicleTransportModelClusterTransportTransportCategoryName = value!;
        }

        private global::System.Reflection.ICustomAttributeProvider? Attr_FineDto_VehicleTransportModelClusterTransportTransportCategoryName()
        {
            return typeof(global::Common.DTO.FineDto).GetProperty("VehicleTransportModelClusterTransportTransportCategoryName", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null);
        }
        
        private static string Get_FineDto_VehicleTransportModelName(object obj)
        {
            global::Common.DTO.FineDto typedObj = (global::Common.DTO.FineDto)obj;
            return typedObj.VehicleTransportModelName;
        }

        private static void Set_FineDto_VehicleTransportModelName(object obj, string? value)
        {
            global::Common.DTO.FineDto typedObj = (global::Common.DTO.FineDto)obj;
            typedObj.VehicleTransportModelName = value!;
        }

        private global::System.Reflection.ICustomAttributeProvider? Attr_FineDto_VehicleTransportModelName()
        {
            return typeof(global::Common.DTO.FineDto).GetProperty("VehicleTransportModelName", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null);
        }
        
        private static string Get_FineDto_VehicleTransportModelTransportManufacturerName(object obj)
        {
            global::Common.DTO.FineDto typedObj = (global::Common.DTO.FineDto)obj;
            return typedObj.VehicleTransportModelTransportManufacturerName;
        }

        private static void Set_FineDto_VehicleTransportModelTransportManufacturerName(object obj, string? value)
        {
            global::Common.DTO.FineDto typedObj = (global::Common.DTO.FineDto)obj;
            typedObj.VehicleTransportModelTransportManufacturerName = value!;
        }

        private global::System.Reflection.ICustomAttributeProvider? Attr_FineDto_VehicleTransportModelTransportManufacturerName()
        {
            return typeof(global::Common.DTO.FineDto).GetProperty("VehicleTransportModelTransportManufacturerName", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null);
        }
        
        private static string Get_FineDto_VehicleLocationCityName(object obj)
        {
            global::Common.DTO.FineDto typedObj = (global::Common.DTO.FineDto)obj;
            return typedObj.VehicleLocationCityName;
        }

        private static void Set_FineDto_VehicleLocationCityName(object obj, string? value)
        {
            global::Common.DTO.FineDto typedObj = (global::Common.DTO.FineDto)obj;
            typedObj.VehicleLocationCityName = value!;
        }

        private global::System.Reflection.ICustomAttributeProvider? Attr_FineDto_VehicleLocationCityName()
        {
            return typeof(global::Common.DTO.FineDto).GetProperty("VehicleLocationCityName", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null);
        }
        
        /// <summary>
        /// Sum is decimal?, so an absent amount stays null instead of becoming 0. A zero amount and
        /// a missing amount stay distinct after a round trip, for example 0.00 versus null.
        /// </summary>
        private static global::System.Nullable<decimal> Get_FineDto_Sum(object obj)
        {
            global::Common.DTO.FineDto typedObj = (global::Common.DTO.FineDto)obj;
            return typedObj.Sum;
        }

        private static void Set_FineDto_Sum(object obj, global::System.Nullable<decimal> value)
        {
            global::Common.DTO.FineDto typedObj = (global::Common.DTO.FineDto)obj;
            typedObj.Sum = value;
        }

        private global::System.Reflection.ICustomAttributeProvider? Attr_FineDto_Sum()
        {
            return typeof(global::Common.DTO.FineDto).GetProperty("Sum", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Nullable<decimal>), global::System.Array.Empty<global::System.Type>(), null);
        }
        
        /// <summary>
        /// FinePayStatusToString and FinePayStatus are two independent properties here. Each has
        /// its own setter, so incoming JSON can set them to values that disagree. Nothing in these
        /// accessors keeps them in step.
        /// </summary>
        private static string Get_FineDto_FinePayStatusToString(object obj)
        {
            global::Common.DTO.FineDto typedObj = (global::Common.DTO.FineDto)obj;
            return typedObj.FinePayStatusToString;
        }

        private static void Set_FineDto_FinePayStatusToString(object obj, string? value)
        {
            global::Common.DTO.FineDto typedObj = (global::Common.DTO.FineDto)obj;
            typedObj.FinePayStatusToString = value!;
        }

        private global::System.Reflection.ICustomAttributeProvider? Attr_FineDto_FinePayStatusToString()
        {
            return typeof(global::Common.DTO.FineDto).GetProperty("FinePayStatusToString", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null);
        }
        
        /// <summary>
        /// FinePayStatus is a non-nullable enum, so it always has a value when written out. An
        /// unset status is written as the enum's zero value.
        /// </summary>
        private static global::Common.Enums.FinePayStatusEnum Get_FineDto_FinePayStatus(object obj)
        {
            global::Common.DTO.FineDto typedObj = (global::Common.DTO.FineDto)obj;
            return typedObj.FinePayStatus;
        }

        private static void Set_FineDto_FinePayStatus(object obj, global::Common.Enums.FinePayStatusEnum value)
        {
            global::Common.DTO.FineDto typedObj = (global::Common.DTO.FineDto)obj;
            typedObj.FinePayStatus = value;
        }

        private global::System.Reflection.ICustomAttributeProvider? Attr_FineDto_FinePayStatus()
        {
            return typeof(global::Common.DTO.FineDto).GetProperty("FinePayStatus", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Common.Enums.FinePayStatusEnum), global::System.Array.Empty<global::System.Type>(), null);
        }
        
        /// <summary>
        /// Date and DecisionDate are nullable DateTime values, so a fine without an offence or
        /// decision date round-trips as null and not as DateTime.MinValue.
        /// </summary>
        private static global::System.Nullable<global::System.DateTime> Get_FineDto_Date(object obj)
        {
            global::Common.DTO.FineDto typedObj = (global::Common.DTO.FineDto)obj;
            return typedObj.Date;
        }

        private static void Set_FineDto_Date(object obj, global::System.Nullable<global::System.DateTime> value)
        {
            global::Common.DTO.FineDto typedObj = (global::Common.DTO.FineDto)obj;
            typedObj.Date = value;
        }

        private global::System.Reflection.ICustomAttributeProvider? Attr_FineDto_Date()
        {
            return typeof(global::Common.DTO.FineDto).GetProperty("Date", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Nullable<global::System.DateTime>), global::System.Array.Empty<global::System.Type>(), null);
        }
        
        private static global::System.Nullable<global::System.DateTime> Get_FineDto_DecisionDate(object obj)
        {
            global::Common.DTO.FineDto typedObj = (global::Common.DTO.FineDto)obj;
            return typedObj.DecisionDate;
        }

        private static void Set_FineDto_DecisionDate(object obj, global::System.Nullable<global::System.DateTime> value)
        {
            global::Common.DTO.FineDto typedObj = (global::Common.DTO.FineDto)obj;
            typedObj.DecisionDate = value;
        }

        private global::System.Reflection.ICustomAttributeProvider? Attr_FineDto_DecisionDate()
        {
            return typeof(global::Common.DTO.FineDto).GetProperty("DecisionDate", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Nullable<global::System.DateTime>), global::System.Array.Empty<global::System.Type>(), null);
        }
        
        /// <summary>
        /// DecisionDateDeadline has a getter and an attribute provider but no setter in this class.
        /// Nothing here assigns it from incoming JSON, so it can be written out but not restored
        /// from input through these accessors.
        /// </summary>
        private static global::System.Nullable<global::System.DateTime> Get_FineDto_DecisionDateDeadline(object obj)
        {
            global::Common.DTO.FineDto typedObj = (global::Common.DTO.FineDto)obj;
            return typedObj.DecisionDateDeadline;
        }

        private global::System.Reflection.ICustomAttributeProvider? Attr_FineDto_DecisionDateDeadline()
        {
            return typeof(global::Common.DTO.FineDto).GetProperty("DecisionDateDeadline", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Nullable<global::System.DateTime>), global::System.Array.Empty<global::System.Type>(), null);
        }
        
        /// <summary>
        /// UinFromYgibdd is read and written like the other strings. A JSON null passes through its
        /// setter unchanged.
        /// </summary>
        private static string Get_FineDto_UinFromYgibdd(object obj)
        {
            global::Common.DTO.FineDto typedObj = (global::Common.DTO.FineDto)obj;
            return typedObj.UinFromYgibdd;
        }

        private static void Set_FineDto_UinFromYgibdd(object obj, string? value)
        {
            global::Common.DTO.FineDto typedObj = (global::Common.DTO.FineDto)obj;
            typedObj.UinFromYgibdd = value!;
        }
    }
}
#pragma warning restore 1591
