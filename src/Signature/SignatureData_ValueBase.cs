namespace Brimerel.Adapt.Health.Contracts.Signature
{
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;
    using static Brimerel.Adapt.Health.Contracts.Signature.SignatureEnum;

/// <summary>
/// By using a class we get a "real" type, where we're serializing null all the time just looks weird.
/// The Type codes that permit NULL types can be handled a different way, by having special purpose type code classes.
/// At the time of this writing this was going to be: NULL. 
/// So we declare an abstract base class, override and act on the remaining codes.
/// </summary>
    public abstract class SignatureData_ValueBase
    {
        /// <summary>
        /// DataType is read-only, so setting it on deserialization has no effect; the concrete
        /// class fixes the value.
        /// </summary>
        [JsonProperty("dataType", NullValueHandling = NullValueHandling.Ignore)]
        [JsonConverter(typeof(StringEnumConverter))]
        public abstract SignatureEnum.DiscriminatorDataType DataType { get; }
    }
}
