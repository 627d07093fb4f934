/*
 * Describes an evaluation facet carrying a free-text evaluation kind and one polymorphic data
 * value, with Type fixed to Adapt_Evaluation.
 */
namespace Brimerel.Adapt.Health.Contracts.Signature
{
    using System;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;
    using static Brimerel.Adapt.Health.Contracts.Signature.SignatureEnum;

    [JsonObject("evaluation")]
    public class EvaluationSignatureItem : SignatureItemBase
    {
        public override DiscriminatorType Type => DiscriminatorType.Adapt_Evaluation;


        /// <summary>
        /// This is declared as the abstract base, so Newtonsoft writes the runtime subclass's
        /// members including its dataType. Reading needs a converter or type-name setting supplied
        /// outside this class, because the base cannot be instantiated.
        /// </summary>
        [JsonProperty("data", NullValueHandling = NullValueHandling.Ignore)]
        public SignatureData_ValueBase Data { get; set; }

        [JsonProperty("evaluationType", NullValueHandling = NullValueHandling.Ignore)]
        public string EvaluationType { get; set; }

    }
}
