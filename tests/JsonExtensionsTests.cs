/*
 * Tests the JsonExtensions helpers on a small nested object. FindTokens collects every value of an
 * exactly matching property name at any depth, in document order. GetValueEx gives null for a
 * missing path, and ToEnum throws on text that names no enum member.
 */
using System;
using Brimerel.Adapt.Health.Contracts.SerializationHelper;
using Newtonsoft.Json.Linq;
using Xunit;
using static Brimerel.Adapt.Health.Contracts.Signature.SignatureEnum;

namespace Brimerel.Adapt.Health.Contracts.Tests
{
    public class JsonExtensionsTests
    {
        [Fact]
        public void Helpers_FindReadConvertAndClean()
        {
            var json = JObject.Parse(@"{""@type"":""packet"",""facet"":[{""@type"":""adapt:Event"",""information"":{""@type"":""inner""}}]}");

            Assert.Equal(new[] { "packet", "adapt:Event", "inner" }, json.FindTokens("@type").ConvertAll(token => (string)token));
            Assert.Empty(json.FindTokens("@TYPE"));
            Assert.Equal("adapt:Event", (string)((JToken)json.GetValueEx("facet[0]"))["@type"]);
            Assert.Equal("packet", (string)(JToken)json.GetValueEx("@type"));
            Assert.Null(json.GetValueEx("missing[0]"));
            Assert.Equal(Level.AdaptT_Fault, "adapt-t:_Fault".ToEnum<Level>());
            Assert.ThrowsAny<Exception>(() => "adapt-t:_Bogus".ToEnum<Level>());
            // Braces, tabs and line breaks are removed rather than replaced, while spaces stay:
            // "{a:\tb\r\n c}" gives "a:b c".
            Assert.Equal("a:b c", JsonExtensions.ReplaceSpecialCharacters("{a:\tb\r\n c}"));
        }
    }
}
