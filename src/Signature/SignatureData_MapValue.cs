/*
 * Describes a string-keyed map of untyped values tagged "map". A null map is omitted, and nested
 * objects read back as JSON token objects.
 */
namespace Brimerel.Adapt.Health.Contracts.Signature
{
    using System.Collections.Generic;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;
    using static Brimerel.Adapt.Health.Contracts.Signature.SignatureEnum;

    [JsonObject("map")]
    public class SignatureData_MapValue : SignatureData_ValueBase
    {
        public override DiscriminatorDataType DataType => DiscriminatorDataType.map;

        [JsonProperty("value", NullValueHandling = NullValueHandling.Ignore)]
        public Dictionary<string, object> Value { get; set; }
    }
}
