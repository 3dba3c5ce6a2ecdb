using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace Common.DTO
{
    /// <summary>
    /// Базовый класс для DTO
    /// </summary>
    public class BaseDto
    {
        /// <summary>
        /// Virtual, so derived DTOs may override it. Under TransportFailureContext's
        /// WhenWritingDefault option an Id of 0 counts as default and is left out of the JSON
        /// entirely.
        /// </summary>
        public virtual int Id { get; set; }
        /// <summary>
        /// Наименование сущности, для случаев когда нет свойств Name, FullName, Description
        /// </summary>
        public virtual string Text { get; protected set; }
        /// <summary>
        /// Id сущности в строковом представлении.
        /// Может использоваться в случаях, когда сущность имеет составной ключ или композитный id
        /// </summary>
        [JsonIgnore]
        public virtual string IdToString { get; set; }
        /// <summary>
        /// Ссылка на сущность в удобочитаемом формате для отображения в карточке
        /// например, { Id = 2, EntityType = "Model3D", EntityLink = "Основа - HW1202SN-7453_Покрышка.SLDPRT", EntityUrl = "/Entity/Details?id=230230&amp;typeId=6&amp;projectId=1&amp;buId=1" }
        /// </summary>
        public virtual string EntityLink { get; set; }
        /// <summary>
        /// Ссылка на сущность только с Id и EntityTypeId
        /// </summary>
        public virtual string EntityUrl { get; set; }
        /// <summary>
        /// JsonIgnore keeps this flag out of JSON in both directions, so after a System.Text.Json
        /// round trip it is always false and has to be set again.
        /// </summary>
        [JsonIgnore]
        public bool IsNew { get; set; }
    }
}
