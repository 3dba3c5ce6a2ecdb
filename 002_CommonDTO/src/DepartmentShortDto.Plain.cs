/*
 * Short department DTO that adds a nullable name and a responsibility-center id to BaseDto.
 */
using Common.Constants;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace Common.DTO;
public class DepartmentShortDto: BaseDto {
    public string? Name { get; set; }
    public int FinancialResponsibilityCenterId { get; set; }
}
