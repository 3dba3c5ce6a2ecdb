using System.Text.Json.Serialization;
using Common.Interfaces;

namespace Common.DTO;

/// <summary>
/// Источник ДТО для заявки на перевозку (<see cref="TransportTicket"/>) 
/// </summary>
public class TransportTicketDto : TicketDto, IContextSerializable
{
    /// <summary>
    /// Returns the source-generated context so JSON read and write skip runtime reflection over
    /// this type.
    /// </summary>
    public static JsonSerializerContext GetContext() => TransportTicketContext.Default;
    /// <inheritdoc/>
    public TransportTicketDto() : base() {}
}
