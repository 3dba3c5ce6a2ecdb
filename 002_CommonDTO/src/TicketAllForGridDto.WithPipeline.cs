/*
 * Ticket grid row type that adds no members to the inherited pipeline-entity fields.
 */
using Common.Enums;
using System.ComponentModel.DataAnnotations;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Unicode;

namespace Common.DTO
{
    public class TicketAllForGridDto : PipelineEntityDto
    {
    }
}
