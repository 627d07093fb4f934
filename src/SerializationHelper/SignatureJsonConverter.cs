/*
 * Json.NET converter for signature items. The object's "@type" value, with "adapt:" removed, names
 * the concrete SignatureItemBase subclass. That subclass is created by reflection and filled from
 * the same JSON through the caller's serializer. Because CanWrite is false, writing stays with
 * Json.NET's defaults.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Brimerel.Adapt.Health.Contracts.Signature;

namespace Brimerel.Adapt.Health.Contracts.SerializationHelper
{
    public class SignatureJsonConverter : JsonConverter
    {
        public static readonly SignatureJsonConverter Singleton = new SignatureJsonConverter();

        public override bool CanWrite => false;

        public override bool CanConvert(Type objectType)
        {
            return typeof(SignatureItemBase).IsAssignableFrom(objectType);
        }

        public override Object ReadJson(JsonReader reader, Type objectType, Object existingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null) return null;

            // Load JObject from stream
            JObject jObject = JObject.Load(reader);

            if (jObject == null) return null;

            JProperty jType = jObject.Property("@type");
            // An object without "@type" cannot be mapped to a subclass, so it is rejected.
            if (jType == null) throw (new ArgumentNullException("Type property doesn't exist or Unknown"));
            string itemType = jType.Value.ToString();
            // "adapt:Event" becomes "Event", naming EventSignatureItem in the namespace of
            // SignatureItemBase. For an unresolved name Type.GetType returns null, and
            // Activator.CreateInstance then throws.
            var target = Activator.CreateInstance(Type.GetType($"{typeof(SignatureItemBase).Namespace}." +
                                                                $"{itemType.Replace("adapt:", "")}SignatureItem")) as SignatureItemBase;
            JsonReader jObjectReader = jObject.CreateReader();
            serializer.Populate(jObjectReader, target);

            return target;
        }

        public override void WriteJson(JsonWriter writer, Object value, JsonSerializer serializer)
        {
            throw (new NotImplementedException());
        }
    }
}
