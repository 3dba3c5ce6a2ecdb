/*
 * Data transfer object for a question put to employees, holding its text, display order, category
 * and creator. Validation attributes require the text, a category and an order index of at least
 * 1. Read-only properties derive a localized category label and the creator's link, and GetContext
 * supplies the JSON serializer context.
 */
using Common.Enums;
using Common.Interfaces;
using CALVIREL.Common.Extensions;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace Common.DTO
{
    /// <summary>
    /// Вопросы
    /// </summary>   
    [Description("Вопросы сотрудникам")]
    public class EmployeeQuestionDto : BaseDto, IContextSerializable
    {
        /// <summary>
        /// Наименование
        /// </summary>
        [DisplayName("Наименование")]
        [Required(ErrorMessage = "Введите вопрос")]
        public virtual string Name { get; set; }

        /// <summary>
        /// Порядок отображения (сортировка)
        /// </summary>
        [DisplayName("Порядок отображения")]
        [Range(1, int.MaxValue)]
        [Required(ErrorMessage = "Введите порядок сортировки")]
        public virtual int? OrderIndex { get; set; }

        /// <summary>
        /// Категория
        /// </summary>
        [DisplayName("Категория")]
        [Required(ErrorMessage = "Выберите категорию")]
        public QuestionCategory Category { get; set; }

        /// <summary>
        /// Категория (строка)
        /// </summary>
        [DisplayName("Категория")]
        public string CategoryString
        {
            // Computed on each read from Category, so it always matches the current enum value.
            get { return Category.GetLocalizedDescription(); }
        }

        /// <summary>
        /// Дата создания
        /// </summary>
        [DisplayName("Дата создания")]
        [DisplayFormat(DataFormatString = "{0:dd.MM.yyyy}")]
        public DateTime CreatedOn { get; set; }

        /// <summary>
        /// Создатель
        /// </summary>
        [DisplayName("Создал")]
        public SimpleDto CreatedBy { get; set; }
        /// <summary>
        /// Stored separately from CreatedBy and set on its own; nothing in this class keeps the two
        /// in step.
        /// </summary>
        [DisplayName("Создал")]
        public string CreatedByName { get; set; }
        /// <summary>
        /// Yields null instead of throwing when CreatedBy is unset.
        /// </summary>
        [DisplayName("Создал")]
        public string CreatedByEntityLink => this.CreatedBy?.EntityLink;

        /// <summary>
        /// Static, so the context can be obtained from the type without an instance.
        /// </summary>
        public static JsonSerializerContext GetContext()
        {
            return EmployeeScoreContext.Default;
        }
    }
}
