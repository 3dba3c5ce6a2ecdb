/*
 * Comment on a ticket that carries the author's employee data, department, the id of the comment
 * it replies to and its type, with a Mock factory that fills a random instance.
 */
using Common.Enums;
using System;

namespace Common.DTO
{
	public partial class TicketCommentDto : IMappable<TicketComment>
	{
		public int Id { get; set; }
		public int TicketId { get; set; }
		public TicketShortDto? Ticket { get; set; } = null!;
		public int EmployeeId { get; set; }
		public string? EmployeeIco { get; set; } = null!;
		public string? EmployeeName { get; set; } = null!;
		public string? EmployeeLastName { get; set; } = null!;
		public string? EmployeeEmail { get; set; } = null!;
		public int CompanyId { get; set; }
		public int DepartmentId { get; set; }
		public string? DepartmentIco { get; set; } = null!;
		public string? DepartmentName { get; set; } = null!;
		public int? RepliedToId { get; set; }
		public string Text { get; set; } = null!;
		/// <summary>
		/// This property named DateTime hides the System.DateTime type inside the class, which is
		/// why the mock writes System.DateTime.Now in full.
		/// </summary>
		public DateTime? DateTime { get; set; }
		public bool IsActive { get; set; } = true;
		public bool IsEdited { get; set; } = false;
		public TicketCommentType Type { get; set; } = TicketCommentType.description;
		public EntityType? EntityType { get; set; } = null!;
		public string CreatedAt { get; set; } = null!;
		public string UpdatedAt { get; set; } = null!;

		public static TicketCommentDto Mock()
		{
			Random random = new();
			// The mock leaves Ticket null, gives RepliedToId a random id so every mock looks like
			// a reply, and fixes Type to description and EntityType to Employee; CompanyId and
			// DepartmentId come from random.Next(10000), so 0 is possible.
			return new TicketCommentDto
			{
				Id = random.Next(1000, 100_000),
				EmployeeId = random.Next(1000, 10_000),
				EmployeeIco = Mockers.Word(),
				EmployeeName = Mockers.Word(),
				EmployeeEmail = Mockers.Word(),
				EmployeeLastName = Mockers.Word(),
				CompanyId = random.Next(10000),
				DepartmentId = random.Next(10000),
				DepartmentIco = Mockers.Word(),
				DepartmentName = Mockers.Word(),
				TicketId = random.Next(1000, 100_000),
				RepliedToId = random.Next(1000, 100_000),
				Text = Mockers.Word(),
				DateTime = System.DateTime.Now,
				IsActive = Mockers.IsActive(),
				IsEdited = random.Next(0, 2) == 1,
				Type = TicketCommentType.description,
				EntityType = EntityType.Employee,
				CreatedAt = System.DateTime.Now.ToString("d"),
				UpdatedAt = System.DateTime.Now.ToString("d"),
			};
		}
	}
}
