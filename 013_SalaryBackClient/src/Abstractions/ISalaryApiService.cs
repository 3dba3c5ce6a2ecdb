/*
 * Entry point that hands out endpoint-group builders for the salary API.
 */
using SalaryBack.Client.Builders;

namespace SalaryBack.Client.Abstractions;

public interface ISalaryApiService
{
    ReconciliationBuilder Reconciliation();
}
