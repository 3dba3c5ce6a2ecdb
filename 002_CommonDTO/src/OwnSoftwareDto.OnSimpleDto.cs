/*
 * Extends SimpleDto with a nullable nested SimpleDto type and a separate nullable name, set
 * independently.
 */
using System.Text.Json.Serialization;
using Common;
using Common.Interfaces;

using CALVIREL.Common.Extensions;

namespace Common.DTO
{
    public class OwnSoftwareDto : SimpleDto
    {
        public SimpleDto? TypeOfYourSoftware { get; set; }

        public string? TypeOfYourSoftwareName { get; set; }
    }
}
