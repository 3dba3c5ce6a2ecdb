using Common.DTO.Code;

namespace Common.DTO;

/// <summary>
/// Базовый фильтр для страниц
/// </summary>
public class BaseFilterDto {
    /// <summary>
    /// Идентификатор
    /// </summary>
    public int Id { get; set; }
    
    /// <summary>
    /// Параметры для выполнения запроса 
    /// </summary>
    public FiltersRequest Request { get; set; }
    
    /// <summary>
    /// Колонки
    /// </summary>
    public string[] Columns { get; set; }
}
