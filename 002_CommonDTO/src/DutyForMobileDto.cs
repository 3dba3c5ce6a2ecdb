/*
 * Holds one duty employee's identity, client, post, formatted contact data and photo bytes, and
 * supplies DutyForMobileContext.Default as its JSON serializer context.
 */
using Common.Interfaces;

using System.Text.Json.Serialization;

namespace Common.DTO;



public class DutyForMobileDto : BaseDto, IContextSerializable
{
	public int DutyEmployeeId { get; set; }

	public string DutyEmployeeInitials { get; set; } = string.Empty;

	public string DutyEmployeeClientName { get; set; } = string.Empty;

	public string DutyEmployeePostName { get; set; } = string.Empty;


	public string DutyEmployeeContactContactDataFormatted { get; set; } = string.Empty;

	/// <summary>
	/// Starts as an empty array, so an employee without a photo has no null here.
	/// </summary>
	public byte[] Photo { get; set; } = [];

	/// <summary>
	/// Static, so callers get the context from the type without an instance.
	/// </summary>
	public static JsonSerializerContext GetContext() => DutyForMobileContext.Default;

	public DutyForMobileDto() : base() { }
}
