/*
 * Slack channel with its team id, privacy flag, topic and lists of linked employees and tickets,
 * plus a Mock factory producing random data.
 */
using Common.Enums;
using System;
using System.Collections.Generic;

namespace Common.DTO
{
	public class SlackChannelDto : IMappable<SlackChannel>
	{
		public int Id { get; set; }
		public string TeamId { get; set; } = null!;
		public string Name { get; set; } = null!;
		public string Ico { get; set; } = null!;
		public string? IcoSourceUrl { get; set; }
		public bool IsPrivate { get; set; } = false;
		public string? Topic { get; set; }
		public ICollection<SimpleDto> Employees { get; set; } = new HashSet<SimpleDto>();
		public ICollection<SimpleDto> Tickets { get; set; } = new HashSet<SimpleDto>();
		public string CreatedAt { get; set; } = null!;
		public string UpdatedAt { get; set; } = null!;

		public static SlackChannelDto Mock()
		{
			Random random = new();
			// Employees and Tickets both go through Mockers.Sequence with bounds 5 and 10 and
			// SimpleDto.Mock as the element factory, so the linked items are bare SimpleDtos
			// rather than full employee or ticket DTOs.
			return new SlackChannelDto
			{
				Id = random.Next(1000, 100_000),
				TeamId = Guid.NewGuid().ToString(),
				Name = Mockers.Word(),
				Ico = Mockers.Word(),
				IcoSourceUrl = Mockers.Word(),
				IsPrivate = random.Next(0, 2) == 1,
				Topic = Mockers.Word(),
				Employees = Mockers.Sequence(5, 10, SimpleDto.Mock),
				Tickets = Mockers.Sequence(5, 10, SimpleDto.Mock),
				CreatedAt = DateTime.Now.ToString("s"),
				UpdatedAt = DateTime.Now.ToString("s"),
			};
		}
	}
}
