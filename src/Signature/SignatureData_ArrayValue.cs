/*
 * Describes an array value tagged "array" whose elements are untyped objects. A mixed JSON array
 * fits, and nested objects read back as JSON token objects.
 */
namespace Brimerel.Adapt.Health.Contracts.Signature
{
    using System.Collections.Generic;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;
    using static Brimerel.Adapt.Health.Contracts.Signature.SignatureEnum;

    [JsonObject("array")]
    public class SignatureData_ArrayValue : SignatureData_ValueBase
    {
        public override DiscriminatorDataType DataType => DiscriminatorDataType.array;

        [JsonProperty("value", NullValueHandling = NullValueHandling.Ignore)]
        public List<object> Value { get; set; }
    }
}
