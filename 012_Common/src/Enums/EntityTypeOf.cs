namespace Common.Enums;

/// <summary>Вид сущности, к которой относятся группы статусов</summary>
public enum EntityTypeOf
{
    None = 0,
    TransportTicketPipelineStatus = 1,
}
