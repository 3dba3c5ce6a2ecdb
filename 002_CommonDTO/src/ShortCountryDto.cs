using Common.Enums;
using Common.Interfaces;
using CALVIREL.Common.Extensions;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace Common.DTO
{
    /// <summary>
    /// The description is the class's display label, and the DisplayName attributes label the
    /// fields on editing screens; the Required and StringLength attributes are checked by
    /// DataAnnotations validation, so Alpha2 and Alpha3 must be non-empty and at most 2 and 3
    /// characters.
    /// </summary>
    [Description("Страны")]
    public class ShortCountryDto : PipelineEntityDto, IContextSerializable, IHasName
    {
        /// <summary>
        /// Альфа2-код страны  
        /// </summary>
        [DisplayName("Альфа2")]
        [Required(ErrorMessage = "Заполните поле Альфа2")]
        [StringLength(2, ErrorMessage = "Максимальная длина 2 символа")]
        public string Alpha2 { get; set; }

        /// <summary>
        /// Альфа3-код страны  
        /// </summary>
        [DisplayName("Альфа3")]
        [Required(ErrorMessage = "Заполните поле Альфа3")]
        [StringLength(3, ErrorMessage = "Максимальная длина 3 символа")]
        public string Alpha3 { get; set; }

        /// <summary>
        /// Валюта по умолчанию
        /// </summary>
        [DisplayName("Валюта по умолчанию")]
        public SimpleDto DefaultCurrency { get; set; }

        /// <summary>
        /// Наименование страны
        /// </summary>
        [DisplayName("Страна")]
        [Required(ErrorMessage = "Заполните поле Страна")]
        public string Name { get; set; } = string.Empty;

        /// <summary>
        /// Валюты
        /// </summary>
        [DisplayName("Используемые валюты")]
        public List<SimpleDto> Currencies { get; set; } = new();

        /// <summary>
        /// Население
        /// </summary>
        [DisplayName("Население")]
        [DisplayFormat(DataFormatString = "{0:n0}")]
        public long Population { get; set; }

        /// <summary>
        /// Валюта по умолчанию название
        /// </summary>
        [DisplayName("Валюта по умолчанию")]
        public string DefaultCurrencyName { get; set; }

        /// <summary>
        /// Страна требует заполнения реквизитов
        /// </summary>
        public ICollection<LegalEntityField> LegalEntityFields { get; set; } = new List<LegalEntityField>();

        /// <summary>
        /// Страна требует заполенния реквизитов текстом
        /// </summary>
        public string LegalEntityFieldsToString => LegalEntityFields.JoinWith(" ");

        /// <summary>
        /// Маска для БИКа
        /// </summary>
        public string BicMask { get; set; }

        /// <summary>
        /// Требуется ли корсчет
        /// </summary>
        public bool NeedCorrespondentAccount { get; set; }

        /// <summary>
        /// Маска для корсчета
        /// </summary>
        public string CorrespondentAccountMask { get; set; }

        /// <summary>
        /// Static, so callers can pick the serializer context from the type without an instance.
        /// </summary>
        public static JsonSerializerContext GetContext()
        {
            // Returns the source-generated System.Text.Json metadata for this type, so
            // serialization goes through ShortCountryContext.Default instead of reflection; a
            // property added here reaches JSON only once that context knows the type.
            return ShortCountryContext.Default;
        }
    }
}
