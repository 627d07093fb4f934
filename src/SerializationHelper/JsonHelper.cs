/*
 * Wraps Json.NET for the signature contracts. Deserialization reuses one settings object that
 * holds the two signature converters and camel-case names, while serialization builds fresh
 * settings on each call. Both validators parse the JSON string into a JObject and check it with
 * IsValidEx. ValidateJsonString loads its schema from an embedded resource on first use and keeps
 * it in a field; ValidateJsonStringWithSchema reads a schema file on every call.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Schema;
using Newtonsoft.Json.Serialization;

namespace Brimerel.Adapt.Health.Contracts.SerializationHelper
{
    public class JsonHelper
    {
        /// <summary>
        /// Built once in the constructor and shared by every Deserialize call.
        /// </summary>
        private readonly JsonSerializerSettings _jsonDeserializerSettings;

        /// <summary>
        /// Null until the first ValidateJsonString call loads it; it is then reused for the life of
        /// this instance.
        /// </summary>
        private JSchema _signatureSchema;

        public JsonHelper()
        {
            // The two converters create concrete signature items and data values from their
            // "@type" and "dataType" fields.
            _jsonDeserializerSettings = new JsonSerializerSettings
            {
                Converters = { SignatureJsonConverter.Singleton , SignatureDataConverter.Singleton },
                PreserveReferencesHandling = PreserveReferencesHandling.None,
                ContractResolver = new CamelCasePropertyNamesContractResolver()
            };
        }

        public T Deserialize<T>(string jsonString)
        {
            return JsonConvert.DeserializeObject<T>(jsonString, _jsonDeserializerSettings);
        }

        public string SearializeJson<T>(T obj, Formatting jsonFormating = Formatting.None)
        {
            // Nulls are left out and enums are written as names. No camel-case resolver is set
            // here, so property names appear as declared.
            JsonSerializerSettings jsonSerializerSettings = new JsonSerializerSettings()
            {
                TypeNameHandling = TypeNameHandling.None,
                NullValueHandling = NullValueHandling.Ignore,
                Converters = new List<JsonConverter> { new StringEnumConverter() }
            };
            return JsonConvert.SerializeObject(obj, jsonFormating, jsonSerializerSettings);
        }

        /// <summary>
        /// Validate Signature
        /// </summary>
        /// <param name="jsonString"></param>
        /// <param name="validationErros"></param>
        /// <returns></returns>
        public bool ValidateJsonString(string jsonString, out IList<string> validationErros)
        {
            bool valid = false;
            JObject jobj;
            if (_signatureSchema == null)
            {
                var assembly = GetType().GetTypeInfo().Assembly;
                // The resource name is the assembly name plus
                // ".Asset.general_signature_schema.json"; for an assembly named Contracts that is
                // "Contracts.Asset.general_signature_schema.json".
                using (var stream = assembly.GetManifestResourceStream(assembly.GetName().Name +
                    ".Asset.general_signature_schema.json"))
                    using (var reader = new StreamReader(stream))
                        using (var jsonReader = new JsonTextReader(reader))
                            _signatureSchema = JSchema.Load(jsonReader);
            }

            // JObject.Parse throws JsonReaderException for malformed text or for a root that is
            // not an object.
            jobj = JObject.Parse(jsonString);
            validationErros = null;

            if (_signatureSchema != null)
                if (jobj.IsValidEx(_signatureSchema, out validationErros)) valid = true;
            return valid;
        }

        /// <summary>
        /// Validate signature as per the schema path provided
        /// </summary>
        /// <param name="schemaPath"></param>
        /// <param name="jsonString"></param>
        /// <param name="validationErros"></param>
        /// <returns></returns>
        public bool ValidateJsonStringWithSchema(string schemaPath, string jsonString, out IList<string> validationErros)
        {
            var valid = false;
            // A missing file raises an exception before any parsing. Because the schema is loaded
            // fresh on each call, later edits to the file take effect.
            if (!File.Exists(schemaPath))
                throw (new ArgumentNullException(nameof(schemaPath), $"File directory path or file does not exists:'{schemaPath}'"));
            JSchema schema = null;
            using (var file = File.OpenText(schemaPath))
            using (JsonTextReader reader = new JsonTextReader(file))
                schema = JSchema.Load(reader);
            JObject jobj = JObject.Parse(jsonString);
            validationErros = null;
            if (jobj.IsValidEx(schema, out validationErros))
                valid = true;
            return valid;
        }
    }
}
