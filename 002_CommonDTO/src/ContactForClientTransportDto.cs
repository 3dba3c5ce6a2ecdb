/*
 * Bundles editable contacts with driver competence counts per vehicle category, and supplies a
 * JSON serializer context for them.
 */
using Common.Interfaces;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Common.DTO;

public class ContactForClientTransportDto : IContextSerializable
{
    /// <summary>
    /// Starts as an empty list, so a freshly built instance has no null Items.
    /// </summary>
    public List<ContactForEditClient> Items { get; set; } = [];

    public int DriverCompetencePassengerCarCount { get; set; }
    public int DriverCompetenceMinivanCount { get; set; }
    public int DriverCompetenceMinibusCount { get; set; }
    public int DriverCompetenceBus21To39Count { get; set; }
    public int DriverCompetenceBus40To55Count { get; set; }
    public int DriverCompetenceBus56To70Count { get; set; }
    public int DriverCompetenceBusMoreThan70Count { get; set; }

    /// <summary>
    /// Returns the shared Default context instance rather than creating one.
    /// </summary>
    public static JsonSerializerContext GetContext()
    {
        return ContactForClientTransportContext.Default;
    }
}
