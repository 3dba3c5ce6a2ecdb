/*
 * Describes a vehicle fault subcategory as a data transfer object whose display names and
 * validation rules drive forms, and supplies its own System.Text.Json serializer context through a
 * static accessor.
 */
using Common.DTO;
using Common.DTO.Attributes;
using Common.Enums;
using Common.Interfaces;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Common.DTO {     
    [Description("Подкатегория неисправности ТС")]      
    public class FaultTypeDto : SimpleDto, IContextSerializable
	{
        /// <summary>
        /// Name is overridden to attach its own validation message; it starts empty, which Required
        /// rejects by default.
        /// </summary>
        [DisplayName(displayName: "Подкатегория неисправности ТС"), Required(ErrorMessage = "Введите подкатегорию неисправности ТС")]
        public override string Name { get; set; } = string.Empty;

        /// <summary>
        /// Required fails only when no category object is set; the object's contents are not
        /// checked.
        /// </summary>
        [DisplayName(displayName: "Категория неисправности ТС"), Required(ErrorMessage = "Выберите категорию неисправности ТС")]
        public SimpleDto FaultCategory { get; set; }

        [DisplayName(displayName: "Категория неисправности ТС")]
        public string FaultcategoryName { get; set; }

        [DisplayName(displayName: "Тип документов ТС")]
        public TransportDocumentType? DocumentType { get; set; }

        [DisplayName(displayName: "Тип документов ТС")]
        public string DocumentTypeToString { get; set; } = string.Empty;

		[DisplayName(displayName: "Ответственный по умолчанию")]
		public SimpleDto DefaultResponsible { get; set; }

		[DisplayName("Ответственный по умолчанию")]
		public string DefaultResponsibleCardUrlLink { get; set; } = string.Empty;

        /// <summary>
        /// The display format keeps only day, month and four-digit year, dropping the time of day.
        /// </summary>
        [DisplayFormat(DataFormatString = "{0:dd.MM.yyyy}"), DisplayName("Дата создания"),TimeZoneApply]
        public DateTime CreatedOn { get; set; }

        [DisplayName("Создал")]
        public string CreatedByCardUrlLink { get; set; } = string.Empty;

        /// <summary>
        /// Returns the shared Default instance of FaultTypeContext for serializing this type.
        /// </summary>
        public static System.Text.Json.Serialization.JsonSerializerContext GetContext() => FaultTypeContext.Default;
	}
}
