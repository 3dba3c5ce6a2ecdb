/*
 * End-of-onboarding handlers that send a WebAlert to the "homyak" target about a visitor. The
 * first loads the visitor for the history's specialist and stops with -1 if none is found or the
 * environment gate fails. It sends the alert only when a manager is set, then writes the
 * mass-mailing history and a dispatch registry entry whatever the outcome, resets the departure
 * time, and returns CardShouldRemove. The second runs only the environment gate and returns
 * CardShouldRemove without sending anything.
 */
using System.Text;
using System.Text.Json;

using Common.DTO;
using Common.DTO.OnboardingTouristsCard;
using Common.DTO.WorkSchedule;
using Common.Interfaces.Interfaces;

using OnboardingTouristsCard.DTO;

namespace OnboardingTouristsCard.Services.Handlers.MassMailing;

public partial class NotificationsTourists
{
    /// <summary>
    /// Отправляет WebAlert хомяку об окончании онбординга за пол дня до дедлайна
    /// </summary>
    /// <param name="history">История адаптации</param>
    public async Task<int> SendNotificationHomyakAboutEndOnboardingAsync(HistoryAdaptationProcessDto history)
    {
        // Takes the first visitor whose SpecialistId matches the history.
        var visitor = await visitorRepository.FirstOrDefaultAsync(x => x.SpecialistId == history.SpecialistId);

        if (visitor is null)
        {
            logger.LogError("Specialist with id {Id} not exist", history.SpecialistId);
            return -1;
        }

        // Same environment gate as the other handlers: the login must contain the lowercased
        // environment name, or "test" when no name is set.
        if (!visitor.ADLogin.ToLower().Contains(settingsService.EnviromentName?.ToLower() ?? "test"))
        {
            return -1;
        }

        // A null naming policy keeps property names as declared, and relaxed escaping writes
        // non-ASCII characters without escaping them; the object is sent as the alert's
        // Properties.
        var jsonSerializerStay = new JsonSerializerOptions
        {
            PropertyNamingPolicy = null,
            Encoder = System.Text.Encodings.Web.JavaScriptEncoder.UnsafeRelaxedJsonEscaping,
        };

        //Сформировать уведомление хомяку
        var homyakWebAlert = $"@{visitor.ADLogin}, у новичка {visitor.SpecialistShortDtoNullable.Name}({visitor.ADLogin}) " +
                      $"закончился испытательный срок!";

        //Отправить сформированный WebAlert HOMYAK
        var responseWebAlert = new ResponseService();
        // When no manager is set, no alert is sent and the freshly created response is what gets
        // recorded and checked below.
        if (visitor.ManagerId != default)
        {
            var alertHomyak = new WebAlertApiDto
            {
                SendTo = webAlertHomyakAPI,
                Text = homyakWebAlert,
                Properties = jsonSerializerStay,
            };

            responseWebAlert = await EndRangeOnbordingMessageToHomyak(alertHomyak);
        }

        var visitorInformation = new VisitorAdaptationProcessInformationDto()
        {
            SpecialistShortDto = visitor.SpecialistShortDtoNullable,
            SpecialistWorkPlaceShortDtoNullable = visitor.SpecialistWorkPlaceShortDtoNullable,
            StatusPresenceShortDtoNullable = visitor.StatusPresenceShortDtoNullable,
            DepartmentShortDto = visitor.DepartmentShortDtoNullable,
            ManagerId = visitor.ManagerId,
        };
        // The history entry stores the alert text as its payload and marks it as a WebAlert
        // message.
        var historyMassMailing = new CreateHistoryMassMailingDto
        {
            HistoryId = history.HistoryId,
            Payload = homyakWebAlert,
            MessageType = (int)MessageType.WebAlert,
        };

        //Актуализировать данные о статусе отправки сообщений
        await UpdateInformationDateAsync(historyMassMailing: historyMassMailing, notificationType: NotificationType.None,
            system: Common.Enums.MessageSourceSystem.Other, adaptationProcessVisitorDto: visitorInformation, isResponse: false);

        // Written whether or not an alert was actually sent.
        await UpdateDataDispatchRegistry(responseWebAlert, DispatchRegistryType.WebAlert, historyMassMailing.HistoryId,
            Common.Enums.MessageSourceSystem.Other, (int)SamplesForText.HomyakWebAlertEndOnboarding);

        // A failed send is only logged; cleanup and the removal result still follow.
        if (!responseWebAlert.IsSuccess)
        {
            logger.LogError("Error sending webAlert message to {conversation}", visitor.AlertLoginWhoWillAssingWebAlert);
        }

        // Passes default for both departure values of this specialist, after the sending has been
        // recorded.
        await UpdateDepartureTime(visitor.SpecialistId, default, default);
        logger.LogInformation("Completed send alert to homyak message");

        // Returns CardShouldRemove even when the alert failed or was skipped.
        return (int)SpecialisCardRemove.CardShouldRemove;
    }

    /// <summary>
    /// Отправляет WebAlert хомяку о том, что новичок ответил не по форме авторизации
    /// </summary>
    /// <param name="visitorLogin">Логин выходца</param>
    /// <param name="managerId">ID руководителя</param>
    /// <param name="cardUri">Ссылка на вкладку Перепрофилирования TeamPlus</param>
    /// <param name="historyId">Идентификатор истории адаптации специалиста</param>
    public async Task<int> SendNotificationHomyakAboutNotAnswerWithAuthForm(string visitorLogin, int managerId, string cardUri, int historyId)
    {
        // The environment gate is the method's only check; a login outside the environment yields
        // -1.
        if (!visitorLogin.ToLower().Contains(settingsService.EnviromentName?.ToLower() ?? "test"))
        {
            return -1;
        }

        // A login that passes the gate gets CardShouldRemove, and no message is sent.
        return (int)SpecialisCardRemove.CardShouldRemove;
    }
}
