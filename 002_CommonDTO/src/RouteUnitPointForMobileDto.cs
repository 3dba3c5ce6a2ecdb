namespace Common.DTO;

/// <summary>
/// DTO точки маршрута для мобильного приложения
/// </summary>
public class RouteUnitPointForMobileDto : Common.Interfaces.IContextSerializable
{
    /// <summary>
    /// Идентификатор направления маршрута
    /// </summary>
    public int Id { get; set; }

    /// <summary>
    /// Название точки
    /// </summary>
    public string PointName { get; set; } = string.Empty;

    /// <summary>
    /// Плановое время прибытия
    /// </summary>
    public DateTime? DtArrival { get; set; }

    /// <summary>
    /// Широта
    /// </summary>
    public double? Latitude { get; set; }

    /// <summary>
    /// Долгота
    /// </summary>
    public double? Longitude { get; set; }

    /// <summary>
    /// Контекст сериализации
    /// </summary>
    /// <returns>Контекст JSON сериализации</returns>
    public static new System.Text.Json.Serialization.JsonSerializerContext GetContext() => RouteUnitPointForMobileContext.Default;
}
