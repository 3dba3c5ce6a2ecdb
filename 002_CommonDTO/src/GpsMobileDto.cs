using Common.Enums;
using Common.Extensions;
using Common.Interfaces;
using System.Text.Json.Serialization;

namespace Common.DTO
{
	public class GpsMobileDto : BaseDto, IContextSerializable
	{
		/// <summary>
		/// RideId
		/// </summary>
		public int? RideId { get; set; }
		public int? ContactInfoId { get; set; }
		public int? ContactId { get; set; }
		public int? VehicleId { get; set; }


		/// <summary>
		/// Свойство "Latitude": широта.
		/// с GPS-приемника.
		/// </summary>
		/// <value>Широта.</value>
		public double Latitude { get; set; }

		/// <summary>
		/// Свойство "Longitude": долгота.
		/// с GPS-приемника.
		/// </summary>
		/// <value>Долгота.</value>
		public double Longitude { get; set; }

		/// <summary>
		/// Non-nullable: an unset value reads as DateTime.MinValue, not null.
		/// </summary>
		public DateTime CreatedOn { get; set; }

		public VehicleTrackingStatus Status { get; set; }

		/// <summary>
		/// Static, so the context comes from the type named at the call, not the object's runtime
		/// type.
		/// </summary>
		public static JsonSerializerContext GetContext()
		{
			return GpsMobileContext.Default;
		}
	}
}
