// Replacement for Json.NET Schema's JSchema (that package is AGPL or paid): it holds a schema
// read by NJsonSchema, which does the real work.
using Newtonsoft.Json.Linq;

namespace Newtonsoft.Json.Schema
{
    /// <summary>
    /// A JSON schema, read by NJsonSchema.
    /// </summary>
    public class JSchema
    {
        private JSchema(NJsonSchema.JsonSchema schema)
        {
            Schema = schema;
        }

        internal NJsonSchema.JsonSchema Schema { get; }

        /// <summary>
        /// Reads a schema from the reader; its "$ref"s are resolved within the document.
        /// </summary>
        public static JSchema Load(JsonReader reader)
        {
            var json = JToken.ReadFrom(reader).ToString();
            return new JSchema(NJsonSchema.JsonSchema.FromJsonAsync(json).GetAwaiter().GetResult());
        }
    }
}
