/*
 * Top-level signature document holding the context, id, type, label, time window, a full-signature
 * flag, version, provider and the Facet list. Each facet is a SignatureItemBase subclass that
 * writes its own fixed "@type".
 */
namespace Brimerel.Adapt.Health.Contracts.Signature
{
    using System;
    using System.Collections.Generic;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;
    using static Brimerel.Adapt.Health.Contracts.Signature.SignatureEnum;

    public class SignaturePacket
    {
        /// <summary>
        /// Typed as object, so either a string or a nested JSON object fits here.
        /// </summary>
        [JsonProperty("@context", NullValueHandling = NullValueHandling.Ignore)]
        public object Context { get; set; }

        [JsonProperty("@id", NullValueHandling = NullValueHandling.Ignore)]
        public string Id { get; set; }

        [JsonProperty("@type", NullValueHandling = NullValueHandling.Ignore)]
        public string Type { get; set; }

        /// <summary>
        /// There is no NullValueHandling, so an unset label is written as "label": null.
        /// </summary>
        [JsonProperty("label")]
        public string Label { get; set; }

        [JsonProperty("timeStart", NullValueHandling = NullValueHandling.Ignore)]
        public DateTimeOffset TimeStart { get; set; }

        [JsonProperty("timeEnd", NullValueHandling = NullValueHandling.Ignore)]
        public DateTimeOffset TimeEnd { get; set; }

        /// <summary>
        /// This is nullable, so it is omitted when unset, unlike the DateTimeOffset times, which
        /// always appear.
        /// </summary>
        [JsonProperty("fullSignature", NullValueHandling = NullValueHandling.Ignore)]
        public bool? FullSignature { get; set; }

        /// <summary>
        /// Typed as object, so a string or a number both fit, and the output keeps whichever was
        /// set.
        /// </summary>
        [JsonProperty("version", NullValueHandling = NullValueHandling.Ignore)]
        public object Version { get; set; }

        [JsonProperty("provider", NullValueHandling = NullValueHandling.Ignore)]
        public string Provider { get; set; }

        /// <summary>
        /// Writing uses each facet's runtime subclass. Reading into the abstract base needs a
        /// converter or type-name setting supplied outside this class.
        /// </summary>
        [JsonProperty("facet", NullValueHandling = NullValueHandling.Ignore)]
        public List<SignatureItemBase> Facet { get; set; }
    }
}
