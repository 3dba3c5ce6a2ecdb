/*
 * Two notification handlers of the partial class, both sending a WebAlert to a visitor and
 * recording each attempt in the dispatch registry. The overdue-task check reads the visitor's task
 * list by login and alerts only when a task is overdue and a manager is set. The end-of-probation
 * handler is gated by the environment check, sends its alert, and only after the alert succeeds
 * sends mail and records that result too. Both use the shared cardLinkPart and meLink text, and
 * they return 0 on every path except the gate's -1.
 */
using System.Text.Json;

using Common.DTO;
using Common.DTO.OnboardingTouristsCard;
using Common.DTO.WorkSchedule;
using Common.Interfaces.Interfaces;

using OnboardingTouristsCard.DTO;

using TaskStatus = Common.DTO.TaskStatus;

namespace OnboardingTouristsCard.Services.Handlers.MassMailing;

public partial class NotificationsTourists
{
    /// <summary>
    /// Проверяет, были ли просроченные задачи выходца
    /// </summary>
    /// <param name="visitor">Данные выходца</param>
    public async Task<int> CheckAnyOverdueTaskForTourists(HistoryAdaptationProcessDto history, VisitorDto visitor)
    {
        var responseTask = await GetTasksProjectAsync(visitor.SpecialistShortDtoNullable.Login);
        // If the task request fails, nothing is sent and 0 is returned.
        if (!responseTask.IsSuccess)
        {
            return default;
        }

        var tasks = await responseTask.GetResponseData<IEnumerable<TaskShortDto>>();
        // One overdue task is enough to trigger the alert; an empty list gives false, so no alert
        // is sent.
        var isOverdueTasks = tasks.Any(x => x.Status == TaskStatus.Overdue);

        // A ManagerId of 0 (the default) suppresses the alert even when overdue tasks exist.
        if (isOverdueTasks && visitor.ManagerId != default)
        {
            string messageForNewComer = "В TeamPlus у Вас есть просроченные задачи. " +
                $"Ознакомьтесь по ссылке:\r\n{cardLinkPart}\r\n{meLink}";

            // A null CardUrlLink becomes an empty string, so the CardURL property is always
            // present.
            var webAlertWithCardForNewComer = new WebAlertApiDto
            {
                SendTo = visitor.AlertLoginWhoWillAssingWebAlert,  // Отправить уведомление новичку
                Text = messageForNewComer,
                Properties = new
                {
                    CardURL = visitor.CardUrlLink ?? string.Empty,
                },
            };

            var responseWebAlertNewComer = await webApiAccessor.SendNotificationAsync(endPoint: webAlertNotificationAPI, data: webAlertWithCardForNewComer);
            // The registry entry is written before the success check, so failed sends are recorded
            // as well.
            await UpdateDataDispatchRegistry(responseWebAlertNewComer, DispatchRegistryType.WebAlert, history.HistoryId,
                Common.Enums.MessageSourceSystem.Other, (int)SamplesForText.StillOverdueTaskWebAlertNewComer);

            if (!responseWebAlertNewComer.IsSuccess)
            {
                logger.LogError("CheckAnyOverdueTaskForTourists - WebAlert for login {ADLogin} wasn't send, Id {ResponseId}, exception {Message}",
                    visitor.AlertLoginWhoWillAssingWebAlert, responseWebAlertNewComer.ResponseId, responseWebAlertNewComer.Message);

                // Returns 0, the same value as the success path and the no-overdue path.
                return default;
            }

            logger.LogInformation("CheckAnyOverdueTaskForTourists - Message for new comer '{login}' was successfully send to WebAlert",
                visitor.AlertLoginWhoWillAssingWebAlert);
        }

        return default;
    }

    /// <summary>
    /// Уведомляет выходца об окончании испытательного срока
    /// </summary>
    /// <param name="visitor">Данные выходца</param>
    /// <param name="history">История адаптации</param>
    public async Task<int> SendNotificationTouristsAboutEndPeriodTest(HistoryAdaptationProcessDto history, VisitorDto visitor)
    {
        // Continues only if the lowercased login contains the lowercased environment name, or
        // "test" when no name is set; for example, environment "Dev" with login "User.Dev" passes,
        // and anything else returns -1.
        if (!visitor.ADLogin.ToLower().Contains(settingsService.EnviromentName?.ToLower() ?? "test"))
        {
            return -1;
        }

        //Сформировать уведомление
        string message = "У Вас закончился испытательный срок. " +
            "Инструктаж и обучение по направлению своей деятельности необходимо пройти до момента вашего выхода на работу. " +
            "Заключение служебного контракта с Типовым положением о самостоятельном структурном подразделении состоялось. " +
            $"Если возникли вопросы, обратитесь к Вашему руководителю. \r\n{cardLinkPart}\r\n{meLink}";

        //Отправить сформированное уведомление пользователю
        var responseNotification = await SendWebAlertWithApiKnowledge(visitor.ADLogin, message, visitor.CardUrlLink);
        // The WebAlert outcome is recorded before it is checked, so failures are logged in the
        // registry too.
        await UpdateDataDispatchRegistry(responseNotification, DispatchRegistryType.WebAlert, history.HistoryId,
                    Common.Enums.MessageSourceSystem.Other, (int)SamplesForText.EndPeriodTestNotificationWebAlertTourists);

        if (!responseNotification.IsSuccess)
        {
            logger.LogError("SendNotificationTouristsAboutEndPeriodTest - Error sending notification to {conversation}", visitor.AlertLoginWhoWillAssingWebAlert);

            // A failed alert returns 0 here, before any mail is sent.
            return default;
        }

        logger.LogInformation("SendNotificationTouristsAboutEndPeriodTest - Notification successfully send for {conversation}",
            visitor.AlertLoginWhoWillAssingWebAlert);

        // Отправить письмо после успешного отправления WebAlert
        var sendingMail = await SendingMailAsync();

        string notificationEmail = sendingMail
            ? $"SendNotificationTouristsAboutEndPeriodTest - {title2Tourists} was successfully sent on Email"
            : $"SendNotificationTouristsAboutEndPeriodTest - {title2Tourists} wasn't sent on Email";

        // The mail result is recorded under the same text sample as the WebAlert, but as a Mail
        // dispatch.
        await UpdateDataDispatchRegistry(sendingMail, DispatchRegistryType.Mail, history.HistoryId,
            Common.Enums.MessageSourceSystem.Other, (int)SamplesForText.EndPeriodTestNotificationWebAlertTourists);

        logger.LogInformation("SendNotificationTouristsAboutEndPeriodTest - {0}", notificationEmail);

        // Returns 0 whether or not the mail went out.
        return default;
    }
}
