/*
 * Extends SimpleDto with the software's type, given both as a nested SimpleDto and as a plain
 * name. GetContext returns a source-generated context registered for the single object.
 */
using System.Text.Json.Serialization;
using System.Text.Json;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Common.Interfaces;

namespace Common.DTO
{
	[Description("Свой софт")]
	public class OwnSoftwareDto : SimpleDto, IContextSerializable
	{
		[Display(Name = "Тип своего софта")]
		public SimpleDto TypeOfYourSoftware { get; set; }

		/// <summary>
		/// Shares its display name with TypeOfYourSoftware, so any UI built from Display names
		/// shows both under one label.
		/// </summary>
		[Display(Name = "Тип своего софта")]
		public string TypeOfYourSoftwareName { get; set; }

		/// <summary>
		/// Null-valued properties, such as an unset type or type name, are omitted from output.
		/// </summary>
		public static JsonSerializerContext GetContext() => OwnSoftwareContext.Default;
	}

	[JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull)]
	[JsonSerializable(typeof(OwnSoftwareDto))]
	internal sealed partial class OwnSoftwareContext : JsonSerializerContext
	{
	}
}
