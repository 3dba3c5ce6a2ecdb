/*
 * Contact-information data object that holds the contact text, the chosen contact method and
 * creation details. It derives an enum contact type and a localized method label from the chosen
 * method, and exposes a JSON serializer context for serialization.
 */
using Common.Enums;
using Common.Interfaces;
using CALVIREL.Common.Extensions;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;
using CommonEnums = Common.Enums;

namespace Common.DTO;

public class BaseContactInfoDto : BaseDto, IContextSerializable
{
    public int? ContactEntityId { get; set; }

    public string ContactEntityName { get; set; }

    public string ContactEntityEntityLink { get; set; }

    [DisplayName("Контактные данные")]
    [Required(ErrorMessage = "Укажите контактные данные")]
    public string ContactData { get; set; }

    [DisplayName("Способы связи")]
    [Required(ErrorMessage = "Выберите cпособ связи")]
    public ContactInfoTypeDto ContactInfoType { get; set; }

    /// <summary>
    /// Casts the chosen method's numeric Id directly to the enum, so method Ids must match
    /// ContactType values; with no method chosen the result is None.
    /// </summary>
    public ContactType ContactType => ContactInfoType == null ? ContactType.None : (ContactType)ContactInfoType.Id;

    [DisplayName("Способы связи")]
    public string ContactInfoTypeToString => ContactInfoType?.Type.GetLocalizedDescription() ?? string.Empty;

    public string ContactGoodView { get; set; }

    [DisplayName("Дата создания")]
    [DisplayFormat(DataFormatString = "{0:dd.MM.yyyy}")]
    public DateTime CreatedOn { get; set; }

    [DisplayName("Добавочный номер")]
    public string AdditionalData { get; set; } = string.Empty;

    [DisplayName("Создал")]
    public string CreatedByCardUrlLink { get; set; } = string.Empty;

    #region Serialization
    /// <summary>
    /// Returns the shared default instance of BaseContactInfoContext.
    /// </summary>
    public static JsonSerializerContext GetContext()
    {
        return BaseContactInfoContext.Default;
    }
    #endregion Serialization
}


#pragma warning restore S101 // Types should be named in PascalCase
