/*
 * Describes an event facet: a level, a persistent flag, a message, a Clears block listing the type
 * and instance strings it clears, and a free-form Information dictionary. Type is fixed to
 * Adapt_Event.
 */
namespace Brimerel.Adapt.Health.Contracts.Signature
{
    using System;
    using System.Collections.Generic;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;
    using Newtonsoft.Json.Linq;
    using static Brimerel.Adapt.Health.Contracts.Signature.SignatureEnum;

    [JsonObject("event")]
    public class EventSignatureItem : SignatureItemBase
    {
        public override DiscriminatorType Type => DiscriminatorType.Adapt_Event;


        /// <summary>
        /// A non-nullable enum is never null, so Ignore never drops it, and an unset Level is
        /// written as its default 0.
        /// </summary>
        [JsonProperty("level", NullValueHandling = NullValueHandling.Ignore)]
        public SignatureEnum.Level Level { get; set; }

        /// <summary>
        /// A bool is never null, so "persistent" is always written, and it is false when unset.
        /// </summary>
        [JsonProperty("persistent", NullValueHandling = NullValueHandling.Ignore)]
        public bool Persistent { get; set; }

        [JsonProperty("message", NullValueHandling = NullValueHandling.Ignore)]
        public string Message { get; set; }

        [JsonProperty("clears", NullValueHandling = NullValueHandling.Ignore)]
        public Clears Clears { get; set; }

        /// <summary>
        /// The values are untyped, so JSON objects or arrays read back as JSON token objects, not
        /// as typed classes.
        /// </summary>
        [JsonProperty("information", NullValueHandling = NullValueHandling.Ignore)]
        public Dictionary<string, object> Information { get; set; }
    }

    /// <summary>
    /// Both arrays are optional and independent, and nothing ties an entry in Type to one in
    /// Instance.
    /// </summary>
    public class Clears
    {
        [JsonProperty("type", NullValueHandling = NullValueHandling.Ignore)]
        public string[] Type { get; set; }

        [JsonProperty("instance", NullValueHandling = NullValueHandling.Ignore)]
        public string[] Instance { get; set; }
    }
}
