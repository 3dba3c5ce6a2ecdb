/*
 * Hands out a new ReconciliationBuilder on each call, and every builder shares the one injected
 * query executor.
 */
using SalaryBack.Client.Abstractions;
using SalaryBack.Client.Builders;

namespace SalaryBack.Client;

public class SalaryApiService : ISalaryApiService
{
    private readonly ISalaryApiQuery _apiQuery;

    public SalaryApiService(ISalaryApiQuery apiQuery)
    {
        _apiQuery = apiQuery;
    }

    public ReconciliationBuilder Reconciliation()
    {
        return new ReconciliationBuilder(_apiQuery);
    }
}
