/*
 * Describes a kind of contact information, plus a source-generated System.Text.Json context that
 * serializes lists of it and omits properties holding their default value.
 */
using Common.Enums;
using CALVIREL.Module.Base;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Common.DTO;

public class ContactInfoTypeDto : BaseDto {
	/// <summary>
	/// Under the context's WhenWritingDefault rule, a Type of 0, false flags and null strings are
	/// left out of the written JSON.
	/// </summary>
	public ContactType Type { get; set; } = 0;
	public string? Header { get; set; }
	public string? CommunicationMethod { get; set; }
	public string? Mask { get; set; }
	public bool TextWithPromptAndLiterals { get; set; } = false;
	public bool SyncWithGoogleContacts { get; set; } = false;
	public bool ShowInProducer { get; set; } = false;
}

[JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingDefault)]
[JsonSerializable(typeof(List<ContactInfoTypeDto>))]
internal sealed partial class ContactInfoTypeContext : JsonSerializerContext
{
}
