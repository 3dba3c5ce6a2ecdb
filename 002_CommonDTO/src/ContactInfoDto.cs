using Common.Interfaces;
using System.Text.Json.Serialization;

namespace Common.DTO;

public class ContactInfoDto : BaseContactInfoDto, IContextSerializable
{
    /// <summary>
    /// Serialization, including inherited BaseContactInfoDto fields, uses ContactInfoContext
    /// metadata.
    /// </summary>
    public static JsonSerializerContext GetContext() => ContactInfoContext.Default;
}
