using System.ComponentModel.DataAnnotations;

namespace Common.Enums;

/// <summary>
/// 
/// Qa.Auto Статусы задачи:
/// 1. Подготовка к разработке
/// 2. В процессе разработки
/// 3. Тестирование
/// 4. Исправление ошибок
/// 5. Готово
/// 6. Закрыто
/// 
/// </summary>
public enum TicketStatus
{
    /// <summary>
    /// Values are explicit, so reordering members does not renumber them. The Display names are
    /// resource keys, not visible text.
    /// </summary>
    None = 0
    
    ,[Display(Name = "Tasks.Preparing.Name")]
     Preparing = 1
    
    ,[Display(Name = "Tasks.Development.Name")]
     Development = 2

    ,[Display(Name = "Tasks.Test.Name")]
     Test = 3

    ,[Display(Name = "Tasks.Corrections.Name")]
    Corrections = 4

    ,[Display(Name = "Tasks.Done.Name")]
    Done = 5

    ,[Display(Name = "Tasks.Closed.Name")]
    Closed = 6
}
