/*
 * Tests schema validation through JsonHelper, which reports each error as one text line holding
 * "schemaId: …; path: …;" and the error kind. A oneOf failure is narrowed to the branch named by
 * the item's "@type". When no branch is named, every branch is reported: eight lines for the
 * signature schema. An anyOf failure in a schema read from a file also reports every branch.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Brimerel.Adapt.Health.Contracts.SerializationHelper;
using Xunit;

namespace Brimerel.Adapt.Health.Contracts.Tests
{
    public class ValidationTests
    {
        private readonly JsonHelper _jsonHelper = new JsonHelper();

        [Fact]
        public void ValidateJsonString_ChecksAgainstTheEmbeddedSchema()
        {
            var json = _jsonHelper.SearializeJson(SamplePacket.Create());

            Assert.True(_jsonHelper.ValidateJsonString(json, out IList<string> errors));
            Assert.Empty(errors);

            // A oneOf failure reports only the branch that the item's "@type" names.
            Assert.False(_jsonHelper.ValidateJsonString(json.Replace("adapt-t:_Error", "adapt-t:_Bogus"), out errors));
            // Only facet[0] breaks. Its "@type" picks the event branch, so the level error is
            // reported and no error is reported about "@type".
            Assert.Contains(errors, line => line.Contains("schemaId: adapt:Event; path: facet[0];"));
            Assert.Contains(errors, line => line.Contains("path: facet[0].level;"));
            Assert.DoesNotContain(errors, line => line.Contains("@type"));

            // A "@type" that names no branch reports every branch.
            Assert.False(_jsonHelper.ValidateJsonString(json.Replace("adapt:Activity", "adapt:Bogus"), out errors));
            // The unknown type gives eight matching lines, one for each branch that is tried.
            Assert.Equal(8, errors.Count(line => line.Contains("schemaId: adapt:Bogus; path: facet[7];")));

            // An item without "@type" reports every branch too.
            Assert.False(_jsonHelper.ValidateJsonString(@"{""facet"":[{""@id"":""x""}]}", out errors));
            // Each of the eight branches reports "@type" as a required property that is missing.
            Assert.Equal(8, errors.Count(line => line.Contains("path: facet[0].@type; PropertyRequired")));

            // A data value without its "dataType" fails.
            Assert.False(_jsonHelper.ValidateJsonString(json.Replace(@"""dataType"":""map"",", ""), out errors));
            // Removing the text, including the comma, leaves the map at facet[5] without
            // "dataType" while the JSON still parses.
            Assert.Contains(errors, line => line.Contains("path: facet[5].settings.dataType; PropertyRequired"));
        }

        [Fact]
        public void ValidateJsonStringWithSchema_ChecksAgainstTheFileAndReportsEveryAnyOfBranch()
        {
            // The two anyOf branches carry ids "#text" and "#number", and error lines show them
            // without the "#".
            var schemaPath = Path.GetTempFileName();
            File.WriteAllText(schemaPath, @"{""properties"":{""value"":{""anyOf"":[
                {""id"":""#text"",""type"":""string""},{""id"":""#number"",""type"":""number""}]}}}");
            try
            {
                // 2 matches the number branch, so the anyOf passes.
                Assert.True(_jsonHelper.ValidateJsonStringWithSchema(schemaPath, @"{""value"":2}", out IList<string> errors));
                Assert.Empty(errors);

                Assert.False(_jsonHelper.ValidateJsonStringWithSchema(schemaPath, @"{""value"":true}", out errors));
                // true matches neither branch, so an error is reported for each of them.
                Assert.Contains(errors, line => line.Contains("schemaId: text; path: value;"));
                Assert.Contains(errors, line => line.Contains("schemaId: number; path: value;"));
            }
            finally
            {
                File.Delete(schemaPath);
            }

            // The schema file was deleted in the finally block, and validating against a path that
            // no longer exists throws ArgumentNullException.
            Assert.Throws<ArgumentNullException>(() =>
                _jsonHelper.ValidateJsonStringWithSchema(schemaPath, "{}", out IList<string> errors));
        }
    }
}
