using Common.Interfaces;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace Common.DTO;

[JsonSourceGenerationOptions(
    DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingDefault
)]
[JsonSerializable(typeof(PossibleVehicleClientTransportDto))]
[JsonSerializable(typeof(ICollection<PossibleVehicleClientDto>))]
[JsonSerializable(typeof(PossibleVehicleClientTransportFooterDto))]
[JsonSerializable(typeof(PossibleVehicleClientDto))]
[JsonSerializable(typeof(Guid))]
internal sealed partial class PossibleVehicleClientTransportContext : JsonSerializerContext;
