using Common.Enums;
using Common.Interfaces;
using CALVIREL.Common.Extensions;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace Common.DTO
{
    /// <summary>
    /// Должности холдинга
    /// </summary>
    [Description("Должности холдинга")]
    public class HoldingPostDto : PipelineEntityDto, IContextSerializable, IHasName
    {
        /// <summary>
        /// Код
        /// </summary>
        [DisplayName("Код")]
        [Required(ErrorMessage = "Введите код")]
        public string? Code { get; set; }

        /// <summary>
        /// Должность
        /// </summary>
        [DisplayName("Название должности")]
        [Required(ErrorMessage = "Введите должность")]
        public string Name { get; set; } = string.Empty;

        /// <summary>
        /// Число адаптационных документов
        /// </summary>
        [DisplayName("Число адаптационных документов")]
        public int? AdaptationCount { get; set; }

        /// <summary>
        /// A settable string that is not derived from AdaptationCount, so a null count and a
        /// non-empty text can exist together unless the builder keeps them aligned.
        /// </summary>
        public string AdaptationCountToString { get; set; } = string.Empty;

        /// <summary>
        /// Приоритет "стройки"
        /// </summary>
        [DisplayName("Приоритет \"стройки\"")]
        public int PriorityPriority { get; set; }
        /// <summary>
        /// Приоритет "стройки"
        /// </summary>
        [DisplayName("Приоритет \"стройки\"")]
        public TicketPriorityDto? Priority { get; set; }
        /// <summary>
        /// Приоритет "стройки"
        /// </summary>
        [DisplayName("Приоритет \"стройки\"")]
        public string PriorityName { get; set; } = string.Empty;
        /// <summary>
        /// A plain string stored next to Priority and PriorityName; nothing here reads it from the
        /// Priority object.
        /// </summary>
        public string PriorityColorColorValue { get; set; } = string.Empty;

        /// <summary>
        /// The object and its flat name share one display label, so a grid or form can show either
        /// one under the same caption; the name is not taken from the object.
        /// </summary>
        [DisplayName("Slack канал для рекрутеров")]
        public SimpleDto? SlackChannel { get; set; }
        [DisplayName("Slack канал для рекрутеров")]
        public string SlackChannelName { get; set; } = string.Empty;

        [DisplayName("Ответственный за составление адаптации")]
        public EmployeeShortDto? ResponsibleForAdaptation { get; set; }
        [DisplayName("Ответственный за составление адаптации")]
        public string ResponsibleForAdaptationInitials { get; set; } = string.Empty;
        /// <summary>
        /// Has no DisplayName, so it is carried without a caption; it is not read from
        /// ResponsibleForAdaptation and can differ from that object's own id.
        /// </summary>
        public int? ResponsibleForAdaptationId { get; set; }
        /// <summary>
        /// Both card strings below carry the same caption as the responsible employee; the class
        /// never builds one from the other or from the id.
        /// </summary>
        [DisplayName("Ответственный за составление адаптации")]
        public string ResponsibleForAdaptationCardUrlLink { get; set; } = string.Empty;
        [DisplayName("Ответственный за составление адаптации")]
        public string ResponsibleForAdaptationCardUrl { get; set; } = string.Empty;

        [DisplayName("Slack канал для коммуникаций")]
        public SimpleDto? SlackChannelForCommunication { get; set; }

        /// <summary>
        /// The center is held twice, as a reference object and as its name string, and each is set
        /// on its own.
        /// </summary>
        [DisplayName("ЦФО")]
        public SimpleDto? FinancialResponsibilityCenter { get; set; }
        [DisplayName("ЦФО")]
        public string FinancialResponsibilityCenterName { get; set; } = string.Empty;

        /// <summary>
        /// The flat name for SlackChannelForCommunication above; it sits apart from its object and
        /// is not computed from it.
        /// </summary>
        [DisplayName("Slack канал для коммуникаций")]
        public string SlackChannelForCommunicationName { get; set; } = string.Empty;

        [DisplayName("Телефон отдела рекрутинга")]
        public string RecruitingPhoneNumber { get; set; } = string.Empty;

        [DisplayName("Число сотрудников")]
        public int? EmployeeCount { get; set; }
        /// <summary>
        /// A separate text form of EmployeeCount; a null count does not clear it.
        /// </summary>
        public string EmployeeCountToString { get; set; } = string.Empty;

        [DisplayName("Входит в подразделение")]
        public SimpleDto? Department { get; set; }

        [DisplayName("Вышестоящий руководитель")]
        public SimpleDto? Responsible { get; set; }
        [DisplayName("Вышестоящий руководитель")]
        public string ResponsibleCardUrlLink { get; set; } = string.Empty;
        [DisplayName("Вышестоящий руководитель")]
        public string ResponsibleCardUrl { get; set; } = string.Empty;

        [DisplayName("Должность вышестоящего руководителя")]
        public SimpleDto? ResponsiblePost { get; set; }
        [DisplayName("Должность вышестоящего руководителя")]
        public string ResponsiblePostName { get; set; } = string.Empty;
        [DisplayName("Должность вышестоящего руководителя")]
        public string ResponsiblePostEntityLink { get; set; } = string.Empty;

        [DisplayName("Наименование вакансии")]
        public string JobTitle { get; set; } = string.Empty;

        /// <summary>
        /// Both counts are nullable, so null (no value supplied) stays distinct from zero.
        /// </summary>
        [DisplayName("Число циклов")]
        public int? CountOfTicketCycles { get; set; }
        [DisplayName("Число шаблонов")]
        public int? CountOfTicketTemplates { get; set; }

        /// <summary>
        /// Shares the "Входит в подразделение" caption with Department, while DepartmentName below
        /// has its own caption; the two strings are independent.
        /// </summary>
        [DisplayName("Входит в подразделение")]
        public string DepartmentText { get; set; } = string.Empty;

        [DisplayName("Подразделение")]
        public string DepartmentName { get; set; } = string.Empty;
        /// <summary>
        /// Both department URL strings have no caption and are not computed from DepartmentId.
        /// </summary>
        public string DepartmentEntityUrl { get; set; } = string.Empty;
        public string DepartmentEntityLink { get; set; } = string.Empty;

        /// <summary>
        /// A nullable id kept beside Department; a null here says nothing about whether Department
        /// is null.
        /// </summary>
        public int? DepartmentId { get; set; }

        /// <summary>
        /// Starts as an empty collection, so callers can enumerate it without a null check unless
        /// something assigns null; the links string is kept separately.
        /// </summary>
        [DisplayName("Статистика должности")]
        public ICollection<SimpleDto> HoldingPostStatistics { get; set; } = [];
        [DisplayName("Статистика должности")]
        public string HoldingPostStatisticsLinks { get; set; } = string.Empty;

        /// <summary>
        /// Текстовое представление информации о посте организационной структуры
        /// </summary>
        public override string Text
        {
            // Builds the display text from Code and Name on every read; the result is not stored.
            get
            {
                // Only null counts as "no code"; any non-null Code, even one that holds only
                // spaces, takes the prefixed form below.
                if (Code is null)
                {
                    return Name;
                }

                // Code "A1" with Name "Cashier" gives "A1. Cashier"; with Code null the same post
                // gives "Cashier".
                return $"{Code}. {Name}";
            }
        }

        #region [-Вкладка Общее-]

        #region [-Тип кадрового мероприятия-]

        /// <summary>
        /// "Тип кадрового мероприятия" основной тип задачи
        /// </summary>
        [DisplayName("Основной тип задачи")]
        public TicketType? TicketType { get; set; }
        /// <summary>
        /// Settable, unlike the getter-only texts further down, so it does not follow TicketType by
        /// itself.
        /// </summary>
        [DisplayName("Основной тип задачи")]
        public string TicketTypeToString { get; set; } = string.Empty;

        #endregion [-Тип кадрового мероприятия-]

        #region [-Работник-]

        /// <summary>
        /// "Работник" возраст от
        /// </summary>
        [DisplayName("Возраст от")]
        [DisplayFormat(DataFormatString = "{0:n0}")]
        public int? AgeFrom { get; set; }

        /// <summary>
        /// "Работник" возраст до
        /// </summary>
        [DisplayName("Возраст до")]
        [DisplayFormat(DataFormatString = "{0:n0}")]
        public int? AgeTo { get; set; }

        #endregion [-Работник-]

        #region [-Опыт-]

        /// <summary>
        /// "Опыт" опыт от
        /// </summary>
        [DisplayName("Опыт от (лет)")]
        [DisplayFormat(DataFormatString = "{0:n0}")]
        public int? Experience { get; set; }

        #endregion [-Опыт-]

        /// <summary>
        /// "Условия работы" испытательный срок
        /// </summary>
        [DisplayName("Испытательный срок (дней)")]
        [DisplayFormat(DataFormatString = "{0:n0}")]
        public int? TrialPeriod { get; set; }

        /// <summary>
        /// Initialized to an empty list so that posts with no education requirement serialize an
        /// empty array rather than null.
        /// </summary>
        [DisplayName("Образование")]
        public List<HoldingPostEducationType> EducationTypes { get; set; } = [];
        [DisplayName("Образование")]
        public string EducationTypesToString { get; set; } = string.Empty;

        /// <summary>
        /// Start and end are both nullable; the combined MainSchedule string is not computed from
        /// them.
        /// </summary>
        [DisplayName("Рабочий график")]
        public DateTime? MainScheduleStart { get; set; }
        [DisplayName("Рабочий график")]
        public DateTime? MainScheduleEnd { get; set; }
        [DisplayName("Рабочий график")]
        public string MainSchedule { get; set; } = string.Empty;

        /// <summary>
        /// Starts as an empty list; CompanyOfficeToString is a separate settable text.
        /// </summary>
        [DisplayName("Место работы")]
        public List<SimpleDto> CompanyOffice { get; set; } = [];
        [DisplayName("Место работы")]
        public string CompanyOfficeToString { get; set; } = string.Empty; 

        [DisplayName("Может продавать доставку")]
        public bool CanSaleDelivery { get; set; }
        /// <summary>
        /// Getter-only and computed from CanSaleDelivery on each read, so it always matches the
        /// flag.
        /// </summary>
        [DisplayName("Может продавать доставку")]
        public string CanSaleDeliveryToString => CanSaleDelivery.ToRusString();

        [DisplayName("Заявка на подбор персонала")]
        public SimpleDto? ApplicationForRecruitment { get; set; }

        /// <summary>
        /// The post's department is a reference object with a separately settable BoardName.
        /// </summary>
        [DisplayName("Департамент")]
        public SimpleDto? Board { get; set; }
        [DisplayName("Департамент")]
        public string BoardName { get; set; } = string.Empty;

        /// <summary>
        /// Non-nullable, so a post without a value reads as 0; the "{0:n0}" format shows whole
        /// numbers with group separators, e.g. 15000 as "15,000" under an English culture.
        /// </summary>
        [DisplayName("Стоимость собеседования с должностью")]
        [DisplayFormat(DataFormatString = "{0:n0}")]
        public int CostConference { get; set; }
        /// <summary>
        /// Same rules as CostConference: non-nullable int, default 0, shown with group separators
        /// and no decimals.
        /// </summary>
        [DisplayName("Бюджет на рекрутинг")]
        [DisplayFormat(DataFormatString = "{0:n0}")]
        public int CostEmployeeOnPost { get; set; }

        /// <summary>
        /// Пол
        /// </summary>
        [DisplayName("Пол")]
        public GenderEnum Gender { get; set; }
        /// <summary>
        /// Пол
        /// </summary>
        [DisplayName("Пол")]
        public string GenderToString { get => Gender.GetLocalizedDescription()!; }


        /// <summary>
        /// Разрешен запуск WABA бота
        /// </summary>
        [DisplayName("Разрешен запуск WABA бота")]
        public bool IsWabaAllowed { get; set; }
        /// <summary>
        /// Computed from IsWabaAllowed on each read, so it cannot be set and never lags behind the
        /// flag.
        /// </summary>
        [DisplayName("Разрешен запуск WABA бота")]
        public string IsWabaAllowedToString { get => IsWabaAllowed.ToRusString(); }

        /// <summary>
        /// Автоматически покупать контакты при прохождении проходного балла
        /// </summary>
        [DisplayName("Автоматически покупать контакты при прохождении проходного балла")]
        public bool IsContactBuy { get; set; }

        /// <summary>
        /// Unlike the computed bool texts nearby, this one is settable and does not follow
        /// IsContactBuy, so the two can disagree.
        /// </summary>
        [DisplayName("Автоматически покупать контакты при прохождении проходного балла")]
        public string IsContactBuyToString { get; set; } = string.Empty;

        /// <summary>
        /// Тип сотрудника
        /// </summary>
        [DisplayName("Тип сотрудника")]
        public SimpleDto? TypeEmployee { get; set; }

        /// <summary>
        /// TypeEmployeeText and TypeEmployeeName share a caption; both are plain strings set apart
        /// from TypeEmployee.
        /// </summary>
        [DisplayName("Тип сотрудника")]
        public string TypeEmployeeText { get; set; } = string.Empty;
        [DisplayName("Тип сотрудника")]
        public string TypeEmployeeName { get; set; } = string.Empty;

        /// <summary>
        /// A free-form string with no validation attribute.
        /// </summary>
        [DisplayName("Направление учета")]
        public string AccountingDirection { get; set; } = string.Empty;

        /// <summary>
        /// Направление бизнеса тип сотрудника
        /// </summary>
        [DisplayName("Направление бизнеса")]
        public string TypeEmployeeBusinessLineName { get; set; } = string.Empty;

        /// <summary>
        /// Nullable id with no caption, kept beside TypeEmployee but not derived from it.
        /// </summary>
        public int? TypeEmployeeId { get; set; }

        /// <summary>
        /// Роль сотрудника (DTM-4679)
        /// </summary>
        [DisplayName("Роль сотрудника")]
        public SimpleDto? RoleEmployee { get; set; }
        /// <summary>
        /// The flat name for RoleEmployee, set on its own.
        /// </summary>
        [DisplayName("Роль сотрудника")]
        public string RoleEmployeeName { get; set; } = string.Empty;

        /// <summary>
        /// Формат должности
        /// </summary>
        [DisplayName("Формат должности")]
        public PostFormatDto? PostFormat { get; set; }
        /// <summary>
        /// The format's name, color string and id are three separate values; none is read from
        /// PostFormat here.
        /// </summary>
        [DisplayName("Формат должности")]
        public string PostFormatName { get; set; } = string.Empty;
        public string PostFormatColorColorValue { get; set; } = string.Empty;
        public int? PostFormatId { get; set; }

        /// <summary>
        /// Должность активна
        /// </summary>
        [DisplayName("Должность активна")]
        public bool PostIsActive { get; set; }

        /// <summary>
        /// Должность активна
        /// </summary>
        [DisplayName("Должность активна")]
        public string PostIsActiveString => PostIsActive.ToRusString();

        /// <summary>
        /// Обязательное заполнение трудозатрат в задачах
        /// </summary>
        [DisplayName("Обязательное заполнение трудозатрат в задачах")]
        public bool FillWorkTime { get; set; }

        /// <summary>
        /// Обязательное заполнение трудозатрат в задачах
        /// </summary>
        [DisplayName("Обязательное заполнение трудозатрат в задачах")]
        public string FillWorkTimeString => FillWorkTime.ToRusString();

        /// <summary>
        /// Статистика должности готова
        /// </summary>
        [DisplayName("Статистика должности готова")]
        public IsReadyEnum? ValuableReady { get; set; }
        /// <summary>
        /// The null-conditional returns empty text when ValuableReady is null, and the ?? also
        /// turns a null description into an empty string.
        /// </summary>
        [DisplayName("Статистика должности готова")]
        public string ValuableReadyString => ValuableReady?.GetLocalizedDescription() ?? string.Empty;

        /// <summary>
        /// Адаптация готова
        /// </summary>
        [DisplayName("Адаптация готова")]
        public IsReadyEnum? AdaptationReady { get; set; }

        /// <summary>
        /// Система оплаты труда
        /// </summary>
        [DisplayName("Система оплаты труда")]
        public RemunerationSystem? RemunerationSystem { get; set; }
        /// <summary>
        /// Same pattern: a null RemunerationSystem or a null description both give an empty string.
        /// </summary>
        [DisplayName("Система оплаты труда")]
        public string RemunerationSystemToString => RemunerationSystem?.GetLocalizedDescription() ?? string.Empty;

        /// <summary>
        /// Belongs with AdaptationReady above; empty when that value is null.
        /// </summary>
        [DisplayName("Адаптация готова")]
        public string AdaptationReadyString => AdaptationReady?.GetLocalizedDescription() ?? string.Empty;

        /// <summary>
        /// Создал
        /// </summary>
        [DisplayName("Создал")]
        public string CreatedByInitials { get; set; } = string.Empty;
        /// <summary>
        /// Создал
        /// </summary>
        [DisplayName("Создал")]
        public string CreatedByCardUrlLink { get; set; } = string.Empty;
        /// <summary>
        /// Создал
        /// </summary>
        public int? CreatedById { get; set; }

        /// <summary>
        /// Дата создания
        /// </summary>
        [DisplayName("Дата создания")]
        [DisplayFormat(DataFormatString = "{0:dd.MM.yyyy}")] 
        public DateTime CreatedOn { get; set; }

        #endregion [-Вкладка Общее-]

        /// <summary>
        /// The structure owner is held as a reference object plus initials, card strings and an id,
        /// each set on its own.
        /// </summary>
        [DisplayName("Чья структура")]
        public SimpleDto? OwnerStructure { get; set; }

        [DisplayName("Чья структура")]
        public string OwnerStructureInitials { get; set; } = string.Empty;
        [DisplayName("Чья структура")]
        public string OwnerStructureCardUrlLink { get; set; } = string.Empty;
        /// <summary>
        /// Unlike the other ids, this one is not nullable, so an unset owner reads as 0, not null.
        /// </summary>
        public int OwnerStructureId { get; set; }
        [DisplayName("Чья структура")]
        public string OwnerStructureCardUrl { get; set; } = string.Empty;

        /// <summary>
        /// % от фонда оплаты труда
        /// </summary>
        [DisplayName("%ФОТ")]
        public double? PercentageOfFot { get; set; }

        /// <summary>
        /// Расположение в орг. структуре
        /// </summary>
        [DisplayName("Расположение в орг. структуре")]
        public bool? OrgChartChildLocation { get; set; }

        /// <summary>
        /// Запрашивать отзывы в мобильном приложении
        /// </summary>
        [DisplayName("Запрашивать отзывы в мобильном приложении")]
        public virtual bool RequestReviewInMobile { get; set; }
        /// <summary>
        /// Has no caption and reads the virtual RequestReviewInMobile, so a derived class that
        /// overrides that property also changes this text.
        /// </summary>
        public string RequestReviewInMobileToString => RequestReviewInMobile.ToRusString();

        /// <summary>
        /// Число штатных единиц
        /// </summary>
        [DisplayName("Штатных единиц")]
        public int StaffUnits { get; set; }

        /// <summary>
        /// Штатные единицы - дата начала действия
        /// </summary>
        [DisplayName("Дата действия")]
        [DisplayFormat(DataFormatString = "{0:dd.MM.yyyy}")]
        public DateTime? StaffUnitsBeginningDate { get; set; }

        /// <summary>
        /// DTM-6658 Найм завершен
        /// </summary>
        [DisplayName("Найм завершен")]
        public HiringCompleted? HiringCompleted { get; set; }

        /// <summary>
        /// DTM-6658 Найм завершен
        /// </summary>
        [DisplayName("Найм завершен")]
        public string HiringCompletedToString => HiringCompleted?.GetLocalizedDescription() ?? string.Empty;

        /// <summary>
        /// Maps the nullable layout flag to text: false gives "Горизонтально", true gives
        /// "Вертикально", and null (no layout chosen) gives an empty string.
        /// </summary>
        public string OrgChartChildLocationString => OrgChartChildLocation switch
        {
            false => "Горизонтально",
            true => "Вертикально",
            _ => string.Empty,
        };

        /// <summary>
        /// Each notification flag below has a getter-only text twin computed from it on each read.
        /// </summary>
        [DisplayName("Уведомление о плане")]
        public bool PlanNotifications { get; set; }
        [DisplayName("Уведомление о плане")]
        public string PlanNotificationsToString => PlanNotifications.ToRusString();

        [DisplayName("Уведомление о факте")]
        public bool FactNotifications { get; set; }
        [DisplayName("Уведомление о факте")]
        public string FactNotificationsToString => FactNotifications.ToRusString();

        /// <summary>
        /// A plain string; nothing in the class limits which methods it may name.
        /// </summary>
        [DisplayName("Метод расчета")]
        public string CalculationMethod { get; set; } = string.Empty;

        /// <summary>
        /// Static, so callers get the context without an instance; it returns the shared Default
        /// instance of HoldingPostContext, a JsonSerializerContext whose metadata is then used to
        /// serialize and deserialize this DTO.
        /// </summary>
        public static JsonSerializerContext GetContext()
        {
            return HoldingPostContext.Default;
        }

    }
}
