/*
 * SignatureData wraps a list of polymorphic values. SignatureData_AggregationValue tags itself
 * "aggregation" and carries AgrregationValue, a set of nullable statistics, each omitted when
 * unset.
 */
namespace Brimerel.Adapt.Health.Contracts.Signature
{
    using System.Collections.Generic;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;
    using static Brimerel.Adapt.Health.Contracts.Signature.SignatureEnum;

    /// <summary>
    /// This does not derive from the value base, so it writes no dataType of its own, while each
    /// list item writes its own.
    /// </summary>
    public class SignatureData
    {
        [JsonProperty("data", NullValueHandling = NullValueHandling.Ignore)]
        public List<SignatureData_ValueBase> Data { get; set; }
    }

    [JsonObject("aggregation")]
    public class SignatureData_AggregationValue : SignatureData_ValueBase
    {
        /// <summary>
        /// The base applies StringEnumConverter, which writes member names verbatim, so the
        /// lowercase name appears as "aggregation" in JSON.
        /// </summary>
        public override DiscriminatorDataType DataType => DiscriminatorDataType.aggregation;

        [JsonProperty("value", NullValueHandling = NullValueHandling.Ignore)]
        public AgrregationValue Value { get; set; }
    }

    /// <summary>
    /// Every statistic is nullable, so a value with only Min and Max set writes just those two
    /// keys, unlike the non-nullable doubles in the scalar value.
    /// </summary>
    public class AgrregationValue
    {
        [JsonProperty("min", NullValueHandling = NullValueHandling.Ignore)]
        public double? Min { get; set; }

        [JsonProperty("max", NullValueHandling = NullValueHandling.Ignore)]
        public double? Max { get; set; }

        [JsonProperty("mean", NullValueHandling = NullValueHandling.Ignore)]
        public double? Mean { get; set; }

        /// <summary>
        /// Count is a double and not an integer, so 3 is written as 3.0.
        /// </summary>
        [JsonProperty("count", NullValueHandling = NullValueHandling.Ignore)]
        public double? Count { get; set; }

        [JsonProperty("mode", NullValueHandling = NullValueHandling.Ignore)]
        public double? Mode { get; set; }

        [JsonProperty("variance", NullValueHandling = NullValueHandling.Ignore)]
        public double? Variance { get; set; }

        [JsonProperty("standardDeviation", NullValueHandling = NullValueHandling.Ignore)]
        public double? StandardDeviation { get; set; }
    }
}
