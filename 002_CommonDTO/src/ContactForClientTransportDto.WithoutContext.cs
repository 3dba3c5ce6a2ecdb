/*
 * Holds a contact list and seven driver competence counts, one per vehicle size band, sent to the
 * client as JSON.
 */
namespace Common.DTO;
public class ContactForClientTransportDto
{
    public List<ContactForEditClient> Items { get; set; }
    /// <summary>
    /// Each zero initializer equals the int default, so the source-generated context leaves these
    /// counts out of the written JSON while they stay zero.
    /// </summary>
    public int DriverCompetencePassengerCarCount { get; set; } = 0;
    public int DriverCompetenceMinivanCount { get; set; } = 0;
    public int DriverCompetenceMinibusCount { get; set; } = 0;
    public int DriverCompetenceBus21To39Count { get; set; } = 0;
    public int DriverCompetenceBus40To55Count { get; set; } = 0;
    public int DriverCompetenceBus56To70Count { get; set; } = 0;
    public int DriverCompetenceBusMoreThan70Count { get; set; } = 0;
}
