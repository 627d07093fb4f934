/*
 * Json.NET converter that reads polymorphic signature data values. It loads the JSON object, reads
 * its "dataType" text, creates the matching subclass of SignatureData_ValueBase by reflection and
 * fills it from the same object. Because CanWrite is false, writing is left to Json.NET's default
 * handling.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Brimerel.Adapt.Health.Contracts.Signature;

namespace Brimerel.Adapt.Health.Contracts.SerializationHelper
{
    public class SignatureDataConverter : JsonConverter
    {
        public static readonly SignatureDataConverter Singleton = new SignatureDataConverter();

        public override bool CanWrite => false;

        public override bool CanConvert(Type objectType)
        {
            return typeof(SignatureData_ValueBase).IsAssignableFrom(objectType);
        }

        public override Object ReadJson(JsonReader reader, Type objectType, Object existingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null) return null;

            // Load JObject from stream
            JObject jObject = JObject.Load(reader);

            if (jObject == null) return null;

            JProperty jType = jObject.Property("dataType");
            if (jType == null) throw (new ArgumentNullException("Type property doesn't exist or Unknown"));
            string dataType = jType.Value.ToString();
            // Only the first letter is upper-cased, so "scalar" names SignatureData_ScalarValue in
            // the namespace of SignatureData_ValueBase. An empty dataType makes the character
            // indexing throw.
            var actualSignatureData_NetType = char.ToUpper(dataType[0]) + dataType.Substring(1);
            var target = Activator.CreateInstance(Type.GetType(typeof(SignatureData_ValueBase).Namespace + ".SignatureData_" + actualSignatureData_NetType + "Value")) as SignatureData_ValueBase;

            JsonReader jObjectReader = jObject.CreateReader();
            // Populate fills the instance created here instead of creating one, so this converter
            // is not invoked again for the same object.
            serializer.Populate(jObjectReader, target);
            return target;
        }

        public override void WriteJson(JsonWriter writer, Object value, JsonSerializer serializer)
        {
            throw (new NotImplementedException());
        }
    }
}
