/*
 * Describes a scalar that keeps string, number and boolean side by side, with nothing marking
 * which one is meant. NumericValue and BooleanValue cannot be null, so a string-only value still
 * writes "numericValue":0.0 and "booleanValue":false.
 */
namespace Brimerel.Adapt.Health.Contracts.Signature
{
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;
    using static Brimerel.Adapt.Health.Contracts.Signature.SignatureEnum;

    [JsonObject("scalar")]
    public class SignatureData_ScalarValue : SignatureData_ValueBase
    {
        public override DiscriminatorDataType DataType => DiscriminatorDataType.scalar;

        [JsonProperty("stringValue", NullValueHandling = NullValueHandling.Ignore)]
        public string StringValue { get; set; }

        [JsonProperty("numericValue", NullValueHandling = NullValueHandling.Ignore)]
        public double NumericValue { get; set; }

        [JsonProperty("booleanValue", NullValueHandling = NullValueHandling.Ignore)]
        public bool BooleanValue { get; set; }
    }
}
