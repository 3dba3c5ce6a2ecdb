/*
 * Employee questions get only the inherited dictionary operations, typed by EmployeeQuestionDto
 * and its filter.
 */
using BackOffice.API.Client.Abstractions;
using Common.DTO;

namespace BackOffice.API.Client.Builders
{
    public class EmployeeQuestionBuilder(IApiQuery ap) : DictionaryBuilder<EmployeeQuestionDto, EmployeeQuestionFilterDto>(ap)
    {

    }
}
