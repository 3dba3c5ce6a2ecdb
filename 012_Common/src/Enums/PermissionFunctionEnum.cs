namespace Common.Enums
{
    /// <summary>
    /// Кастомные функции разрешений.
    /// </summary>
    public enum PermissionFunctionEnum
    {
        /// <summary>
        /// Разрешена смена конечного срока в заявках на подборы ТС
        /// </summary>
        ChangeDeadlineInCalculationRequest = 1,

        /// <summary>
        /// Разрешает создать счёт для клиента
        /// </summary>
        CreateInvoiceForClient = 2,
        /// <summary>
        /// Разрешена смена ответственного лица в контрактах
        /// </summary>
        ChangeResponsibleInContract = 3,
        /// <summary>
        /// Разрешнена смена распределенности заявок
        /// </summary>
        ChangeLeadDistribution = 4,

        /// <summary>
        /// Разрешает смену премии в заказе
        /// </summary>
        CanChangeOrderBonus = 5,

        /// <summary>
        /// Разрешить адаптировать любой период при фильтрации 
        /// </summary>
        AllowAllPeriodFiltering = 6,

        /// <summary>
        /// Разрешает выставлять признак "не выезжал на работу по..."
        /// </summary>
        CanBlockEmployeeAttendance = 7,

        /// <summary>
        /// Разрешено менять дату окончания (Дата конкурса) 
        /// </summary>
        CanEditTenderDeadline = 8,

        /// <summary>
        /// Number 9 is skipped in this enum, so 10 follows 8 directly. These values are stored and
        /// compared as integers, so never renumber or reuse a gap.
        /// </summary>
        CanEditCashless = 10,

        /// <summary>
        /// Разрешен удаление неоплаченных ПДДС
        /// </summary>
        AllowsDeletionOfUnpaidPdds = 11,

        /// <summary>
        /// Разрешает изменение произведенных расходов в заказе
        /// </summary>
        AllowEditOrderExpendMoney = 16,

        /// <summary>
        /// Разрешает редактирование баллансов
        /// </summary>
        AllowsBalanceEditing = 17,

        /// <summary>
        /// Менять рейтинг клиента на активную сделки
        /// </summary>
        CanChangeRatingClient = 18,

        /// <summary>
        /// Разрешает редактировать плановую дату подписи акта.
        /// </summary>
        CanChangeActPlannedSignDate = 20,

        /// <summary>
        /// Может выставлять признак "Плата на р/с"
        /// </summary>
        CanChangeInvoiceBankPayment = 21,

        /// <summary>
        /// Разрешает смену значения поля "Согласованные с клиентом" у тендера
        /// </summary>
        CanChangeApprovedTender = 22,

        /// <summary>
        /// Разрешает редактировать конкурсы не смотря на их статус 
        /// </summary>
        AdminTender = 23,

        /// <summary>
        /// Разрешает редактировать статус потребности
        /// </summary>
        CanEditCLientNeedPipelineStatus = 24,

        /// <summary>
        /// Разрешает редактировать поле маршрут с детализацией на странице по ссылку "Конкурсы и договора".
        /// </summary>
        AllowsLinkstoExternalSiteEditing = 25,

        /// <summary>
        /// Разрешает самостоятельно проставлять оценку
        /// </summary>
        CanMakeIndependentAssessment = 26,

        /// <summary>
        /// Может редактировать ставки калькулятора
        /// </summary>
        CanEditCalculatorRates = 27,

        /// <summary>
        /// Разрешает проверку и выгрузку в excel ставок калькулятора
        /// </summary>
        CanApproveCalculatorRates = 28,

        /// <summary>
        /// Разрешает выставлять счета с формой оплаты наличными (ОСНО)
        /// </summary>
        AllowCreateInvoicesOSNO = 29,

        /// <summary>
        /// Разрешает выполнять массовые изменения ПО СДЕЛКАМ (ТЕНДЕРЫ/КОНТРАКТЫ)
        /// </summary>
        CanMakeMassEditsOfDeals = 30,

        /// <summary>
        /// Разрешает создавать сущности, по юр.лицу, отличному от действующих. В меню "Наше юр.лицо (не в работе)"
        /// </summary>
        CanCreateEntitiesWithOurNotWorkingLegalEntity = 31,

        /// <summary>
        /// Разрешает выполнять массовые изменения по ЗП подборе (обратная связь, лучший вариант, причины отказа, даты отправки форм)
        /// </summary>
        CanMakeMassEditsOfCalculationRequests = 32,

        /// <summary>
        /// Разрешает массово создавать сделки
        /// </summary>
        CanMassCreateDeals = 33,

        /// <summary>
        /// Разрешенно редактировать разрешения сотрудников
        /// </summary>
        CanEditEmployeePermissions = 36,
        /// <summary>
        /// Разрешенно редактировать пароль сотрудника
        /// </summary>
        CanEditEmployeePassword = 37,
        /// <summary>
        /// Разрешенно редактировать сотрудника
        /// </summary>
        CanEditEmployee = 38,

        /// <summary>
        /// Разрешает редактировать ответственного лица в Актах и счетах
        /// </summary>
        AllowEditResponsibleInActsAndInvoices = 39,

        /// <summary>
        /// Разрешает редактировать группу зон отказов
        /// </summary>
        CanEditIncidentAreaGroup = 40,

        /// <summary>
        /// Разрешает менять назначенные премии
        /// </summary>
        CanChangePaidBonuses = 41,

        /// <summary>
        /// Разрешает изменять поле ЛМС
        /// </summary>
        CanChangeLms = 42,

        /// <summary>
        /// Разрешает редактировать ремонт
        /// </summary>
        CanEditRepair = 43,

        /// <summary>
        /// Разрешает редактировать ТС, используемое в расчёте
        /// </summary>
        CanEditVehicleInCalculation = 44,

        /// <summary>
        /// Разрешает просматривать документы во вкладке «Документы» профиля сотрудника и на портале в мобильном приложении 
        /// </summary>
        MobileAppShowDocuments = 45,

        /// <summary>
        /// Разрешает просматривать полезные контакты во вкладке «Полезные контакты» профиля сотрудника и на портале в мобильном приложении 
        /// </summary>
        MobileAppShowContacts = 46,

        /// <summary>
        /// Разрешает устранять неисправности 
        /// </summary>
        CanFixFailures = 47,

        /// <summary>
        /// Разрешает всегда отправлять уведомления об открытии/закрытии неисправностей и ремонтов 
        /// </summary>
        MobileAppFailureNotify = 48,

        /// <summary>
        /// Разрешает заводить неисправности/ремонты от имени любого сотрудника 
        /// </summary>
        CanLogAnyEmployee = 49,

        /// <summary>
        /// Разрешает просматривать ТС, находящиеся в производстве в мобильном приложении 
        /// </summary>
        MobileAppShowProductionVehicles = 50,

        /// <summary>
        /// Разрешает просматривать суммы штрафов/сумму выплат во вкладке «Финансы» профиля сотрудника и на портале в мобильном приложении 
        /// </summary>
        MobileAppShowFinances = 51,

        /// <summary>
        /// Разрешает оставлять фразу «По устному распоряжению» в логгинге неисправностей в любое время суток 
        /// </summary>
        MobileAppSignAsOther = 52,

        /// <summary>
        /// Разрешает просматривать все неисправности и всю статистику по неисправностям   
        /// </summary>
        MobileAppShowAllFailures = 53,

        /// <summary>
        /// Разрешает просматривать заработную плату 
        /// </summary>
        MobileAppShowSalary = 54,

        /// <summary>
        /// Разрешает просматривать отчёт за день в мобильном приложении 
        /// </summary>
        MobileAppShowReportDay = 55,

        /// <summary>
        /// Разрешает просматривать билеты в мобильном приложении 
        /// </summary>
        MobileAppShowTickets = 56,

        /// <summary>
        /// Разрешает просматривать штрафы в мобильном приложении 
        /// </summary>
        MobileAppShowFines = 57,

        /// <summary>
        /// Разрешает редактировать данные из Глонассов
        /// </summary>
        AllowEditGlonassData = 58,

        /// <summary>
        /// Разрешает вносить изменения в план готовности ТС в прошлом
        /// </summary>
        AllowEditTransportReadinessPlanInPast = 59,

        /// <summary>
        /// Like every member here, the explicit number is the stored identity. Gaps such as 67,
        /// 70-71 and 73 must stay unused, or old records would silently take on a different
        /// meaning.
        /// </summary>
        AllowEditTransportFailureApprovedStarredFields = 60,

        /// <summary>
        /// Разрешает формировать эл путевые 
        /// </summary>
        CanFormEpl = 61,

        /// <summary>
        /// Разрешает подписывать эл путевые для механиков 
        /// </summary>
        CanSignEplForMechanic = 62,

        /// <summary>
        /// Разрешает просматривать ТС, находящиеся в производстве в мобильном приложении для водителей
        /// </summary>
        MobileAppShowProductionVehiclesToDrivers = 63,

        /// <summary>
        /// Разрешает просматривать Осмотры ТС в мобильном приложении
        /// </summary>
        MobileAppShowTransportInspection = 64,

        /// <summary>
        /// Разрешает просматривать заработную плату по выполненным поездкам 
        /// </summary>
        MobileAppShowSalaryByRides = 65,

        /// <summary>
        /// Разрешает редактировать статус п.л.
        /// </summary>
        AllowEditWayBillPipelineStatus = 66,

        /// <summary>
        /// Разрешает редактировать топливо в поездках.
        /// </summary>
        AllowEditRidesWithFuel = 68,

        /// <summary>
        /// Разрешает редактировать номер фин. акта.
        /// </summary>
        AllowEditFinActNumber = 69,

        /// <summary>
        /// Разрешает удалять визит в Area.
        /// </summary>
        AllowToDeleteRepairAreaVisit = 72,

        /// <summary>
        /// Разрешает менять начисленные премии
        /// </summary>
        CanChangeBonuses = 74,

        /// <summary>
        /// Разрешает массово менять ответственных лидов
        /// </summary>
        CanMassChangeResponsibleLead = 75,

        /// <summary>
        /// Разрешает указать в платежке сумму без подтверждения со стороны заказчиков счетов контрагента
        /// </summary>
        AllowsToSpecifyAmountWithoutConfirmationBeforePayment = 76,

        /// <summary>
        /// Разрешает вносить изменения в грид со сведениями по договору, во вкладке публичный реестр.
        /// </summary>
        AllowsToChangeGridOnGuidePage = 77,

        /// <summary>
        /// Разрешает вносить изменения в поле «ОХРАНЯЕТСЯ В КАЖДЫЙ ДЕНЬ В ПЕРИОД С» на странице учета займов.
        /// </summary>
        AllowsToChangeComboboxValueOnAccounChangingPage = 78,

        /// <summary>
        /// Разрешает утверждать файлы
        /// </summary>
        AllowsApprovingFiles = 79,

        /// <summary>
        /// Разрешает создавать заявку, при создании лида
        /// </summary>
        AllowCreateTicketsOnCreateLeads = 80,

        /// <summary>
        /// Разрешает подтверждать превышение лимита по ФРС в счетах
        /// </summary>
        CanApproveExpenseFrcOverLimit = 81,

        /// <summary>
        /// Разрешает обрабатывать массово заявки в оперативной работе
        /// </summary>
        CanMassChangeQuickTickets = 82,

        /// <summary>
        /// Разрешает удаление зарплаты водителя
        /// </summary>
        CanDeleteDriverSalary = 83,

        /// <summary>
        /// Разрешает открывать шлагбаум МП 2.0
        /// </summary>
        MobileAppCanOpenBarrier = 84,

        /// <summary>
        /// Разрешает удалять статьи затрат в заявках
        /// </summary>
        AllowDeleteTicketCosts = 89,
        /// <summary>
        /// Разрешает открывать услугу "Подарки к 8 марта" в МП 2.0
        /// </summary>
        MobileAppOpenBarrier8March = 90,
        /// <summary>
        /// Разрешает доступ к управления транзакциями 1С:Бухгалтерия
        /// </summary>
        ControllerTransactionsManagementAccounting = 91,

        /// <summary>
        /// Разрешает редактировать сегмент и портфель выпадающую на странице карточки клиента
        /// </summary>
        CanEditClientSegmentAndPortfolio = 92,
        /// <summary>
        /// Разрешает редактирование плана явки сотрудников
        /// </summary>
        CanEditEmployeeAttendancePlan = 93,
        /// <summary>
        /// Разрешает редактировать поле Разрешен создавать счет пост-очно на странице Заказывается/Отменен 
        /// </summary>
        AllowEditPostAllowedToCreateClientInvoice = 96,

        /// <summary>
        /// Разрешает просматривать действия таймера контроля поездок
        /// </summary>
        AllowToControlRides = 97,

        /// <summary>
        /// Разрешает изменять ответственного лица
        /// </summary>
        AllowToChangeTheResponsiblePerson = 98,

        /// <summary>
        /// Разрешает редактировать заявку (CAM лида)
        /// </summary>
        AllowEditLeadCAM = 99,

        /// <summary>
        /// Разрешает редактировать черный список почт
        /// </summary>
        AllowToEditEmailBlackList = 100,

        /// <summary>
        /// Разрешает редактировать поездки под постановочные заказы.
        /// </summary>
        AllowEditRidesInConstOrders = 101,

        /// <summary>
        /// Values jump from 102 to 107. A new member has to take an unused number, not the next one
        /// after an existing member.
        /// </summary>
        AllowChangeActDate = 102,

        /// <summary>
        /// Value 107 must stay fixed, because any saved grant refers to it by number.
        /// </summary>
        CanAccessWabaMesseneger = 107,

        /// <summary>
        /// Разрешает редактировать банковскую оплату клиента в счетах контрагента.
        /// </summary>
        CanChangeBankPaymentStatus = 108,

        /// <summary>
        /// Разрешает вносить изменения в способ языкового интерфейса для сотрудника на странице карточки сотрудника.
        /// </summary>
        CanSwitchLanguage = 109,

        /// <summary>
        /// Разрешает менять собственность ТС
        /// </summary>
        CanChangeTransportOwnership = 110,
    }
}
