/*
 * Compact pipeline status with flags marking first, last and done states, plus a Mock factory that
 * fills it with random values.
 */
using Common.Enums;
using System;

namespace Common.DTO
{
	public class PipelineStatusSimpleDto : IMappable<PipelineStatus>
	{
		public int Id { get; set; }
		public string Name { get; set; } = null!;
		public string Ico { get; set; } = null!;
		public string? Description { get; set; }
		public bool IsActive { get; set; } = true;
		public bool IsFirst { get; set; } = false;
		public bool IsLast { get; set; } = false;
		public bool IsDone { get; set; } = false;
		public string CreatedAt { get; set; } = null!;
		public string UpdatedAt { get; set; } = null!;

		public static PipelineStatusSimpleDto Mock()
		{
			Random random = new();
			// IsFirst, IsLast and IsDone are drawn independently, each true when random.Next(0, 2)
			// returns 1, so one mock can be both first and last; dates use the short "d" format.
			return new PipelineStatusSimpleDto
			{
				Id = random.Next(100_000),
				Name = Mockers.Word(),
				Ico = Mockers.Word(),
				Description = Mockers.Word(),
				IsActive = Mockers.IsActive(),
				IsFirst = random.Next(0, 2) == 1,
				IsLast = random.Next(0, 2) == 1,
				IsDone = random.Next(0, 2) == 1,
				CreatedAt = DateTime.Now.ToString("d"),
				UpdatedAt = DateTime.Now.ToString("d"),
			};
		}
	}
}
