/*
 * Describes a Slack channel for display and JSON serialization. Its Russian display names label
 * the fields in the UI, and the channel name is checked against a pattern. The member list is also
 * exposed as one HTML string, and GetContext supplies the serializer context for the type.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;
using Common.DTO.Attributes;
using Common.Interfaces;
using CALVIREL.Common.Extensions;

namespace Common.DTO;

public class SlackChannelDto : BaseDto, IHasName, IContextSerializable
{
    [DisplayName("Slack id")] public string ChannelId { get; set; } = string.Empty;
    /// <summary>
    /// The pattern must match the whole name: a lowercase Latin or Cyrillic letter or digit, then
    /// any of those plus underscores and hyphens, so "dev-team" passes and "Dev" fails.
    /// </summary>
    [RegularExpression(@"[a-zа-я0-9][a-zа-я0-9_-]*", ErrorMessage = "Название содержит недопустимые символы")]
    [DisplayName("Название")] public string Name { get; set; } = string.Empty;
    [DisplayName("Цель канала / Purpose")] public string Purpose { get; set; } = string.Empty;
    [DisplayName("Доступ")] public string Access { get; set; } = string.Empty;
    [DisplayName("Члены канала в Slack")] public ICollection<EmployeeSlackLoginDto> ChannelEmployees { get; set; } = new List<EmployeeSlackLoginDto>();
    [DisplayName("Должности")] public ICollection<SimpleDto> HoldingPosts { get; set; } = new List<SimpleDto>();
    
    [DisplayName("Cоздатель канала")]
    public EmployeeShortDto CreatedBy { get; set; }
    [TimeZoneApply]
    [DisplayFormat(DataFormatString = "{0:dd.MM.yyyy}")]
    [DisplayName("Дата создания")]
    public DateTime CreatedOn{ get; set; }
    [DisplayName("Создал")]
    public string CreatedByCardUrlLink { get; set; } = string.Empty;
    [DisplayName("Создал")] 
    public string CreatedByCardUrlText { get; set; } = string.Empty;
    [DisplayName("Высылать информацию о найме в канал")]
    public bool SendRecruitmentInformationChannel { get; set; }
    [DisplayName("Архивирован")] 
    public bool IsArchived { get; set; }
    [DisplayName("Члены канала в Slack")]
    public string ChannelEmployeesToString => ChannelEmployees.Select(i=>i.EntityLink).JoinWith("<br>");
    [DisplayName("Язык")]
    public SimpleDto LanguageWorld { get; set; }

    /// <summary>
    /// Returns SlackChannelContext.Default rather than this file's own context.
    /// </summary>
    public static JsonSerializerContext GetContext() => SlackChannelContext.Default;
}
