/*
 * Describes a state-change facet: the new State and the FromState as free strings, plus what it is
 * about. Type is fixed to Adapt_StateChange.
 */
namespace Brimerel.Adapt.Health.Contracts.Signature
{
    using System;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;
    using static Brimerel.Adapt.Health.Contracts.Signature.SignatureEnum;

    [JsonObject("stateChange")]
    public class StateChangeSignatureItem : SignatureItemBase
    {
        public override DiscriminatorType Type => DiscriminatorType.Adapt_StateChange;


        /// <summary>
        /// These are free strings, so no set of allowed states is enforced here.
        /// </summary>
        [JsonProperty("state", NullValueHandling = NullValueHandling.Ignore)]
        public string State { get; set; }

        [JsonProperty("isAbout", NullValueHandling = NullValueHandling.Ignore)]
        public string IsAbout { get; set; }

        [JsonProperty("fromState", NullValueHandling = NullValueHandling.Ignore)]
        public string FromState { get; set; }
    }
}
