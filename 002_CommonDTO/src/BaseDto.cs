/*
 * Defines the common base for transfer objects: an id, display text and entity link fields, with a
 * variant adding a name.
 */
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace Common.DTO
{
	public class BaseDto
	{
		public virtual int Id { get; set; }

		/// <summary>
		/// Only derived classes can assign Text.
		/// </summary>
		public virtual string Text { get; protected set; } = null!;

		[JsonIgnore]
		public virtual string IdToString => Id.ToString();

		public virtual string EntityLink { get; set; } = null!;

		public virtual string EntityUrl { get; set; } = null!;

		[JsonIgnore]
		[Display]
		public bool IsNew { get; set; } = true;

	}

	public class SimpleDto : BaseDto
	{
		public virtual string Name { get; set; } = null!;
	}
}
