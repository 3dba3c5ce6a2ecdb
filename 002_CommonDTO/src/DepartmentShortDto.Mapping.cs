/*
 * Flattened department record that carries its company's id, name and Ico next to its own, plus a
 * Mock factory producing random sample values.
 */
using Common.Enums;
using System;

namespace Common.DTO
{
	public class DepartmentShortDto : IMappable<Department>
	{
		public int Id { get; set; }
		public int CompanyId { get; set; }
		public string? CompanyName { get; set; }
		public string? CompanyIco { get; set; }
		public string Name { get; set; } = null!;
		public string Ico { get; set; } = null!;
		public bool IsActive { get; set; } = true;
		public string CreatedAt { get; set; } = null!;
		public string UpdatedAt { get; set; } = null!;

		public static DepartmentShortDto Mock()
		{
			Random random = new();
			// Dates use the "d" format, the culture's short date with no time, unlike the sortable
			// "s" timestamp used by several other mocks here; CompanyId is drawn from 1000..9999.
			return new DepartmentShortDto
			{
				Id = random.Next(1000, 100_000),
				CompanyId = random.Next(1000, 10_000),
				CompanyName = Mockers.Word(),
				CompanyIco = Mockers.Word(),
				Name = Mockers.Word(),
				Ico = Mockers.Word(),
				IsActive = Mockers.IsActive(),
				CreatedAt = DateTime.Now.ToString("d"),
				UpdatedAt = DateTime.Now.ToString("d"),
			};
		}
	}
}
