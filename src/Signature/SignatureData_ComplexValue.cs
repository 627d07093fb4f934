/*
 * Describes an arbitrary object under "value". Because DataType is jsonobject, the written
 * dataType is "jsonobject" and not "complex".
 */
namespace Brimerel.Adapt.Health.Contracts.Signature
{
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;
    using static Brimerel.Adapt.Health.Contracts.Signature.SignatureEnum;

    [JsonObject("complex")]
    public class SignatureData_ComplexValue : SignatureData_ValueBase
    {
        public override DiscriminatorDataType DataType => DiscriminatorDataType.jsonobject;

        [JsonProperty("value", NullValueHandling = NullValueHandling.Ignore)]
        public object Value { get; set; }
    }
}
