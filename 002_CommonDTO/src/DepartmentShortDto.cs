/*
 * Short department record whose text form is its name, or empty when it has no name.
 */
namespace Common.DTO;

public class DepartmentShortDto : BaseDto
{
   public string? Name { get; set; }

   public int FinancialResponsibilityCenterId { get; set; }
      
   public override string ToString()
   {
      return Name ?? string.Empty;
   }
}
