using Common.Enums;
using CALVIREL.Common.Attributes;
using System.ComponentModel.DataAnnotations;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Common.DTO;

/// <inheritdoc cref="ITicketObject{TDto, TProperty}.FullNameWithDateRange"/>
public class TicketProjectDto : PipelineEntityDto, ITicketObject<TicketProjectDto, string>
{
	/// <summary>
	/// Наименование.
	/// </summary>
	[MaxLength(255)]
	public string Name { get; set; }

	/// <summary>
	/// Описание.
	/// </summary>
	[MaxLength(255)]
	public string Description { get; set; }

	/// <summary>
	/// Ответственный.
	/// </summary>
	public SimpleDto Responsible { get; set; }

	/// <summary>
	/// Проектная группа.
	/// </summary>
	public SimpleDto TicketProjectGroup { get; set; }

	/// <summary>
	/// Проектная группа - строка.
	/// </summary>
	public string TicketProjectGroupName { get; set; }

	/// <summary>
	/// Тип проекта.
	/// </summary>
	public SimpleDto TicketProjectType { get; set; }

	/// <summary>
	/// Тип проекта - строка.
	/// </summary>
	public string TicketProjectTypeName { get; set; }

	/// <summary>
	/// Проектная группа.
	/// </summary>
	public SimpleDto ProjectGroup { get; set; }

	/// <summary>
	/// Дата создания.
	/// </summary>
	public DateTime CreatedOn { get; set; }

	/// <summary>
	/// Пользователь создавший тикет.
	/// </summary>
	public int CreatedById { get; set; }

	/// <summary>
	/// Инициалы пользователя создавшего тикет.
	/// </summary>
	public string CreatedByInitials { get; set; }

	/// <inheritdoc />
	public string FullNameWithDateRange { get; set; }

	/// <summary>
	/// Инициалы ответственного.
	/// </summary>
	public string ResponsibleInitials { get; set; }

	/// <summary>
	/// Идентификатор ответственного пользователя.
	/// </summary>
	public int ResponsibleId { get; set; }

	/// <summary>
	/// Количество активных тикетов в проекте.
	/// </summary>
	public int ActiveTicketsCount { get; set; }

	/// <summary>
	/// Количество активных тикетов в проекте, в которых пользователь указан как исполнитель.
	/// </summary>
	public int ActiveTicketsCountForTask { get; set; }

	/// <summary>
	/// Количество завершённых тикетов в проекте.
	/// </summary>
	public int EndedTicketsCount { get; set; }

	/// <summary>
	/// Количество шаблонов в проекте.
	/// </summary>
	public int TemplatesCount { get; set; }

	/// <summary>
	/// Компания участник.
	/// </summary>
	public SimpleDto Customer { get; set; }

	/// <summary>
	/// Инициалы компании участника.
	/// </summary>
	public string CustomerInitials { get; set; }

	/// <summary>
	/// Идентификатор компании участника.
	/// </summary>
	public int CustomerId { get; set; }

	/// <summary>
	/// Куратор.
	/// </summary>
	public SimpleDto Curator { get; set; }

	/// <summary>
	/// Инициалы куратора.
	/// </summary>
	public string CuratorInitials { get; set; }

	/// <summary>
	/// Идентификатор куратора.
	/// </summary>
	public int CuratorId { get; set; }

	/// <summary>
	/// Канал в Slack.
	/// </summary>
	public SlackChannelDto SlackChannel { get; set; }

	/// <summary>
	/// Участники проекта.
	/// </summary>
	public ICollection<SimpleDto> Participants { get; set; } = [];

	/// <summary>
	/// Список наблюдателей проекта.
	/// </summary>
	public ICollection<SimpleDto> TicketObservers { get; set; } = [];

	/// <summary>
	/// Количество будущих и сегодняшних дедлайнов в тикетах.
	/// </summary>
	public int RemindersCount { get; set; }

	/// <summary>
	/// Проект являющийся собственным программой.
	/// </summary>
	public OwnSoftwareDto OwnSoftware { get; set; }

	/// <summary>
	/// Идентификатор проекта в GitLab (только для проектов являющихся собственными программами).
	/// </summary>
	public int? GitProjectId { get; set; }

	/// <summary>
	/// Приоритет задачи в проекте.
	/// </summary>
	public SimpleDto Priority { get; set; }

	/// <summary>
	/// Список источников данных.
	/// </summary>
	public ICollection<SimpleDto> TicketProjectInformationSources { get; set; } = [];
}
