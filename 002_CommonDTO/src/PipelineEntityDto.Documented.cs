using Common.Enums;
using Common.Extensions;
using Common.Interfaces;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Common.DTO
{
	/// <summary>
	/// Workflow status fields shared by tracked records; derived types add their own fields.
	/// </summary>
	public class PipelineEntityDto : BaseDto, IContextSerializable
	{
		/// <summary>
		/// Текущий статус заявки в конвеере (ворк-флоу)
		/// </summary>
		public SimpleDto? PipelineStatus { get; set; }

		/// <summary>
		/// Set on its own; nothing here derives it from PipelineStatus, so the two can differ.
		/// </summary>
		public string? PipelineStatusName { get; set; }

		/// <summary>
		/// Имя конвеера из текущего статуса заявки в конвеере (ворк-флоу)
		/// </summary>
		public string? PipelineStatusPipelineName { get; set; }

		/// <summary>
		/// Цвет статуса
		/// </summary>
		public string? PipelineStatusColorHex { get; set; }

		/// <summary>
		/// Флаг конечности статуса
		/// </summary>
		public bool? PipelineStatusIsEnd { get; set; }

		/// <summary>
		/// Идентификатор статуса заявки в конвеере (ворк-флоу)
		/// </summary>
		public int? PipelineStatusId { get; set; }

		/// <summary>
		/// Идентификатор конвеера из текущего статуса заявки в конвеере (ворк-флоу)
		/// </summary>
		public int? PipelineId { get; set; }

		/// <summary>
		/// Текст-подсказка для отображения на card view для перевода заявки на следующий шаг
		/// </summary>
		public string? PipelineStatusToDo { get; set; }

		/// <summary>
		/// Текст статуса заявки в конвеере (ворк-флоу)
		/// </summary>
		public string? ShortCardView { get; set; }

		/// <summary>
		/// Получем тип текущего типа сущности (нужен для отображения статуса в списке из сущности)
		/// </summary>
		public EntityType EntityType { get; set; }

		/// <summary>
		/// Получем строковый тип текущего типа сущности (нужен для отображения статуса в списке из сущности)
		/// </summary>
		public string? EntityTypeToString // for list
		{
			// Read-only and recomputed from EntityType on every read, so no value is ever stored
			// here. Set EntityType instead.
			get => EntityType.GetDisplayName();
		}

		/// <summary>
		/// Дата изменения статуса
		/// </summary>
		public DateTime? StatusChangedOn { get; set; }

		/// <summary>
		/// Кем изменен статус
		/// </summary>
		public string? StatusChangedBy { get; set; }

		/// <summary>
		/// Static, so derived types hide it rather than override it, and the type named at the call
		/// decides the context.
		/// </summary>
		public static JsonSerializerContext GetContext()
		{
			return PipelineEntityContext.Default;
		}
	}
}
