/*
 * Full project view of a ticket that flattens owner company and department, status, assignee,
 * creator, pipeline status, comments, reporters, child tickets, checklist items, time and price
 * budgets and issue counters onto one object. Its Mock factory sets nearly every property with
 * independent random values and nests mocks of SimpleDto, TicketCommentDto,
 * LastCommentCreatedAtPairDto, EmployeeShortDto, TicketShortDto and CheckListUnitDto, so one call
 * builds a deep object graph.
 */
using Common.Enums;
using System;
using System.Collections.Generic;

namespace Common.DTO
{
	public class TicketProjectDto : IMappable<TicketProject>
	{
		public int Id { get; set; }
		public string Name { get; set; } = null!;
		public string? Ico { get; set; } = null!;
		public bool IsActive { get; set; } = true;
		public int CompanyId { get; set; }
		public string? CompanyName { get; set; }
		public string? CompanyIco { get; set; }
		public int DepartmentId { get; set; }
		public string? DepartmentName { get; set; }
		public string? DepartmentIco { get; set; }
		/// <summary>
		/// Status is non-nullable but starts as null!, so an instance made with new() has a null
		/// Status until a caller sets it; the mock assigns SimpleDto.Mock().
		/// </summary>
		public SimpleDto Status { get; set; } = null!;
		public int? AssigneeId { get; set; }
		public string? AssigneeName { get; set; }
		public string? AssigneeLastName { get; set; }
		public string? AssigneeIco { get; set; }
		public string? AssigneeEmail { get; set; }
		public int CreatorId { get; set; }
		public string? CreatorName { get; set; }
		public string? CreatorLastName { get; set; }
		public string? CreatorIco { get; set; }
		public string? CreatorEmail { get; set; }
		public int? ParentId { get; set; }
		public bool IsVacation { get; set; } = false;
		public int TotalEstimatedHours { get; set; } = 0;
		public bool IsInternal { get; set; } = false;
		public bool IsArchive { get; set; } = false;
		/// <summary>
		/// TicketCount, CompletedTicketCount and PercentageCompletedTickets are stored separately
		/// and nothing here derives one from the others; the mock draws them independently, with
		/// the percentage in 0..99.
		/// </summary>
		public int? TicketCount { get; set; }
		public int? CompletedTicketCount { get; set; }
		public int? PercentageCompletedTickets { get; set; }
		/// <summary>
		/// Unlike the string CreatedAt and UpdatedAt on the other DTOs here, these three are
		/// DateTime values, and the mock sets all of them to DateTime.Now.
		/// </summary>
		public DateTime DeadlineAt { get; set; }
		public DateTime CreatedAt { get; set; }
		public DateTime UpdatedAt { get; set; }
		public int PipelineStatusId { get; set; }
		public string? PipelineStatusName { get; set; }
		public string? PipelineStatusIco { get; set; }
		public string? Description { get; set; }
		public bool IsPinned { get; set; }
		public bool IsPinNotificationEnabled { get; set; }
		public ICollection<TicketCommentDto> TicketComments { get; set; } = new HashSet<TicketCommentDto>();
		public SimpleDto? LastComment { get; set; }
		public DateTime? LastCommentCreatedAt { get; set; }
		/// <summary>
		/// LastCommentCreatedByPair has no initializer, so it is null on a new instance until set;
		/// the mock fills it from LastCommentCreatedAtPairDto.Mock().
		/// </summary>
		public LastCommentCreatedAtPairDto LastCommentCreatedByPair { get; set; }
		public ICollection<EmployeeShortDto> Reporters { get; set; } = new HashSet<EmployeeShortDto>();
		public ICollection<TicketShortDto> Tickets { get; set; } = new HashSet<TicketShortDto>();
		public ICollection<CheckListUnitDto> CheckListUnits { get; set; } = new HashSet<CheckListUnitDto>();
		/// <summary>
		/// Checklist counters are stored values, not counted from CheckListUnits; the mock draws
		/// the total from 0..19999 and open and closed from 0..49999 each.
		/// </summary>
		public int? CheckListUnitTotal { get; set; }
		public int? CheckListUnitsOpen { get; set; }
		public int? CheckListUnitsClosed { get; set; }
		/// <summary>
		/// Hour figures are whole numbers, each drawn independently by the mock from 0..49999.
		/// </summary>
		public int? ReportedSpentHours { get; set; }
		public int? TotalHoursEstimated { get; set; }
		public int? RemainingHoursEstimated { get; set; }
		public int? ForecastedSpentHours { get; set; }
		public int? ForecastedRemainingHours { get; set; }
		public int? EstimatedRemainingHours { get; set; }
		public int? TimeBudget { get; set; }
		/// <summary>
		/// The unit is kept as enum text; the mock stores UnitOfTime.hours.ToString(), which is
		/// "hours".
		/// </summary>
		public string? UnitOfTimeBudget { get; set; }
		public int? ExchangeRateId { get; set; }
		/// <summary>
		/// StandardPrice is decimal, but the mock assigns an int from random.Next, so mocked prices
		/// are whole amounts; the currency code comes from Mockers.Word(3).
		/// </summary>
		public decimal? StandardPrice { get; set; }
		public string? StandardPriceCurrencyCode { get; set; } = null!;
		/// <summary>
		/// TicketTemplateId, TicketTemplateName and TicketTemplateIco are the only properties the
		/// mock leaves unset, so they stay null.
		/// </summary>
		public int? TicketTemplateId { get; set; }
		public string? TicketTemplateName { get; set; }
		public string? TicketTemplateIco { get; set; }
		public string? DependDependency { get; set; }
		public string? WithDependency { get; set; }
		/// <summary>
		/// The issue counters below, split by approval state and by status, are independent
		/// nullable totals, each drawn from 0..49999 in the mock with no link to IssuesAmmount.
		/// </summary>
		public bool IsIssuesTicket { get; set; } = false;
		public int? IssuesAmmount { get; set; }
		public int? IssuesUnapproved { get; set; }
		public int? IssuesOnReview { get; set; }
		public int? IssuesApproved { get; set; }
		public int? IssuesWithStatusRead { get; set; }
		public int? IssuesWithStatusSent { get; set; }
		public int? IssuesWithStatusOpen { get; set; }
		public int? IssuesWithStatusBlocked { get; set; }
		public int? IssuesWithStatusTesting { get; set; }
		public int? IssuesWithStatusClosed { get; set; }

		public static TicketProjectDto Mock()
		{
			// checkListAmmount picks 5..19 items and goes to the Mockers.Sequence overload that
			// takes a count and a factory; each unit is mocked for the Ticket entity, so it
			// carries a TicketId and no EntityId.
			int checkListAmmount = Mockers.Randomizator.Next(5, 20);
			Random random = new();
			return new TicketProjectDto
			{
				Id = random.Next(1000, 100_000),
				Name = Mockers.Word(),
				Ico = Mockers.Word(),
				IsActive = Mockers.IsActive(),
				CompanyId = random.Next(1000, 10_000),
				CompanyName = Mockers.Word(),
				CompanyIco = Mockers.Word(),
				DepartmentId = random.Next(1000, 10_000),
				DepartmentName = Mockers.Word(),
				DepartmentIco = Mockers.Word(),
				Status = SimpleDto.Mock(),
				AssigneeId = random.Next(1000, 10_000),
				AssigneeName = Mockers.Word(),
				AssigneeLastName = Mockers.Word(),
				AssigneeIco = Mockers.Word(),
				AssigneeEmail = Mockers.Word(),
				CreatorId = random.Next(1000, 10_000),
				CreatorName = Mockers.Word(),
				CreatorLastName = Mockers.Word(),
				CreatorIco = Mockers.Word(),
				CreatorEmail = Mockers.Word(),
				ParentId = random.Next(1000, 10_000),
				IsVacation = Mockers.IsActive(),
				TotalEstimatedHours = random.Next(50_000),
				IsInternal = Mockers.IsActive(),
				IsArchive = Mockers.IsActive(),
				TicketCount = random.Next(1_000_000),
				CompletedTicketCount = random.Next(1_000_000),
				PercentageCompletedTickets = random.Next(0, 100),
				DeadlineAt = DateTime.Now,
				CreatedAt = DateTime.Now,
				UpdatedAt = DateTime.Now,
				PipelineStatusId = random.Next(1000, 10_000),
				PipelineStatusName = Mockers.Word(),
				PipelineStatusIco = Mockers.Word(),
				Description = Mockers.Word(),
				IsPinned = random.Next(0, 2) == 1,
				IsPinNotificationEnabled = random.Next(0, 2) == 1,
				TicketComments = Mockers.Sequence(5, 10, TicketCommentDto.Mock),
				LastComment = SimpleDto.Mock(),
				LastCommentCreatedAt = DateTime.Now,
				LastCommentCreatedByPair = LastCommentCreatedAtPairDto.Mock(),
				Reporters = Mockers.Sequence(5, 10, EmployeeShortDto.Mock),
				Tickets = Mockers.Sequence(5, 10, TicketShortDto.Mock),
				CheckListUnits = Mockers.Sequence(checkListAmmount, checkListAmmank => CheckListUnitDto.Mock(CheckListUnitEntity.Ticket, Mockers.Word())),
				CheckListUnitTotal = random.Next(20_000),
				CheckListUnitsOpen = random.Next(50_000),
				CheckListUnitsClosed = random.Next(50_000),
				ReportedSpentHours = random.Next(50_000),
				TotalHoursEstimated = random.Next(50_000),
				RemainingHoursEstimated = random.Next(50_000),
				ForecastedSpentHours = random.Next(50_000),
				ForecastedRemainingHours = random.Next(50_000),
				EstimatedRemainingHours = random.Next(50_000),
				TimeBudget = random.Next(50_000),
				UnitOfTimeBudget = UnitOfTime.hours.ToString(),
				ExchangeRateId = random.Next(50_000),
				StandardPrice = random.Next(50_000),
				StandardPriceCurrencyCode = Mockers.Word(3),
				DependDependency = Mockers.Word(),
				WithDependency = Mockers.Word(),
				IsIssuesTicket = Mockers.IsActive(),
				IssuesAmmount = random.Next(50_000),
				IssuesUnapproved = random.Next(50_000),
				IssuesOnReview = random.Next(50_000),
				IssuesApproved = random.Next(50_000),
				IssuesWithStatusRead = random.Next(50_000),
				IssuesWithStatusSent = random.Next(50_000),
				IssuesWithStatusOpen = random.Next(50_000),
				IssuesWithStatusBlocked = random.Next(50_000),
				IssuesWithStatusTesting = random.Next(50_000),
				IssuesWithStatusClosed = random.Next(50_000),
			};
		}
	}
}
