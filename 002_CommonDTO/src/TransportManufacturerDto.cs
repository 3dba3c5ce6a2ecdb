/*
 * Describes a transport manufacturer with a required country, creation date and creator link,
 * derives a display name from name and country, and exposes the type's JSON serializer context
 * statically.
 */
using Common.DTO.Attributes;
using Common.Interfaces;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace Common.DTO;

[Description("Производители ТС")]
public class TransportManufacturerDto : SimpleDto, IContextSerializable
{
   [DisplayName("Страна")]
   [Required(ErrorMessage = "Укажите страну")]
   public ShortCountryDto Country { get; set; }

   [TimeZoneApply]
   [DisplayName("Дата создания")]
   [DisplayFormat(DataFormatString = "{0:dd.MM.yyyy}")]
   public DateTime CreatedOn { get; set; }

   [DisplayName("Страна")]
   public string? CountryName { get; set; }

   public string NameWithCountry
   {
      get
      {
         // Null Country yields no suffix; Name "X" with country "Y" gives "X (Y)".
         string country = Country == null ? string.Empty : $" ({Country.Name})";
         return $"{Name}{country}";
      }
   }

   [DisplayName("Создал")]
   public string CreatedByCardUrlLink { get; set; } = string.Empty;

   /// <summary>
   /// Returns the shared Default instance rather than building a context.
   /// </summary>
   public static JsonSerializerContext GetContext() =>
       Common.DTO.TransportManufacturerContext.Default;
}
