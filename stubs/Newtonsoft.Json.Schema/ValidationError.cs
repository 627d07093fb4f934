// Replacement for Json.NET Schema's ValidationError and ErrorType (that package is AGPL or paid):
// NJsonSchema's validation errors in the shape this library reads.
using System;
using System.Collections.Generic;

namespace Newtonsoft.Json.Schema
{
    /// <summary>
    /// The kind of a validation failure: NJsonSchema's kinds, with a failed anyOf or oneOf as AnyOf
    /// or OneOf, and BranchNotValid for one failing branch of those.
    /// </summary>
    public enum ErrorType
    {
        Unknown, StringExpected, NumberExpected, IntegerExpected, BooleanExpected, ObjectExpected,
        PropertyRequired, ArrayExpected, NullExpected, PatternMismatch, StringTooShort, StringTooLong,
        NumberTooSmall, NumberTooBig, IntegerTooBig, TooManyItems, TooFewItems, ItemsNotUnique,
        DateTimeExpected, DateExpected, TimeExpected, TimeSpanExpected, UriExpected, IpV4Expected,
        IpV6Expected, GuidExpected, AnyOf, NotAllOf, OneOf, ExcludedSchemaValidates,
        NumberNotMultipleOf, IntegerNotMultipleOf, NotInEnumeration, EmailExpected, HostnameExpected,
        TooManyItemsInTuple, ArrayItemNotValid, AdditionalItemNotValid, AdditionalPropertiesNotValid,
        NoAdditionalPropertiesAllowed, TooManyProperties, TooFewProperties, Base64Expected,
        NoTypeValidates, UuidExpected, BranchNotValid
    }

    /// <summary>
    /// One failure of a JSON value against a schema, with the failures beneath it.
    /// </summary>
    public class ValidationError
    {
        public ErrorType ErrorType { get; internal set; }

        /// <summary>
        /// For AnyOf and OneOf, one error per failing branch; else the errors that caused this
        /// one. Never null.
        /// </summary>
        public IList<ValidationError> ChildErrors { get; internal set; } = new List<ValidationError>();

        /// <summary>
        /// The failing schema's own id, such as "#event", else its JSON pointer in the schema
        /// document.
        /// </summary>
        public Uri SchemaId { get; internal set; }

        public int LineNumber { get; internal set; }

        /// <summary>
        /// The path of the failing value, such as "facet[0].level"; empty for the root.
        /// </summary>
        public string Path { get; internal set; }

        public string Message { get; internal set; }
    }
}
