/*
 * Aggregate that holds a ticket, a comment, a template and a set of short project records together
 * with target company, department and assignee ids, plus a Mock factory. TransportTicketContext
 * registers List<TransportTicketDto> for System.Text.Json source generation with
 * WhenWritingDefault, so null references, zero ids and false flags are left out of the written
 * JSON.
 */
using Common.Enums;
using System;
using System.Collections.Generic;

namespace Common.DTO
{
	public class TransportTicketDto
	{
		public string Name { get; set; } = null!;
		public string? Ico { get; set; } = null!;
		public bool IsActive { get; set; } = true;
		public SimpleDto Status { get; set; } = null!;
		public ICollection<TicketProjectShortDto> Projects { get; set; } = new HashSet<TicketProjectShortDto>();
		public bool IsVacation { get; set; } = false;
		public bool IsInternal { get; set; } = false;
		/// <summary>
		/// Ticket, TicketComment and TicketTemplate have no initializers and are null on a new
		/// instance; the mock fills all three and draws the target ids from 0..999999.
		/// </summary>
		public TicketShortDto Ticket { get; set; }
		public TicketCommentDto TicketComment { get; set; }
		public TicketTemplateDto TicketTemplate { get; set; }
		public int TargetCompanyId { get; set; }
		public int TargetDepartmentId { get; set; }
		public int TargetAssigneeId { get; set; }

		public static TransportTicketDto Mock()
		{
			Random random = new();
			return new TransportTicketDto
			{
				Name = Mockers.Word(),
				Status = SimpleDto.Mock(),
				IsActive = Mockers.IsActive(),
				Ico = Mockers.Word(),
				Projects = Mockers.Sequence(5, 10, TicketProjectShortDto.Mock),
				IsInternal = Mockers.IsActive(),
				IsVacation = Mockers.IsActive(),
				Ticket = TicketShortDto.Mock(),
				TicketComment = TicketCommentDto.Mock(),
				TicketTemplate = TicketTemplateDto.Mock(),
				TargetCompanyId = random.Next(1_000_000),
				TargetDepartmentId = random.Next(1_000_000),
				TargetAssigneeId = random.Next(1_000_000)
			};
		}
	}
}
