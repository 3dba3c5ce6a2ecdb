/*
 * Employee summary with department, company, job position, Slack logins and roles flattened onto
 * one object, plus a Mock factory that builds a fully populated random instance. Nested values
 * come from EmployeeSlackLoginDto.Mock and an inline SimpleDto, so an employee mock carries
 * exactly one Slack login and one role.
 */
using Common.Enums;
using System;
using System.Collections.Generic;

namespace Common.DTO
{
	public class EmployeeShortDto : IMappable<EmployeeShort>
	{
		public int Id { get; set; }
		public string FirstName { get; set; } = null!;
		public string LastName { get; set; } = null!;
		public string Ico { get; set; } = null!;
		public string Email { get; set; } = null!;
		public bool IsActive { get; set; } = true;
		public string? HrId { get; set; }
		public string? UserId { get; set; }
		public int? DepartmentId { get; set; }
		public string? DepartmentName { get; set; }
		public string? DepartmentIco { get; set; }
		public int CompanyId { get; set; }
		public string? CompanyName { get; set; }
		public string? CompanyIco { get; set; }
		public string? JobPositionName { get; set; }
		public string? JobPositionIco { get; set; }
		/// <summary>
		/// Both collections start as empty HashSets, so a freshly constructed DTO can be enumerated
		/// without null checks; the mock replaces them with one-element Lists.
		/// </summary>
		public ICollection<EmployeeSlackLoginDto> SlackLogins { get; set; } = new HashSet<EmployeeSlackLoginDto>();
		public ICollection<SimpleDto> Roles { get; set; } = new HashSet<SimpleDto>();
		public string CreatedAt { get; set; } = null!;
		public string UpdatedAt { get; set; } = null!;

		public static EmployeeShortDto Mock()
		{
			Random random = new();
			// Id comes from random.Next(100_000), so it can be anything in 0..99999, unlike the
			// 1000-based ranges used for the department, company and role ids.
			return new EmployeeShortDto
			{
				Id = random.Next(100_000),
				FirstName = Mockers.Word(),
				LastName = Mockers.Word(),
				Ico = Mockers.Word(),
				Email = Mockers.Word(),
				IsActive = Mockers.IsActive(),
				HrId = Mockers.Word(),
				UserId = Guid.NewGuid().ToString(),
				DepartmentId = random.Next(1_000, 10_000),
				DepartmentName = Mockers.Word(),
				DepartmentIco = Mockers.Word(),
				CompanyId = random.Next(1_000, 10_000),
				CompanyName = Mockers.Word(),
				CompanyIco = Mockers.Word(),
				JobPositionName = Mockers.Word(),
				JobPositionIco = Mockers.Word(),
				CreatedAt = DateTime.Now.ToString("s"),
				UpdatedAt = DateTime.Now.ToString("s"),
				SlackLogins = new List<EmployeeSlackLoginDto>() { EmployeeSlackLoginDto.Mock() },
				Roles = new List<SimpleDto>() { new() { Id = random.Next(1_000, 10_000), IsActive = Mockers.IsActive(), Name = Mockers.Word(), Ico = Mockers.Word(), } },
			};
		}
	}
}
