using Common.DTO.ComboValues;
using Common.DTO.Security;
using Common.Enums;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;
using Unit = Common.DTO.Rest.Document.SlackChannelDto.Unit;

namespace Common.DTO
{
	using Common.DTO.Rest.Document;

	[JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingDefault)]
	[JsonSerializable(typeof(IReadOnlyCollection<TicketTemplateDto>))]
	[JsonSerializable(typeof(TicketTemplateDto))]
	[JsonSerializable(typeof(TicketProjectDto))]
	[JsonSerializable(typeof(List<TicketTemplateDto>))]
	[JsonSerializable(typeof(SlackChannelDto))]
	[JsonSerializable(typeof(List<SlackChannelDto>))]
	internal sealed partial class TicketTemplateContext : JsonSerializerContext
	{
	}
}

namespace Common.DTO.Rest.Document
{
	/// <summary>
	/// Канал Slack.
	/// </summary>
	public partial class SlackChannelDto : ISimpleDto, ILinkedDto<Unit>
	{
		/// <summary>
		/// Идентификатор в БД.
		/// </summary>
		[Display(Name = "Идентификатор в БД"), UIHint("int")]
		public int Id { get; set; }

		/// <summary>
		/// Текст.
		/// </summary>
		[Display(Name = "Текст"), UIHint("string")]
		public string? Text { get; set; }

		/// <summary>
		/// Ссылка на сущность в формате @[Text](entity:Id) для фронта.
		/// </summary>
		[Display(Name = "Ссылка на сущность @[Text](entity:Id) для фронта"), UIHint("MarkDownLink")]
		public string? EntityLink { get; set; }

		/// <summary>
		/// Ссылка на сущность.
		/// </summary>
		[Display(Name = "Ссылка на сущность"), UIHint("string")]
		public string? EntityUrl { get; set; }

		/// <summary>
		/// Канал, в который поступил запрос.
		/// </summary>
		[Display(Name = "Канал, в который поступил запрос"), UIHint("string")]
		public string? ChannelId { get; set; }

		/// <summary>
		/// Название канала.
		/// </summary>
		[Display(Name = "Название канала"), UIHint("string")]
		public string? Name { get; set; }

		/// <summary>
		/// Цель создания канала.
		/// </summary>
		[Display(Name = "Цель создания канала"), UIHint("string")]
		public string? Purpose { get; set; }

		/// <summary>
		/// Доступ.
		/// </summary>
		[Display(Name = "Доступ"), UIHint("string")]
		public string? Access { get; set; }

		/// <summary>
		/// Кем создан.
		/// </summary>
		[Display(Name = "Кем создан"), UIHint("EmployeeShort")]
		public EmployeeShortDto? CreatedBy { get; set; }

		/// <summary>
		/// Когда создан.
		/// </summary>
		[Display(Name = "Когда создан"), UIHint("DateTime")]
		public DateTime CreatedOn { get; set; }

		/// <summary>
		/// Отправить уведомление о найме на канал.
		/// </summary>
		[Display(Name = "Отправить уведомление о найме на канал"), UIHint("bool")]
		public bool SendRecruitmentInformationChannel { get; set; }

		/// <summary>
		/// В архиве.
		/// </summary>
		[Display(Name = "В архиве"), UIHint("bool")]
		public bool IsArchived { get; set; }

		/// <summary>
		/// Пользователи на канале.
		/// </summary>
		[Display(Name = "Пользователи на канале"), UIHint("EmployeeSlackLoginCollection")]
		public ICollection<EmployeeSlackLoginDto>? ChannelEmployees { get; set; }

		/// <summary>
		/// Должности.
		/// </summary>
		[Display(Name = "Должности"), UIHint("SimpleCollection")]
		public ICollection<SimpleDto>? HoldingPosts { get; set; }

		/// <summary>
		/// Выбранные пользователи на канале в текстовом формате для отображения.
		/// </summary>
		[Display(Name = "Выбранные пользователи на канале в текстовом формате для отображения"), UIHint("string")]
		public string? ChannelEmployeesToString { get; set; }

		/// <summary>
		/// Ссылка на карточку Кто создал в формате @[Card2](2:Id) для фронта.
		/// </summary>
		[Display(Name = "Ссылка на карточку Кто создал для фронта"), UIHint("MarkDownLink")]
		public string? CreatedByCardUrlLink { get; set; }

		/// <summary>
		/// Ссылка на карточку Кто создал.
		/// </summary>
		[Display(Name = "Ссылка на карточку Кто создал"), UIHint("string")]
		public string? CreatedByCardUrlText { get; set; }

		/// <summary>
		/// Языковой мир.
		/// </summary>
		[Display(Name = "Языковой мир"), UIHint("ComboCommonDict")]
		public SimpleDto? LanguageWorld { get; set; }
	}
}
