/*
 * Describes an activity facet: the shared base fields plus three optional strings, each left out
 * of the JSON when null. Type is fixed to Adapt_Activity, so the written "@type" never depends on
 * caller input.
 */
namespace Brimerel.Adapt.Health.Contracts.Signature
{
    using System;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;
    using static Brimerel.Adapt.Health.Contracts.Signature.SignatureEnum;

    [JsonObject("activity")]
    public class ActivitySignatureItem : SignatureItemBase
    {
        /// <summary>
        /// The value is read-only and fixed per subclass, and it is the only thing that tells facet
        /// kinds apart in a packet.
        /// </summary>
        public override DiscriminatorType Type => DiscriminatorType.Adapt_Activity;


        [JsonProperty("isAbout", NullValueHandling = NullValueHandling.Ignore)]
        public string IsAbout { get; set; }

        [JsonProperty("processLifecycle", NullValueHandling = NullValueHandling.Ignore)]
        public string ProcessLifecycle { get; set; }

        [JsonProperty("result", NullValueHandling = NullValueHandling.Ignore)]
        public string Result { get; set; }

    }
}
