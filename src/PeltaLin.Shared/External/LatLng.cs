/*
 * Coordinate pair that EF Core stores inside its owning entity, serialized as "lat" and "lng" by
 * both System.Text.Json and Newtonsoft.Json.
 */
using System.Text.Json.Serialization;
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json;

namespace PeltaLin.Shared.External
{
    [Owned]
    public class LatLng
    {
        [JsonPropertyName("lat")]
        [JsonProperty(PropertyName = "lat")]
        public decimal Lat { get; set; }

        [JsonPropertyName("lng")]
        [JsonProperty(PropertyName = "lng")]
        public decimal Lng { get; set; }
    }
}
