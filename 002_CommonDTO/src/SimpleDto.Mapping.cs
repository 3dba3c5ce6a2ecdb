/*
 * Generic id, name and Ico record reused across these DTOs for statuses, roles, rights and linked
 * items; its Mock factory fixes EntityType to Employee and randomizes everything else, with ids in
 * 1000..99999.
 */
using Common.Enums;
using System;

namespace Common.DTO
{
	public class SimpleDto : IMappable<EntityString>
	{
		public int Id { get; set; }
		public string Name { get; set; } = null!;
		public string Ico { get; set; } = null!;
		public string? Description { get; set; }
		public EntityType? EntityType { get; set; } = null!;
		public bool IsActive { get; set; } = true;
		public string CreatedAt { get; set; } = null!;
		public string UpdatedAt { get; set; } = null!;

		public static SimpleDto Mock()
		{
			Random random = new();
			return new SimpleDto
			{
				Id = random.Next(1000, 100_000),
				Name = Mockers.Word(),
				Ico = Mockers.Word(),
				Description = Mockers.Word(),
				EntityType = EntityType.Employee,
				IsActive = Mockers.IsActive(),
				CreatedAt = DateTime.Now.ToString("s"),
				UpdatedAt = DateTime.Now.ToString("s"),
			};
		}
	}
}
