/*
 * Describes an observation facet: the feature observed, the sensor, the procedure, the base
 * measurement type, and a nested ObservationResult. That result pairs a free-text "@type" and unit
 * with a polymorphic data value. Type is fixed to Adapt_Observation.
 */
namespace Brimerel.Adapt.Health.Contracts.Signature
{
    using System;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;
    using static Brimerel.Adapt.Health.Contracts.Signature.SignatureEnum;

    [JsonObject("observation")]
    public class ObservationSignatureItem : SignatureItemBase
    {
        public override DiscriminatorType Type => DiscriminatorType.Adapt_Observation;


        [JsonProperty("hasFeatureOfInterest", NullValueHandling = NullValueHandling.Ignore)]
        public string HasFeatureOfInterest { get; set; }

        /// <summary>
        /// A null result is omitted as a whole, and when present its data writes its own dataType.
        /// </summary>
        [JsonProperty("result", NullValueHandling = NullValueHandling.Ignore)]
        public ObservationResult Result { get; set; }

        [JsonProperty("baseMeasurementType", NullValueHandling = NullValueHandling.Ignore)]
        public string BaseMeasurementType { get; set; }

        [JsonProperty("madeBySensor", NullValueHandling = NullValueHandling.Ignore)]
        public string MadeBySensor { get; set; }

        [JsonProperty("procedure", NullValueHandling = NullValueHandling.Ignore)]
        public string Procedure { get; set; }
    }

    /// <summary>
    /// It has the same three members as UsageResult, but the two are separate types, so a change to
    /// one does not reach the other.
    /// </summary>
    [JsonObject("result")]
    public class ObservationResult
    {
        [JsonProperty("@type", NullValueHandling = NullValueHandling.Ignore)]
        public string Type { get; set; }

        [JsonProperty("unit", NullValueHandling = NullValueHandling.Ignore)]
        public string Unit { get; set; }

        /// <summary>
        /// This is the abstract value base, so the runtime subclass decides the written "value"
        /// shape.
        /// </summary>
        [JsonProperty("data", NullValueHandling = NullValueHandling.Ignore)]
        public SignatureData_ValueBase Data { get; set; }
    }
}
