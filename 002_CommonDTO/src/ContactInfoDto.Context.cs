namespace Common.DTO
{
    using System.Diagnostics.CodeAnalysis;
    using System.Text.Json.Serialization;
using System.Collections.Generic;
    using System.IO.Compression;
    
    
    
    public partial class ContactInfoDto : BaseContactInfoDto
    {
    }
    
    //------------ Types ---------------
    
    [JsonSerializableAttribute(typeof(List<ContactInfoDto>))]
    [JsonSourceGenerationOptions(DefaultIgnoreCondition=JsonIgnoreCondition.WhenWritingDefault)]
    internal sealed partial class ContactInfoContext : JsonSerializerContext
    {
    }
}
