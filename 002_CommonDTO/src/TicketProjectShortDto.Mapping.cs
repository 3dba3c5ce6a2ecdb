/*
 * Trimmed ticket-project record holding ids, description, comments, child tickets, checklist items
 * and budget text fields, without the flattened names and counters of TicketProjectDto, plus a
 * Mock factory. TicketTemplateDto.Mock and TransportTicketDto.Mock both call this factory, so it
 * runs several times for each template or transport mock.
 */
using Common.Enums;
using System;
using System.Collections.Generic;

namespace Common.DTO
{
	/// <summary>
	/// Use only for TicketService, TicketAgent and ViewModels
	/// </summary>
	public class TicketProjectShortDto : IMappable<TicketProject>
	{
		public int Id { get; set; }
		public string Name { get; set; } = null!;
		public int? AssigneeId { get; set; } = null!;
		public int CreatorId { get; set; }
		public int PipelineStatusId { get; set; } = 0;
		public string? Description { get; set; } = null!;
		public ICollection<TicketCommentDto> TicketComments { get; set; } = new HashSet<TicketCommentDto>();
		public ICollection<TicketShortDto> Tickets { get; set; } = new HashSet<TicketShortDto>();
		public ICollection<CheckListUnitDto> CheckListUnits { get; set; } = new HashSet<CheckListUnitDto>();
		public string? UnitOfTimeBudget { get; set; } = null!;
		public int? ExchangeRateId { get; set; } = null!;
		public string? StandardPriceCurrencyCode { get; set; } = null!;
		public string? DependDependency { get; set; } = null!;
		public string? WithDependency { get; set; } = null!;

		public static TicketProjectShortDto Mock()
		{
			// The checklist count comes from Mockers.Randomizator.Next(5, 20), so 5..19
			// Ticket-entity units; comments and child tickets use Mockers.Sequence(5, 10, ...) and
			// ExchangeRateId is drawn from 0..99.
			int checkListAmmount = Mockers.Randomizator.Next(5, 20);

			Random random = new();
			return new TicketProjectShortDto
			{
				Id = random.Next(1000, 100_000),
				Name = Mockers.Word(),
				AssigneeId = random.Next(1000, 10_000),
				CreatorId = random.Next(1000, 10_000),
				PipelineStatusId = random.Next(1000, 10_000),
				Description = Mockers.Word(),
				TicketComments = Mockers.Sequence(5, 10, TicketCommentDto.Mock),
				Tickets = Mockers.Sequence(5, 10, TicketShortDto.Mock),
				CheckListUnits = Mockers.Sequence(checkListAmmount, checkListAmmank => CheckListUnitDto.Mock(CheckListUnitEntity.Ticket, Mockers.Word())),
				UnitOfTimeBudget = UnitOfTime.hours.ToString(),
				ExchangeRateId = random.Next(100),
				StandardPriceCurrencyCode = Mockers.Word(3),
				DependDependency = Mockers.Word(),
				WithDependency = Mockers.Word(),
			};
		}
	}
}
