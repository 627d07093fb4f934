/*
 * Extension helpers over Json.NET tokens that search a tree for properties by name, strip
 * line-break, tab and brace characters from text, check a JObject against a JSON schema, and turn
 * the resulting validation errors into readable lines. IsValidEx runs the schema check and passes
 * any failures to FormatErrors. FormatErrors walks the error tree recursively, and for oneOf
 * failures it uses GetValueEx to read the failing item's "@type" so that only the matching branch
 * is reported. ToEnum parses a bare name through the JSON deserializer. No member keeps any state.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Schema;

namespace Brimerel.Adapt.Health.Contracts.SerializationHelper
{
    public static class JsonExtensions
    {
        /// <summary>
        /// Collects the value of every property called name anywhere under the token, in
        /// depth-first document order. No match, or a primitive root, gives an empty list.
        /// </summary>
        public static List<JToken> FindTokens(this JToken containerToken, string name)
        {
            List<JToken> matches = new List<JToken>();
            FindTokens(containerToken, name, matches);
            return matches;
        }

        /// <summary>
        /// Objects are scanned property by property and arrays element by element; any other token
        /// type ends the recursion.
        /// </summary>
        private static void FindTokens(JToken containerToken, string name, List<JToken> matches)
        {
            if (containerToken.Type == JTokenType.Object)
                foreach (var child in containerToken.Children<JProperty>())
                    {
                        // A match is added and then searched too, so {"a":{"a":1}} with name "a"
                        // yields the outer object followed by 1. The name comparison is ordinal
                        // and case-sensitive.
                        if (child.Name == name)
                            matches.Add(child.Value);
                        FindTokens(child.Value, name, matches);
                    }
            else if (containerToken.Type == JTokenType.Array)
                foreach (var child in containerToken.Children())
                    FindTokens(child, name, matches);
        }

        /// <summary>
        /// Remove Special characters
        /// </summary>
        /// <param name="inputstring"></param>
        /// <returns></returns>
        public static string ReplaceSpecialCharacters(string inputstring)
        {
            // Removes tabs, line feeds, carriage returns and both curly braces wherever they
            // occur, so "{\r\n\t\"x\":1}" becomes "\"x\":1"; spaces and all other characters stay.
            // A null input makes Regex.Replace throw ArgumentNullException.
            return Regex.Replace(inputstring, @"\t|\n|\r|\{|\}", "");
        }

        /// <summary>
        /// Json Schema validation
        /// </summary>
        /// <param name="jObject"></param>
        /// <param name="schema"></param>
        /// <param name="errors"></param>
        /// <returns></returns>
        public static bool IsValidEx(this JObject jObject, JSchema schema, out IList<string> errors)
        {
            bool valid = false;
            if (!jObject.IsValid(schema, out IList<ValidationError> validationErrors))
                errors = jObject.FormatErrors(validationErrors);
            else
            {
                // On success the caller still gets an empty list rather than null.
                errors = new List<string>();
                valid = true;
            }

            return valid;
        }

        /// <summary>
        /// Json Schema Error
        /// </summary>
        /// <param name="jObject"></param>
        /// <param name="errors"></param>
        /// <returns></returns>
        public static IList<string> FormatErrors(this JObject jObject, IList<ValidationError> errors)
        {
            var validationErrors = new List<string>();
            // This is also the base case that ends the recursion for errors with no children.
            if ((errors == null) || (errors.Count == 0))
                return validationErrors;

            const string datatypeLiteral = "@type";

            foreach (var error in errors)
                switch (error.ErrorType)
                {
                    // The anyOf error itself is not written; each child is reported, followed by
                    // its own descendants.
                    case ErrorType.AnyOf:
                        {
                            foreach (var childError in error.ChildErrors)
                                {
                                    // Every '#' is removed, so a schema id of
                                    // "#/definitions/event" is shown as "/definitions/event".
                                    var childSchemaId = childError.SchemaId.OriginalString.Replace("#", string.Empty);

                                    // Each line reads like "line #: 12; schemaId:
                                    // /definitions/event; path: items[0]; <message>".
                                    var childValidationError = string.Format(
                                        "line #: {0}; schemaId: {1}; path: {2}; {3}",
                                        childError.LineNumber,
                                        childSchemaId,
                                        childError.Path,
                                        childError.Message);
                                    validationErrors.Add(childValidationError);
                                    validationErrors.AddRange(jObject.FormatErrors(childError.ChildErrors));
                                }
                        }

                        break;
                    case ErrorType.OneOf:
                        {
                            // For oneOf the item's own "@type" says which branch applies; a path
                            // that does not resolve, or an item without "@type", gives null, and then
                            // every branch is reported.
                            var dataType = ((dynamic)jObject.GetValueEx(error.Path))?[datatypeLiteral];
                            IEnumerable<ValidationError> childErrors = error.ChildErrors;

                            if (dataType != null)
                            {
                                // Escaping keeps the type text literal inside the pattern. The
                                // lower-case form also drops "adapt:", so "adapt:Event" yields
                                // "adapt:Event" and "event".
                                string currentSchemaType = Regex.Escape(dataType.ToString());
                                string lowerCaseSchemaType = Regex.Escape(dataType.ToString().Replace("adapt:", "").ToLower());

                                // For that type the pattern is
                                // "^#/properties/adapt:Event|^#adapt:Event$|^#event$". A child is
                                // kept if its schema id starts with the properties path or equals
                                // "#adapt:Event" or "#event".
                                var currentSchemaTypeRef = $"^#/properties/{currentSchemaType}|^#{currentSchemaType}$|^#{lowerCaseSchemaType}$";

                                // get the child errors pertaining to the type defined in the json
                                childErrors = error.ChildErrors.Where(
                                    ce =>
                                    Regex.IsMatch(
                                                  ce.SchemaId.OriginalString,
                                                  currentSchemaTypeRef));
                            }

                            // When no branch matches the declared type, every branch is reported,
                            // so the failure still shows up.
                            if (childErrors.Count() == 0)
                                childErrors = error.ChildErrors;
                            foreach (var childError in childErrors)
                            {
                                // When the item's "@type" is known, it replaces the child schema
                                // id, so each line names the type the document declared.
                                var childValidationError = string.Format(
                                    "line #: {0}; schemaId: {1}; path: {2}; {3}",
                                    childError.LineNumber,
                                    (object)dataType ?? childError.SchemaId.OriginalString.Replace("#", string.Empty),
                                    childError.Path,
                                    childError.Message);

                                validationErrors.Add(childValidationError);

                                validationErrors.AddRange(jObject.FormatErrors(childError.ChildErrors));
                            }
                        }

                        break;

                    default:
                        {
                            // Any other error type is reported itself, with '#' stripped as above,
                            // and then its children.
                            var schemaId = error.SchemaId.OriginalString.Replace("#", string.Empty);
                            var baseValidationError = string.Format(
                            "line #: {0}; schemaId: {1}; path: {2}; {3}",
                            error.LineNumber,
                            schemaId,
                            error.Path,
                            error.Message);
                            validationErrors.Add(baseValidationError);
                            validationErrors.AddRange(jObject.FormatErrors(error.ChildErrors));
                            break;
                        }
                }

            return validationErrors;
        }

        /// <summary>
        /// Returns the value at a property name or a "name[index]" path.
        /// </summary>
        /// <param name="jObject"></param>
        /// <param name="path"></param>
        /// <returns></returns>
        public static object GetValueEx(this JObject jObject, string path)
        {
            object value = null;

            string pattern = @"^[a-z]+\[\d+\]$";
            // Only letters followed by a single bracketed index match, case-insensitively.
            // "items[2]" takes the array branch, while "items[2].name" or "a1[0]" is looked up as
            // one whole property name.
            if (Regex.Match(path, pattern, RegexOptions.IgnoreCase).Success)
            {
                var arrayProperty = path.Substring(0, path.IndexOf('['));
                int startIndex = path.IndexOf('[') + 1;
                int endIndex = path.IndexOf(']');
                // For "items[2]", startIndex is 6 and endIndex is 7, giving property "items" and
                // index 2. A digit run beyond int range makes int.Parse throw OverflowException.
                int arrayIndex = int.Parse(path.Substring(startIndex, endIndex - startIndex));
                value = jObject?[arrayProperty]?[arrayIndex];
            }
            else
            {
                value = jObject?[path];
            }

            return value;
        }

        /// <summary>
        /// Convert to Enum.
        /// </summary>
        /// <param name="value"></param>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        public static T ToEnum<T>(this string value)
        {
            // Quoting turns the value into a JSON string literal, so "Warning" is read as
            // "\"Warning\"" and matched by Json.NET's enum string rules. A name that matches no
            // member throws JsonSerializationException.
            return JsonConvert.DeserializeObject<T>("\"" + value + "\"");
        }
    }
}
