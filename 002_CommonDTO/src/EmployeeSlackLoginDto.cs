/*
 * Links an employee to a Slack account by team and user id; its Mock factory uses fresh GUID
 * strings for both ids and random words for the name, Ico and source URL, and stamps both times
 * with the sortable "s" format.
 */
using Common.Enums;
using System;

namespace Common.DTO
{
	public class EmployeeSlackLoginDto : IMappable<EmployeeSlackLogin>
	{
		public int Id { get; set; }
		public string TeamId { get; set; } = null!;
		public string UserId { get; set; } = null!;
		public string? Name { get; set; }
		public string? Ico { get; set; }
		public string? IcoSourceUrl { get; set; }
		public string CreatedAt { get; set; } = null!;
		public string UpdatedAt { get; set; } = null!;

		public static EmployeeSlackLoginDto Mock()
		{
			Random random = new();
			return new EmployeeSlackLoginDto
			{
				Id = random.Next(1000, 100_000),
				TeamId = Guid.NewGuid().ToString(),
				UserId = Guid.NewGuid().ToString(),
				Name = Mockers.Word(),
				Ico = Mockers.Word(),
				IcoSourceUrl = Mockers.Word(),
				CreatedAt = DateTime.Now.ToString("s"),
				UpdatedAt = DateTime.Now.ToString("s"),
			};
		}
	}
}
