/*
 * Route time intervals use only the inherited dictionary operations, filtered by BaseFilterDto.
 */
using BackOffice.API.Client.Abstractions;
using Common.DTO;

namespace BackOffice.API.Client.Builders
{
    public class TimeIntervalsOfRoutesBuilder(IApiQuery ap) : DictionaryBuilder<TimeIntervalsOfRoutesDto, BaseFilterDto>(ap)
    {

    }
}
