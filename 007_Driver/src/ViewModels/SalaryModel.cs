/*
 * Wraps one reconciliation export record for display, copying its values once at construction and
 * deriving text and a colour from them.
 */
using CommunityToolkit.Mvvm.ComponentModel;

using SalaryBack.DTO;

namespace Driver.ViewModels
{
    public class SalaryModel(ReconsilationExportDto dto) : ObservableObject
    {
        public decimal Sum { get; set; } = dto.Sum;

        public DateTime? DateClearing { get; set; } = dto.DateClearing;

        public string? DateClearingString => DateClearing?.ToString("MMMM yyyy") ?? string.Empty;

        public DateTime? DatePayment { get; set; } = dto.DatePayment;

        public string? PaymentTypeName { get; set; } = dto.PaymentTypeName;

        public bool Income { get; set; } = dto.Income;

        /// <summary>
        /// Rows that are not income show red, income rows green.
        /// </summary>
        public string Color { get => !Income ? "Red" : "Green"; }

        /// <summary>
        /// n0 rounds to whole units with group separators, so 12345.6 shows as 12,346 ₽ in a
        /// comma-grouping culture.
        /// </summary>
        public string SumString => $"{Sum:n0} ₽";
    }
}
