/*
 * Template for creating tickets or projects: type, assignees, reporters, company, department,
 * pipeline, checklist items, dependent and related project tickets, flags and budget settings,
 * with a Mock factory that builds a deep random example. The mock nests EmployeeShortDto,
 * SimpleDto, CheckListUnitDto and TicketProjectShortDto mocks, so one call creates eleven employee
 * mocks and six short project mocks, each of which builds its own comment, ticket and checklist
 * lists.
 */
using Common.Enums;
using System;
using System.Collections.Generic;

namespace Common.DTO
{
	public class TicketTemplateDto : IMappable<TicketTemplate>
	{
		public int Id { get; set; }
		public string Name { get; set; } = null!;
		public string Ico { get; set; } = null!;
		public SimpleDto? Type { get; set; } = null!;
		public ICollection<EmployeeShortDto> Assignees { get; set; } = new HashSet<EmployeeShortDto>();
		public ICollection<EmployeeShortDto> Reporters { get; set; } = new HashSet<EmployeeShortDto>();
		public int CompanyId { get; set; }
		public string? CompanyName { get; set; }
		public string? CompanyIco { get; set; }
		public int DepartmentId { get; set; }
		public string? DepartmentName { get; set; }
		public string? DepartmentIco { get; set; }
		public int PieplineId { get; set; }
		public string? PieplineName { get; set; }
		public string? PieplineIco { get; set; }
		public ICollection<CheckListUnitDto> CheckListUnits { get; set; } = new HashSet<CheckListUnitDto>();
		public ICollection<TicketProjectShortDto> DependTickets { get; set; } = new HashSet<TicketProjectShortDto>();
		public ICollection<TicketProjectShortDto> WithTickets { get; set; } = new HashSet<TicketProjectShortDto>();
		public int? ParentId { get; set; } = null!;
		public bool IsProject { get; set; } = false;
		public bool IsInternal { get; set; } = false;
		public bool IsVacation { get; set; } = false;
		public EmployeeShortDto? Creator { get; set; }
		/// <summary>
		/// EstimatedTime is a TimeSpan and UnitOfTimeBudget holds the enum itself, whereas
		/// TicketProjectDto keeps the unit as a string; the mock uses a whole number of hours in
		/// 0..999 with UnitOfTime.hours.
		/// </summary>
		public TimeSpan? EstimatedTime { get; set; }
		public UnitOfTime? UnitOfTimeBudget { get; set; }
		public int? ExchangeId { get; set; }
		public decimal? StandardPrice { get; set; }
		public int? SprintDuriation { get; set; }
		public DateTime? StartDate { get; set; }
		/// <summary>
		/// Both stamps are nullable strings; the mock writes them in the "g" format, the culture's
		/// short date plus short time.
		/// </summary>
		public string? CreatedAt { get; set; } = null!;
		public string? UpdatedAt { get; set; } = null!;

		public static TicketTemplateDto Mock()
		{
			Random random = new();
			// ticketUnitsTotal picks 5..19 checklist items; the lambda given to Mockers.Sequence
			// ignores its argument and mocks each unit for the Ticket entity.
			int ticketUnitsTotal = Mockers.Randomizator.Next(5, 20);

			// Assignees, Reporters, DependTickets and WithTickets are collection expressions with
			// fixed counts of five, five, three and three, not Mockers.Sequence ranges;
			// StandardPrice and SprintDuriation are drawn from 100..999.
			return new TicketTemplateDto
			{
				Id = random.Next(1000, 100_000),
				Name = Mockers.Word(),
				Ico = Mockers.Word(),
				Type = SimpleDto.Mock(),
				Assignees = [
					EmployeeShortDto.Mock(),
					EmployeeShortDto.Mock(),
					EmployeeShortDto.Mock(),
					EmployeeShortDto.Mock(),
					EmployeeShortDto.Mock()
				],
				Reporters = [
					EmployeeShortDto.Mock(),
					EmployeeShortDto.Mock(),
					EmployeeShortDto.Mock(),
					EmployeeShortDto.Mock(),
					EmployeeShortDto.Mock()
				],
				CompanyId = random.Next(1000, 10_000),
				CompanyName = Mockers.Word(),
				CompanyIco = Mockers.Word(),
				DepartmentId = random.Next(1000, 10_000),
				DepartmentName = Mockers.Word(),
				DepartmentIco = Mockers.Word(),
				PieplineId = random.Next(1000, 10_000),
				PieplineName = Mockers.Word(),
				PieplineIco = Mockers.Word(),
				CheckListUnits = Mockers.Sequence(ticketUnitsTotal, x => CheckListUnitDto.Mock(CheckListUnitEntity.Ticket, Mockers.Word())),
				DependTickets = [
					TicketProjectShortDto.Mock(),
					TicketProjectShortDto.Mock(),
					TicketProjectShortDto.Mock()
				],
				WithTickets = [
					TicketProjectShortDto.Mock(),
					TicketProjectShortDto.Mock(),
					TicketProjectShortDto.Mock()
				],
				ParentId = random.Next(1000, 100_000),
				IsProject = Mockers.IsActive(),
				IsInternal = Mockers.IsActive(),
				IsVacation = Mockers.IsActive(),
				Creator = EmployeeShortDto.Mock(),
				EstimatedTime = TimeSpan.FromHours(random.Next(1_000)),
				UnitOfTimeBudget = UnitOfTime.hours,
				ExchangeId = random.Next(1000, 100_000),
				StandardPrice = random.Next(100, 1000),
				SprintDuriation = random.Next(100, 1000),
				StartDate = DateTime.Now,
				CreatedAt = DateTime.Now.ToString("g"),
				UpdatedAt = DateTime.Now.ToString("g")
			};
		}
	}
}
