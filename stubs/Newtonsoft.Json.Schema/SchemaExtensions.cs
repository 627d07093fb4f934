// Replacement for Json.NET Schema's validating extension (that package is AGPL or paid): the
// validation is NJsonSchema's, its errors are mapped to ValidationError.
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;
using NJsonSchema;
using NJsonSchema.Validation;
using NjsError = NJsonSchema.Validation.ValidationError;

namespace Newtonsoft.Json.Schema
{
    public static class SchemaExtensions
    {
        /// <summary>
        /// Validates the token against the schema; errors is empty when it is valid.
        /// </summary>
        public static bool IsValid(this JToken source, JSchema schema, out IList<ValidationError> errors)
        {
            var root = schema.Schema;
            errors = new JsonSchemaValidator().Validate(source, root).Select(e => Map(root, e)).ToList();
            return errors.Count == 0;
        }

        private static ValidationError Map(NJsonSchema.JsonSchema root, NjsError error)
        {
            // Message holds only the NJsonSchema error kind, plus the property name when there is
            // one, unlike Json.NET Schema, which writes a full sentence.
            var mapped = new ValidationError
            {
                ErrorType = error.Kind == ValidationErrorKind.NotAnyOf ? ErrorType.AnyOf
                    : error.Kind == ValidationErrorKind.NotOneOf ? ErrorType.OneOf
                    : (ErrorType)Enum.Parse(typeof(ErrorType), error.Kind.ToString()),
                SchemaId = SchemaId(root, error.Schema),
                LineNumber = error.LineNumber,
                Path = error.Path.TrimStart('#').TrimStart('/'),
                Message = error.Property == null ? error.Kind.ToString() : $"{error.Kind}: {error.Property}"
            };
            if (error is ChildSchemaValidationError parent)
            {
                if (mapped.ErrorType == ErrorType.AnyOf || mapped.ErrorType == ErrorType.OneOf)
                    // One error for each failing branch, holding that branch's own errors.
                    mapped.ChildErrors = parent.Errors.Where(branch => branch.Value.Count > 0).Select(branch => new ValidationError
                    {
                        ErrorType = ErrorType.BranchNotValid,
                        ChildErrors = branch.Value.Select(e => Map(root, e)).ToList(),
                        SchemaId = SchemaId(root, branch.Key),
                        LineNumber = mapped.LineNumber,
                        Path = mapped.Path,
                        Message = ErrorType.BranchNotValid.ToString()
                    }).ToList();
                else
                    mapped.ChildErrors = parent.Errors.SelectMany(branch => branch.Value).Select(e => Map(root, e)).ToList();
            }
            return mapped;
        }

        private static Uri SchemaId(NJsonSchema.JsonSchema root, NJsonSchema.JsonSchema schema)
        {
            var actual = schema.ActualSchema;
            return new Uri(actual.Id ?? JsonPathUtilities.GetJsonPath(root, actual), UriKind.RelativeOrAbsolute);
        }
    }
}
