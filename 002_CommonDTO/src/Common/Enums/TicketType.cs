/*
 * Ticket kinds, each with a display name and a short code in its Display attribute; values 1 to 5
 * match the same-named EntityType members.
 */
using System.ComponentModel.DataAnnotations;

namespace Common.Enums;

public enum TicketType
{
    None = 0
    ,[Display(Name = "Дефект", ShortName = "DF")]
    Bug = 1

    ,[Display(Name = "Проект", ShortName = "PR")]
    Project = 2

    ,[Display(Name = "Задача", ShortName = "TA")]
    Task = 3

    ,[Display(Name = "Ошибка в задаче", ShortName = "TAE")]
    TaskError = 4

    ,[Display(Name = "Группа тестов", ShortName = "TG")]
    TestGroup = 5
}
