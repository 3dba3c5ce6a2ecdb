/*
 * Carries one vehicle ride record: start time, driver and vehicle ids, display text, release state
 * and route points. It implements IContextSerializable by handing out a shared JSON serializer
 * context, so callers can serialize it through that context.
 */
using Common.Extensions;
using Common.Interfaces;
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Common.DTO
{
	public class ProductionVehicleRideDto
		: BaseDto,
		IContextSerializable
	{
		/// <summary>
		/// Дата и время старта события
		/// </summary>
		public DateTime DtStart { get; set; }

		/// <summary>
		/// DriverId
		/// </summary>
		public int DriverId { get; set; }

		/// <summary>
		/// VehicleId
		/// </summary>
		public int VehicleId { get; set; }

		/// <summary>
		/// Ссылка на таблицу типов групп ТС
		/// </summary>
		public int VehicleTransportTypeId { get; set; }

		public string VehicleModelName { get; set; }
			= string.Empty;

		public string VehicleGovNumber { get; set; }
			= string.Empty;

		public string AddressStart { get; set; }
			= string.Empty;

		public string DriverName { get; set; }
			= string.Empty;

		/// <summary>
		/// Starts as an empty list rather than null, so callers can add phones or iterate without a
		/// null check.
		/// </summary>
		public List<string> DriverPhones { get; set; }
			= [];

		public string OrderClientName { get; set; }
			= string.Empty;

		public string OrderOrderType { get; set; }
			= string.Empty;

		/// <summary>
		/// RideReleased and RideReleasedOn are set independently; nothing here keeps them
		/// consistent.
		/// </summary>
		public bool RideReleased { get; set; }

		public DateTime? RideReleasedOn { get; set; }

		public string RideReleasedByInitials { get; set; }
			= string.Empty;

		/// <summary>
		/// Defaults to an empty list, so a ride without points serializes as an empty array.
		/// </summary>
		public List<RouteUnitPointForMobileDto> Points { get; set; }
			= [];

		public DateTime? DateStartFromPoints { get; set; }

		public DateTime? DtRide { get; set; }

		public double RouteUnitCityStartMicroregionUtc { get; set; }

		/// <summary>
		/// Returns the shared Default instance of ProductionVehicleRideContext on every call, not a
		/// new context.
		/// </summary>
		public static JsonSerializerContext GetContext()
		{
			return ProductionVehicleRideContext.Default;
		}
	}
}
