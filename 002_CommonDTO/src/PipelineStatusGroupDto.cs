/*
 * Carries a pipeline status group, with its sort order, its member statuses, the entity types,
 * colour fields and a status count. A read-only property flattens the status names into a single
 * text, and a static method hands out the JSON serializer context used for this type.
 */
using Common.Interfaces;
using CALVIREL.Common.Extensions;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Text.Json.Serialization;

namespace Common.DTO
{
	[Description("Группы статусов воронок")]
	public class PipelineStatusGroupDto : SimpleDto, IContextSerializable
	{
		/// <summary>
		/// Последовательность статусов
		/// </summary>
		[DisplayName("Последовательность статусов")]
		[Required(ErrorMessage = "Укажите последовательность статусов")]
		public int SortIndex { get; set; }

		/// <summary>
		/// Статусы воронки
		/// </summary>
		[DisplayName("Статусы")]
		public ICollection<SimpleDto> PipelineStatuses { get; set; } = [];
		/// <summary>
		/// Keeps only statuses whose name is not null, empty or whitespace, and joins those names
		/// with newlines; for example "New", " ", "Done" gives "New\nDone".
		/// </summary>
		public string PipelineStatusesToString
		{
			get
			{
				return
					PipelineStatuses
						.Where(i => !string.IsNullOrWhiteSpace(i.Name))
						.Select(i => i.Name)
					.JoinWith("\n");
			}
		}

		/// <summary>
		/// Типы сущностей
		/// </summary>
		[DisplayName("Типы сущностей")]
		public string? EntityTypes { get; set; }

		/// <summary>
		/// Цвет
		/// </summary>
		[DisplayName("Цвет")]
		public SimpleDto? Color { get; set; }
		public string? ColorColorValue { get; set; }
		/// <summary>
		/// Цвет
		/// </summary>
		[DisplayName("Цвет")]
		public string? ColorName { get; set; }

		/// <summary>
		/// Число статусов воронок
		/// </summary>
		[DisplayName("Число статусов воронок")]
		public int? PipelineStatusesCount { get; set; }

		/// <summary>
		/// Static, so it is reached through the type rather than an instance; it returns the
		/// context's shared Default instance.
		/// </summary>
		public static JsonSerializerContext GetContext()
		{
			return PipelineStatusGroupContext.Default;
		}
	}
}
