/*
 * Short client record that adds city and office manager links; its Text shows the combined name,
 * city and region line.
 */
using System.Text.Json.Serialization;
namespace Common.DTO;

public class ClientShortDto : ClientShortBaseDto, Common.Interfaces.IContextSerializable
{
    public override string Text => NameWithCityAndRegion ?? string.Empty;
    /// <summary>
    /// Клиент (№1, Мурманск, Мурманская обл.)
    /// </summary>
    public string? NameWithCityAndRegion { get; set; }
    public int? OfficeManagerId { get; set; }
    public int? CityId { get; set; }
    public string? CityCityWithRegion { get; set; }
    /// <summary>
    /// Hides the base static GetContext, so calls made through ClientShortDto get this type's
    /// context.
    /// </summary>
    public static JsonSerializerContext GetContext() => DTO.ClientShortContext.Default;
}
