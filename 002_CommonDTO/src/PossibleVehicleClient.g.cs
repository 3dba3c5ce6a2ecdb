#pragma warning disable

using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using System.Text.Json.Serialization.Converters;
using System.ComponentModel.DataAnnotations;
using Common.Application;
using Common.DTO;
using Common.OksNsi;
using CALVIREL.Common;
using CALVIREL.Common.Vehicle;
using CALVIREL.Common.Procurement;
using Common.DTO.Enums;
using Common.DTO.File.Interfaces;
using Common.DTO.Serializers;

namespace Common.DTO
{
    [JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull)]
    [JsonSerializable(typeof(List<Common.DTO.PossibleVehicleClientDto>))]
    sealed partial class PossibleVehicleClientContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
    }
}
