/*
 * Gives contact info DTOs their source-generated JSON context through IContextSerializable.
 */
using Common.Interfaces;
using System.Text.Json.Serialization;

namespace Common.DTO;

public partial class ContactInfoDto : BaseContactInfoDto, IContextSerializable
{
    public static JsonSerializerContext GetContext() => ContactInfoContext.Default;
}
