/*
 * Compact ticket view with status, assignee and creator details, owning project id, pin flags and
 * checklist and issue counts, with two factories: Mock for a fully random ticket and MockProject
 * for a minimal record with a chosen id and no project.
 */
using Common.Enums;
using System;
using System.Collections.Generic;

namespace Common.DTO
{
	public class TicketShortDto : IMappable<Ticket>
	{
		public int Id { get; set; }
		public string Name { get; set; } = null!;
		public SimpleDto Status { get; set; } = null!;
		public int PipelineStatusId { get; set; } = 0;
		public int? AssigneeId { get; set; } = null!;
		public string? AssigneeName { get; set; }
		public string? AssigneeLastName { get; set; }
		public string? AssigneeIco { get; set; }
		public string? AssigneeEmail { get; set; }
		public int? CreatorId { get; set; }
		public string? CreatorName { get; set; }
		public string? CreatorLastName { get; set; }
		public string? CreatorIco { get; set; }
		public string? CreatorEmail { get; set; }
		public int? ProjectId { get; set; } = null!;
		public DateTime? DeadlineAt { get; set; }
		public string? Description { get; set; } = null!;
		public bool IsDone { get; set; } = false;
		public bool IsPinned { get; set; }
		public bool IsPinNotificationEnabled { get; set; }
		public int? TicketTemplateId { get; set; } = null!;
		public string? Ico { get; set; } = null!;
		/// <summary>
		/// CheckListUnits holds CheckListUnit values directly rather than CheckListUnitDto as the
		/// other DTOs here do; neither factory fills it, so it stays an empty set.
		/// </summary>
		public ICollection<CheckListUnit> CheckListUnits { get; set; } = new HashSet<CheckListUnit>();
		public int? ComplatedCheckListUnitCount { get; set; } = null!;
		public int? IssuesCount { get; set; } = null!;

		public static TicketShortDto Mock()
		{
			Random random = new();
			// projectAmmount is only used as ProjectId, a random id in 1000..9999;
			// ComplatedCheckListUnitCount and IssuesCount come from 0..999 and are not tied to
			// CheckListUnits.
			int projectAmmount = random.Next(1000, 10000);
			return new TicketShortDto
			{
				Id = random.Next(1000, 100_000),
				Name = Mockers.Word(),
				Status = SimpleDto.Mock(),
				PipelineStatusId = random.Next(1000, 10000),
				AssigneeId = random.Next(1000, 10000),
				AssigneeName = Mockers.Word(),
				AssigneeLastName = Mockers.Word(),
				AssigneeIco = Mockers.Word(),
				AssigneeEmail = Mockers.Word(),
				CreatorId = random.Next(1000, 10000),
				CreatorName = Mockers.Word(),
				CreatorLastName = Mockers.Word(),
				CreatorIco = Mockers.Word(),
				CreatorEmail = Mockers.Word(),
				ProjectId = projectAmmount,
				DeadlineAt = DateTime.Now,
				Description = Mockers.Word(),
				IsDone = Mockers.IsActive(),
				IsPinned = Mockers.IsActive(),
				IsPinNotificationEnabled = Mockers.IsActive(),
				TicketTemplateId = random.Next(1000, 10000),
				Ico = Mockers.Word(),
				ComplatedCheckListUnitCount = random.Next(1000),
				IssuesCount = random.Next(1000),
			};
		}

		/// <summary>
		/// Sets only Id, a random Name, AssigneeId and CreatorId of 1 and a null ProjectId; Status
		/// stays null and PipelineStatusId stays 0.
		/// </summary>
		public static TicketShortDto MockProject(int id)
		{
			return new TicketShortDto()
			{
				Id = id,
				Name = Mockers.Word(),
				AssigneeId = 1,
				CreatorId = 1,
				ProjectId = null
			};
		}
	}
}
