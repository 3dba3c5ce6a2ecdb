using Common.Code;
using SalaryBack.Client.Abstractions;
using SalaryBack.DTO;

namespace SalaryBack.Client.Builders;

/// <summary>
/// Groups the reconciliation calls of the payroll service.
/// </summary>
public class ReconciliationBuilder(ISalaryApiQuery apiQuery) : BaseBuilder(apiQuery)
{
    /// <summary>
    /// Метод для получения записей сверок в мобильной версии с возможностью фильтрации.
    /// </summary>
    /// <param name="reconciliationRequest">Дто для фильтрации сверок</param>
    /// <returns>Список сверок</returns>
    public Task<ApiResponse<List<ReconsilationExportDto>>> GetReconciliationForMobile(
        ReconciliationFilterDto reconciliationRequest) =>
        ApiQuery.ExecuteAsync<List<ReconsilationExportDto>, ReconsilationExportDto, ReconciliationFilterDto>(
            "Reconciliation/GetReconciliationForMobile", HttpMethod.Post, reconciliationRequest);
}
