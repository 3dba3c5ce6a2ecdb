/*
 * Carries driver salary records, whose totals are computed from hours, rate and their approved
 * counterparts, and a per-transport group of such records with its own totals; a source-generated
 * JSON context writes that group and leaves out null properties.
 */
using Common.Enums;
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Common.DTO
{
	public class DriverSalaryDto : PipelineEntityDto
	{
		public EmployeeShortDto? Employee { get; set; }

		public SimpleDto? TransportType { get; set; }

		public SimpleDto? RepairArea { get; set; }

		public int? RepairAreaId { get; set; }

		public string RepairAreaEntityText { get; set; } = null!;

		public string? EmployeeCard { get; set; }

		public string? EmployeeCardUrlLink { get; set; }

		public string? TransportTypeNameWithNumber { get; set; }

		public DateTime CreatedOn { get; set; }

		public DateTime Date { get; set; }

		public int Hour { get; set; }

		public decimal Rate { get; set; }

		/// <summary>
		/// Recomputed on each read, for example 8 hours at a rate of 150 gives 1200.
		/// </summary>
		public decimal Sum => Hour * Rate;

		public int? ApprovedHour { get; set; }

		public decimal? ApprovedRate { get; set; }

		/// <summary>
		/// Lifted multiplication yields null when either approved value is null, so 6 approved
		/// hours with no approved rate give null, not 0.
		/// </summary>
		public decimal? ApprovedSum => ApprovedHour * ApprovedRate;

		public string Comment { get; set; } = null!;

		public string Comments { get; set; } = null!;

		public string RepairAreaEntityLink { get; set; } = null!;

		public string CreatedByCardUrlLink { get; set; } = null!;

		public string CreatedByName { get; set; } = null!;
	}



	[JsonSerializable(typeof(DriverSalaryTransportDto))]
	[JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull)]
	internal sealed partial class DriverSalaryTransportContext : JsonSerializerContext;



	/// <summary>
	/// Транспорт с суммами по связанным зп водителям
	/// </summary>
	public class DriverSalaryTransportDto
	{
		public List<DriverSalaryDto> Items { get; set; } = [];

		/// <summary>
		/// Plain settable totals starting at 0; nothing here keeps them in step with Items.
		/// </summary>
		public decimal Sum { get; set; } = 0;

		public int Hour { get; set; } = 0;

		public decimal ApprovedSum { get; set; } = 0;

		public int ApprovedHour { get; set; } = 0;
	}
}
