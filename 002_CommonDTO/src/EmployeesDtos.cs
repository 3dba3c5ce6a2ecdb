using Common.Enums;

namespace Common.DTO
{
	public partial class EmployeeDto : BaseDto
	{
		public string Name { get; set; } = null!;

		public string InternalNumber { get; set; } = null!;

		public string RKPassportNum { get; set; } = null!;

		public EmployeeShortDto? Employed { get; set; }

		public DepartmentShortDto? PostDepartment { get; set; }

		public EmployeeShortDto? LoggedUser { get; set; }

		public bool IsAdministrator { get; set; }
	}



#if PIECE_REPEAT // EmployeeShortDto.cs holds the EmployeeShortDto that is built (both pieces below).
	public partial class EmployeeShortDto : BaseDto
	{
		public string Name { get; set; } = null!;

		public string Login { get; set; } = null!;

		public string? Email { get; set; }

		public bool IsActive { get; set; }

		/// <summary>
		/// DepartmentName and DepartmentId below have no setters and always follow this value.
		/// </summary>
		public DepartmentShortDto? PostDepartment { get; set; }
	}



	public partial class EmployeeShortDto
	{
		public string? InternalNumber { get; set; }

		/// <summary>
		/// Empty when PostDepartment is null or its Name is null.
		/// </summary>
		public string DepartmentName => PostDepartment?.Name ?? string.Empty;

		/// <summary>
		/// 0 when PostDepartment is null.
		/// </summary>
		public int DepartmentId => PostDepartment?.Id ?? 0;

		public string Initials { get; set; } = null!;

		public string NameWithLogin { get; set; } = null!;

		public int? PostId { get; set; }

		public string? SlackLogin { get; set; }

		public bool TypeEmployeeNeedTicketProject { get; set; }

		public string CardUrlLink { get; set; } = null!;
	}
#endif
}
