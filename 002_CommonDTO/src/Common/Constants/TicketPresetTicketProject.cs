using Common.Enums;
using Medo;

namespace Common.Constants;

/// <summary>
/// Список констант для предустановки проекта задач
/// </summary>
public static class TicketPresetTicketProject
{
    /// <summary>
    /// Список констант для предустановки проекта задач (подпункт преднастроенных шаблонов)
    /// </summary>
    public static class TicketPresetTemplateSub
    {
        /// <summary>
        /// Проект задач "Создание пресета"
        /// </summary>
        public static (EntityType, Guid) NeedCreateTicketPresetTemplate { get; } = (
            EntityType.TicketPresetTemplateSub,
            Uuid7.Parse("0199e087-fc97-733c-a5c8-0323b6fb316b"));

        /// <summary>
        /// Проект задач "К переносу в команду"
        /// </summary>
        public static (EntityType, Guid) NeedMoveToTeamTicketPresetTemplate { get; } = (
            EntityType.TicketPresetTemplateSub,
            Uuid7.Parse("0199528a-9ddf-700f-983c-9d19fe5cbcc8"));

        /// <summary>
        /// Проект задач "К разработке"
        /// </summary>
        public static (EntityType, Guid) NeedCreateDevTaskTicketPresetTemplate { get; } = (
            EntityType.TicketPresetTemplateSub,
            Uuid7.Parse("01995294-5916-7eca-a19d-16f56a50dddf"));

        /// <summary>
        /// Проект задач "Перевести в следущий статус"
        /// </summary>
        public static (EntityType, Guid) NeedToNextStatusTicketPresetTemplate { get; } = (
            EntityType.TicketPresetTemplateSub,
            Uuid7.Parse("019a1f55-4f98-717c-b7cd-a2837a6be7e7"));

        /// <summary>
        /// Проект задач "Корректриовка статуса"
        /// </summary>
        public static (EntityType, Guid) NeedToCorrectTypeTicketPresetTemplate { get; } = (
            EntityType.TicketPresetTemplateSub,
            Uuid7.Parse("019a274a-c103-7514-8d4a-49b8b37d6879"));
    }

    /// <summary>
    /// Список констант для предустановки проекта задач (основные шаблоны)
    /// </summary>
    public static class TicketPresetTemplate
    {
        /// <summary>
        /// Проект задач "Создание задач" в пресетах
        /// </summary>
        public static (EntityType, Guid) TicketPresetTicketProject { get; } = (
            EntityType.TicketProject | EntityType.TicketPresetTemplate,
            Uuid7.Parse("0199535f-729f-726e-b7b7-6afcc8d52a1e"));

        /// <summary>
        /// Проект задач "Перевод задач в следующий статус" в пресетах
        /// </summary>
        public static (EntityType, Guid) NeedToUpTicketPresetTemplate { get; } = (
            EntityType.TicketProject | EntityType.TicketPresetTemplate,
            Uuid7.Parse("019a1f53-935a-7ca3-816c-c916ddaa8009"));

        /// <summary>
        /// Проект задач "Корректиировка статуса" в пресетах
        /// </summary>
        public static (EntityType, Guid) SetStatusTicketPresetTemplate { get; } = (
            EntityType.TicketProject | EntityType.TicketPresetTemplate,
            Uuid7.Parse("019a274c-d50c-7e40-9074-f8f2f8463e68"));

        /// <summary>
        /// Проект задач "Создание задач" в пресетах
        /// </summary>
        public static (EntityType, Guid) NeedDoLineTicketPresetTemplate { get; } = (
            EntityType.TicketPresetTemplateSub,
            Uuid7.Parse("019a30c2-3ff4-70e9-861f-a34398ba75ff"));
    }

    /// <summary>
    /// Список проектов задач для ID сотрудника администратора бота
    /// </summary>
    public static class BotAdminTicketProjects
    {
        /// <summary>
        /// Проекты задач для ID сотрудника администратора бота
        /// </summary>
        public static (EntityType, Guid)[] BotAdminTicketProject { get; } =
        [
            (EntityType.TicketProject | EntityType.TicketPresetTemplate,
                Uuid7.Parse("019a2460-f997-7966-95d7-5286ba9fd4f8")),
            (EntityType.TicketProject | EntityType.TicketPresetTemplateSub,
                Uuid7.Parse("019a2460-f997-7966-95d7-5286ba9fd4f8")),
            (EntityType.TicketProject | EntityType.TicketPresetChanges,
                Uuid7.Parse("019a2460-f997-7966-95d7-5286ba9fd4f8"))
        ];
    }
}
