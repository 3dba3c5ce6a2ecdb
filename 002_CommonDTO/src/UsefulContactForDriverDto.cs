#region using

using Common.Enums;
using Common.Helpers;
using Common.Interfaces;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

#endregion using

namespace Common.DTO
{
    /// <summary>
    /// Полезные контакты для водителей
    /// </summary>
    [Description("Полезные контакты для водителей")]
    public class UsefulContactForDriverDto : SimpleDto, IContextSerializable
    {
        #region Properties

        /// <summary>
        /// Название
        /// </summary>
        [DisplayName("Название")]
        public override string Name { get; set; } = string.Empty;

        /// <summary>
        /// По каким вопросам обращаться?
        /// </summary>
        [DisplayName("По каким вопросам обращаться?")]
        public string QuestionsToContact { get; set; } = string.Empty;

        /// <summary>
        /// Адрес
        /// </summary>
        [DisplayName("Адрес")]
        public string Address { get; set; } = string.Empty;

        /// <summary>
        /// Телефон
        /// </summary>
        [DisplayName("Телефон")]
        public string Phone { get; set; } = string.Empty;

        /// <summary>
        /// Комментарий
        /// </summary>
        [DisplayName("Комментарий")]
        public string Comment { get; set; } = string.Empty;

        /// <summary>
        /// Создал
        /// </summary>
        [DisplayName("Создал")]
        public string CreatedByCardUrlLink { get; set; } = string.Empty;

        /// <summary>
        /// Тип
        /// </summary>
        [DisplayName("Тип контакта")]
        public UsefulContactForDriverType? Type { get; set; }

        /// <summary>
        /// Широта
        /// </summary>
        public double Latitude { get; set; }

        /// <summary>
        /// Долгота
        /// </summary>
        public double Longitude { get; set; }

        /// <summary>
        /// Ссылка на карту
        /// </summary>
        [DisplayName("Карта")]
        public string MapLink => MapsHelper.GetLinkCoordinates(Longitude, Latitude);

        /// <summary>
        /// Тип
        /// </summary>
        [DisplayName("Тип контакта")]
        public string TypeToString { get; set; } = string.Empty;

        /// <summary>
        /// Дата создания
        /// </summary>
        [DisplayName("Дата создания")]
        [DisplayFormat(DataFormatString = "{0:dd.MM.yyyy}")]
        public DateTime CreatedOn { get; set; }

        #endregion Properties

        #region Methods
        /// <summary>
        /// Получить контекст
        /// </summary>
        /// <returns></returns>
        public static JsonSerializerContext GetContext() => UsefulContactForDriverContext.Default;
        #endregion Methods
    }
}
