/*
 * Holds one mobile contact catalog entry as a subdivision reference, a list of contact details and
 * an optional photo, with attributes marking how each property is displayed and imported.
 */
using Common.DTO.Meta;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace Common.DTO
{

	[CatalogData("Контакты. Мобильная")]
	public class ContactForMobileDto 
	{
		/// <summary>
		/// Подразделение.
		/// </summary>
		[Display(Name = "Подразделение ШР"), NotNeededInDataBaseFilling, ImportIgnore, UiAutoCompleteParam(FirstLoadTopRows = 10)]
		[ReferenceSource(typeof(SubdivisionDto))]
		[IsNullable]
		public string PostName { get; set; }

		[Display(Name = "Контакты")]
		[ImportCreateIfNeed]
		public List<ContactInfoShortDto> Infos { get; set; }

		/// <summary>
		/// Defaults to null, so an entry without a picture carries no image bytes.
		/// </summary>
		[DisplayBLOB("Фото", false, false)]
		public byte[] Photo { get; set; } = null;
	}
}
