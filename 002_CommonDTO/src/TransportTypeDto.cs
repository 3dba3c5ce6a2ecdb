/*
 * Describes a transport type as a SimpleDto with a required ordering number, and supplies
 * TransportTypeContext as its generated JSON serializer context.
 */
using System.ComponentModel;
using Common.Interfaces;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace Common.DTO;

[Description("Типы ТС")]
public class TransportTypeDto : SimpleDto, IContextSerializable
{
    /// <summary>
    /// Nullable, so an omitted value stays null and fails Required rather than silently becoming
    /// zero.
    /// </summary>
    [DisplayName("Очередность")]
    [Required(ErrorMessage = "Введите очередность")]
    public int? SequenceNumber { get; set; }
    
    public static JsonSerializerContext GetContext() => TransportTypeContext.Default;
}
