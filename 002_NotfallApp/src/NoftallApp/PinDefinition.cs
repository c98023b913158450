/*
 * Map pin data mapped to JSON, where JsonProperty binds each property to a camel-case key such as
 * "subscriberId"; the coordinates are doubles and stay 0 when a key is absent.
 */
using XLabs.Serialization.JsonNET;
using Newtonsoft.Json;

namespace NoftallApp
{
    public class PinDefinition
    {
        [JsonProperty(PropertyName = "subscriberId")]
        public string SubscriberId { get; set; }

        [JsonProperty(PropertyName = "icon")]
        public string Icon { get; set; }

        [JsonProperty(PropertyName = "longitude")]
        public double Longitude { get; set; }

        [JsonProperty(PropertyName = "latitude")]
        public double Latitude { get; set; }
    }
}
