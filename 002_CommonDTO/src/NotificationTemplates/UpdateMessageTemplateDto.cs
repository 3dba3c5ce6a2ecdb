using System.ComponentModel.DataAnnotations;

namespace Common.DTO.NotificationTemplates;

/// <summary>
/// Dto для обновления шаблона сообщений
/// </summary>
public class UpdateMessageTemplateDto
{
    /// <summary>
    /// Идентификатор шаблона сообщения
    /// </summary>
    public int Id { get; set; }

    /// <summary>
    /// Текст сообщения
    /// </summary>
    public string Text { get; set; }

    /// <summary>
    /// Категория частоты шаблона сообщения
    /// </summary>
    public int Category { get; set; }

    /// <summary>
    /// Период действия шаблона в часах
    /// </summary>
    public int Period { get; set; }

    /// <summary>
    /// Еще нужно напомнить через, в минутах
    /// </summary>
    public int RemindIn { get; set; }
}
