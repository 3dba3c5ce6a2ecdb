using System.Text.Json.Serialization; 

namespace Common.DTO 
{ 
    [JsonSerializable(typeof(List<TransportFailureDto>))] 
    [JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingDefault)] 
    internal sealed partial class TransportFailureContext : JsonSerializerContext { } 
}
