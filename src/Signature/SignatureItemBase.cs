/*
 * Shared base for every facet kind. Each subclass fixes the abstract Type, which is written as the
 * required "@type" name through StringEnumConverter. The other members are common facet fields:
 * id, time window, specification, action, metric categories, label and group id.
 */
namespace Brimerel.Adapt.Health.Contracts.Signature
{
    using System;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;
    using static Brimerel.Adapt.Health.Contracts.Signature.SignatureEnum;

    public abstract class SignatureItemBase
    {
        [JsonProperty("@type", Required = Required.Always)]
        [JsonConverter(typeof(StringEnumConverter))]
        public abstract DiscriminatorType Type { get; }


        [JsonProperty("@id", NullValueHandling = NullValueHandling.Ignore)]
        public string Id { get; set; }

        /// <summary>
        /// DateTimeOffset cannot be null, so TimeStart and TimeEnd are always written, as
        /// 0001-01-01T00:00:00+00:00 when unset.
        /// </summary>
        [JsonProperty("timeStart", NullValueHandling = NullValueHandling.Ignore)]
        public DateTimeOffset TimeStart { get; set; }

        [JsonProperty("timeEnd", NullValueHandling = NullValueHandling.Ignore)]
        public DateTimeOffset TimeEnd { get; set; }

        /// <summary>
        /// There is no NullValueHandling here, so a null specification is written as
        /// "specification": null unless the serializer settings say otherwise.
        /// </summary>
        [JsonProperty("specification")]
        public string Specification { get; set; }

        /// <summary>
        /// Left out when unset, since 0 is no Actionability member.
        /// </summary>
        [JsonProperty("action", NullValueHandling = NullValueHandling.Ignore, DefaultValueHandling = DefaultValueHandling.Ignore)]
        public SignatureEnum.Actionability Action { get; set; }

        /// <summary>
        /// ItemConverterType applies StringEnumConverter to each element, so categories are written
        /// by name and not by number.
        /// </summary>
        [JsonProperty("metricCategory", NullValueHandling = NullValueHandling.Ignore, ItemConverterType = typeof(StringEnumConverter))]
        public MetricCategory[] MetricCategory { get; set; }

        [JsonProperty("label", NullValueHandling = NullValueHandling.Ignore)]
        public string Label { get; set; }

        [JsonProperty("groupId", NullValueHandling = NullValueHandling.Ignore)]
        public string GroupId { get; set; }
    }
}
