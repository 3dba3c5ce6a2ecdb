using Common.DTO.Code;
using Common.Enums;

namespace Common.DTO
{
	/// <summary>
	/// Serialized through TicketFilterContext with WhenWritingDefault, so any criterion left null
	/// is left out of the JSON. An empty list is not null, so it is still written as an empty
	/// array.
	/// </summary>
	public class TicketFilterDto : BaseTicketFilterDto
	{
		public List<int>? TicketProject { get; set; }

		public List<int>? Department { get; set; }

		public List<int>? Board { get; set; }

		public List<int>? OwnersStructures { get; set; }

		public List<int>? ResponsibleSubordination { get; set; }

		/// <summary>
		/// Совещание по планированию.
		/// </summary>
		public List<int>? PlanningMeeting { get; set; }
		public List<int>? TicketProjectType { get; set; }

		public List<int>? TicketProjectGroup { get; set; }
		public List<int>? ProjectGroups { get; set; }
		public List<int>? Conference { get; set; }

		/// <summary>
		/// ПО.
		/// </summary>
		public int? OwnSoftware { get; set; }

		/// <summary>
		/// Версия ПО.
		/// </summary>
		public List<int>? SoftwareVersion { get; set; }

		/// <summary>
		///  Тикет показывать только вехи.
		/// </summary>
		public bool? IsMilestone { get; set; }

		/// <summary>
		/// Показывать только тикеты с новыми комментариями.
		/// </summary>
		public bool? HasUnreadComments { get; set; }

		/// <summary>
		/// Подрядчик подтвержденная стоимость в часах.
		/// </summary>
		public int? ContractorForecastCostsInHoursFrom { get; set; }

		/// <summary>
		/// Подрядчик подтвержденная стоимость в часах.
		/// </summary>
		public int? ContractorForecastCostsInHoursTo { get; set; }
	}
}
