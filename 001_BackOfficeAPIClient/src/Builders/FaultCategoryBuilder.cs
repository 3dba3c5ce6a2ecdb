/*
 * Fault categories use only the inherited dictionary operations, filtered by the plain
 * BaseFilterDto.
 */
using BackOffice.API.Client.Abstractions;
using Common.DTO;

namespace BackOffice.API.Client.Builders
{
    public class FaultCategoryBuilder(IApiQuery ap) : DictionaryBuilder<FaultCategoryDto, BaseFilterDto>(ap)
    {

    }
}
