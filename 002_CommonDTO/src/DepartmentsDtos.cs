using System.Collections.Generic;

namespace Common.DTO
{
	public class DepartmentDto
	{
		/// <summary>
		/// Starts empty, but being nullable it can still be set to null, e.g. from JSON.
		/// </summary>
		public List<string>? HeadUsers { get; set; } = [];

		public string PostName { get; set; } = null!;

		public int PostId { get; set; }
	}


#if PIECE_REPEAT // DepartmentShortDto.cs holds the DepartmentShortDto that is built.
	public class DepartmentShortDto : BaseDto
	{
		public string? Name { get; set; }

		public int FinancialResponsibilityCenterId { get; set; }
	}
#endif
}
