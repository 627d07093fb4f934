/*
 * Describes a usage facet: what it is about, the procedure, and a UsageResult. That result pairs a
 * free-text "@type" and unit with a polymorphic data value. Type is fixed to Adapt_Usage.
 */
namespace Brimerel.Adapt.Health.Contracts.Signature
{
    using System;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;
    using static Brimerel.Adapt.Health.Contracts.Signature.SignatureEnum;

    [JsonObject("usage")]
    public class UsageSignatureItem : SignatureItemBase
    {
        public override DiscriminatorType Type => DiscriminatorType.Adapt_Usage;

        [JsonProperty("isAbout", NullValueHandling = NullValueHandling.Ignore)]
        public string IsAbout { get; set; }

        /// <summary>
        /// A null result is omitted as a whole.
        /// </summary>
        [JsonProperty("result", NullValueHandling = NullValueHandling.Ignore)]
        public UsageResult Result { get; set; }

        [JsonProperty("procedure", NullValueHandling = NullValueHandling.Ignore)]
        public string Procedure { get; set; }
    }

    /// <summary>
    /// It has the same members as ObservationResult but is a distinct type, so each can change
    /// without affecting the other.
    /// </summary>
    [JsonObject("result")]
    public class UsageResult
    {
        [JsonProperty("@type", NullValueHandling = NullValueHandling.Ignore)]
        public string Type { get; set; }

        [JsonProperty("unit", NullValueHandling = NullValueHandling.Ignore)]
        public string Unit { get; set; }

        /// <summary>
        /// This is the abstract value base, so its runtime subclass sets "dataType" and the value's
        /// shape.
        /// </summary>
        [JsonProperty("data", NullValueHandling = NullValueHandling.Ignore)]
        public SignatureData_ValueBase Data { get; set; }
    }
}
