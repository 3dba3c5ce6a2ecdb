/*
 * Data-transfer shape for one checklist item, with a Mock factory that fills it with random test
 * values; which of the two id properties gets a value depends on the entity kind passed in.
 */
using Common.Enums;
using System;

namespace Common.DTO
{
	public class CheckListUnitDto : IMappable<CheckListUnit>
	{
		public int Id { get; set; }
		public CheckListUnitEntity Entity { get; set; }
		public bool Checked { get; set; }
		public int? EntityId { get; set; }
		public int? TicketId { get; set; }
		public string Description { get; set; } = null!;
		public string CreatedAt { get; set; } = null!;
		public string UpdatedAt { get; set; } = null!;

		public static CheckListUnitDto Mock(CheckListUnitEntity entity, string description)
		{
			Random random = new();
			CheckListUnitDto checkListUnit = new()
			{
				Id = random.Next(1000, 100_000),
				Entity = entity,
				Description = description,
				Checked = random.Next(0, 2) == 1,
				CreatedAt = DateTime.Now.ToString("s"),
				UpdatedAt = DateTime.Now.ToString("s"),
			};

			// Employee, Project and Customer get a random EntityId in 1000..99999, Ticket fills
			// TicketId instead, and Company, Department or any other value leave both ids null.
			switch (entity)
			{
				case CheckListUnitEntity.Employee:
					checkListUnit.EntityId = random.Next(1000, 100_000);
					break;
				case CheckListUnitEntity.Project:
					checkListUnit.EntityId = random.Next(1000, 100_000);
					break;
				case CheckListUnitEntity.Customer:
					checkListUnit.EntityId = random.Next(1000, 100_000);
					break;
				case CheckListUnitEntity.Ticket:
					checkListUnit.TicketId = random.Next(1000, 100_000);
					break;
				case CheckListUnitEntity.Company:
				case CheckListUnitEntity.Department:
				default:
					break;
			}

			return checkListUnit;
		}
	}
}
