/*
 * Holds a list of PossibleVehicleClientDto items plus an optional footer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;
using Common.Interfaces;

namespace Common.DTO;



public class PossibleVehicleClientTransportDto : IContextSerializable
{
    /// <summary>
    /// Starts as an empty list, not null.
    /// </summary>
    public ICollection<PossibleVehicleClientDto> Items { get; set; } = new List<PossibleVehicleClientDto>();

    public PossibleVehicleClientTransportFooterDto? Footer { get; set; }

    public static JsonSerializerContext GetContext()
    {
        // Returns the context's shared Default instance.
        return PossibleVehicleClientTransportContext.Default;
    }
}
