/*
 * Describes a settings facet that holds one polymorphic value under the key "settings", with Type
 * fixed to Adapt_Settings.
 */
namespace Brimerel.Adapt.Health.Contracts.Signature
{
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;
    using static Brimerel.Adapt.Health.Contracts.Signature.SignatureEnum;

    [JsonObject("settings")]
    public class SettingsSignatureItem : SignatureItemBase
    {
        public override DiscriminatorType Type => DiscriminatorType.Adapt_Settings;


        /// <summary>
        /// The value's own dataType tells readers which subclass the settings use.
        /// </summary>
        [JsonProperty("settings", NullValueHandling = NullValueHandling.Ignore)]
        public SignatureData_ValueBase Settings { get; set; }
    }
}
