namespace Common.DTO.NotificationTemplates;

/// <summary>
/// Dto шаблона сообщений
/// </summary>
public class MessageTemplateDto
{
    /// <summary>
    /// Шаблоны сообщений
    /// </summary>
    public Dictionary<string, Dictionary<string, string>> Templates { get; set; }
}
