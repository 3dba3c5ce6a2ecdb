/*
 * Base for endpoint builders, holding the query executor they send requests through.
 */
namespace SalaryBack.Client.Abstractions;

public abstract class BaseBuilder
{
    protected BaseBuilder(ISalaryApiQuery apiQuery)
    {
        ApiQuery = apiQuery;
    }

    protected ISalaryApiQuery ApiQuery { get; }
}
