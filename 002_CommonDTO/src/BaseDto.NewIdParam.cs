/*
 * Holds the identifier, text and link fields shared by every DTO deriving from BaseDto, plus
 * derived read-only views of Id.
 */
using Common.Enums;
using Common.Extensions;
using Common.GenericEquals;
using Common.Interfaces;
using System.Text.Encodings.Web;
using System.Text.Json.Serialization;
using System.Text.Json;

namespace Common.DTO
{
	public partial class BaseDto
	{
		public int Id { get; set; }

		public string? Text { get; set; }

		public string? IdToString => Id.ToSmallText();

		public string? EntityLink { get; set; }

		public string? EntityUrl { get; set; }

		/// <summary>
		/// True only when Id equals Params.NewId.
		/// </summary>
		public bool IsNew => Params.NewId == Id;
	}
}
