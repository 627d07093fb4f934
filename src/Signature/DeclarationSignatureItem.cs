/*
 * Describes a declaration facet holding a list of DeclarationComponentItem entries. Each entry
 * carries its own id, free-text "@type", specification, state and identifying strings, plus the
 * names of further components. Null members are left out of the JSON.
 */
namespace Brimerel.Adapt.Health.Contracts.Signature
{
    using System.Collections.Generic;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;
    using static Brimerel.Adapt.Health.Contracts.Signature.SignatureEnum;

    [JsonObject("declaration")]
    public class DeclarationSignatureItem : SignatureItemBase
    {
        public override DiscriminatorType Type => DiscriminatorType.Adapt_Declaration;


        /// <summary>
        /// A null list is omitted, while an empty list is still written as [].
        /// </summary>
        [JsonProperty("declaring", NullValueHandling = NullValueHandling.Ignore)]
        public List<DeclarationComponentItem> Declaring { get; set; }
    }

    [JsonObject("declarationComponent")]
    public class DeclarationComponentItem
    {
        [JsonProperty("@id", NullValueHandling = NullValueHandling.Ignore)]
        public string Id { get; set; }

        [JsonProperty("@type", NullValueHandling = NullValueHandling.Ignore)]
        public string Type { get; set; }

        [JsonProperty("specification", NullValueHandling = NullValueHandling.Ignore)]
        public string Specification { get; set; }

        /// <summary>
        /// A non-nullable enum is never null, so NullValueHandling.Ignore never drops it; 0, which
        /// is no DeclarationState member, is written when State is unset.
        /// </summary>
        [JsonProperty("state", NullValueHandling = NullValueHandling.Ignore)]
        public SignatureEnum.DeclarationState State { get; set; }

        [JsonProperty("serial", NullValueHandling = NullValueHandling.Ignore)]
        public string Serial { get; set; }

        [JsonProperty("materialID", NullValueHandling = NullValueHandling.Ignore)]
        public string MaterialID { get; set; }

        [JsonProperty("model", NullValueHandling = NullValueHandling.Ignore)]
        public string Model { get; set; }

        [JsonProperty("label", NullValueHandling = NullValueHandling.Ignore)]
        public string Label { get; set; }

        [JsonProperty("version", NullValueHandling = NullValueHandling.Ignore)]
        public string Version { get; set; }

        /// <summary>
        /// The entries are plain strings, not DeclarationComponentItem objects, so this shape nests
        /// components only one level deep.
        /// </summary>
        [JsonProperty("components", NullValueHandling = NullValueHandling.Ignore)]
        public List<string> Components { get; set; }
    }
}
