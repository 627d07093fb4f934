/*
 * Tests JsonHelper's signature serialization in both directions. Written JSON uses the enum member
 * text, such as "adapt-t:_Error", and leaves out properties that are null or were never set.
 * Reading chooses the concrete item class from "@type" and the data value class from "dataType",
 * and it throws when either is missing or names no known class.
 */
using System;
using System.Linq;
using Brimerel.Adapt.Health.Contracts.SerializationHelper;
using Brimerel.Adapt.Health.Contracts.Signature;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Brimerel.Adapt.Health.Contracts.Tests
{
    public class SignatureJsonTests
    {
        private readonly JsonHelper _jsonHelper = new JsonHelper();

        [Fact]
        public void SearializeJson_WritesEnumMemberTextAndLeavesNullsOut()
        {
            var json = JObject.Parse(_jsonHelper.SearializeJson(SamplePacket.Create()));

            // The facet indices follow the order of items in SamplePacket.Create.
            var evt = json["facet"][0];
            Assert.Equal("adapt:Event", (string)evt["@type"]);
            Assert.Equal("adapt-t:_Error", (string)evt["level"]);
            Assert.Equal("adapt-t:_Actionability2", (string)evt["action"]);
            Assert.Equal("adapt-t:_EventMetricCategory", (string)evt["metricCategory"][0]);
            Assert.Equal("scalar", (string)json["facet"][2]["result"]["data"]["dataType"]);
            Assert.Equal("complex", (string)json["facet"][6]["settings"]["dataType"]);
            // The packet's Label is never set, so the property is absent rather than written as
            // null.
            Assert.Null(json["label"]);
            Assert.Null(evt["specification"]);
            // An Action that was never set is left out, not written as 0.
            Assert.Null(JObject.Parse(_jsonHelper.SearializeJson(new StateChangeSignatureItem()))["action"]);
        }

        [Fact]
        public void Deserialize_PicksEachItemAndDataValueClassFromItsType()
        {
            var json = _jsonHelper.SearializeJson(SamplePacket.Create());

            // The JSON was written by JsonHelper, so this checks that the packet comes back with
            // the same classes it was written from.
            var packet = _jsonHelper.Deserialize<SignaturePacket>(json);

            Assert.Equal(
                new[]
                {
                    typeof(EventSignatureItem), typeof(DeclarationSignatureItem), typeof(ObservationSignatureItem),
                    typeof(EvaluationSignatureItem), typeof(EvaluationSignatureItem), typeof(SettingsSignatureItem),
                    typeof(SettingsSignatureItem), typeof(ActivitySignatureItem), typeof(StateChangeSignatureItem),
                    typeof(UsageSignatureItem)
                },
                packet.Facet.Select(item => item.GetType()));
            Assert.IsType<SignatureData_ScalarValue>(((ObservationSignatureItem)packet.Facet[2]).Result.Data);
            Assert.IsType<SignatureData_GraphValue>(((EvaluationSignatureItem)packet.Facet[3]).Data);
            Assert.IsType<SignatureData_ArrayValue>(((EvaluationSignatureItem)packet.Facet[4]).Data);
            Assert.IsType<SignatureData_MapValue>(((SettingsSignatureItem)packet.Facet[5]).Settings);
            Assert.IsType<SignatureData_ComplexValue>(((SettingsSignatureItem)packet.Facet[6]).Settings);
            Assert.IsType<SignatureData_AggregationValue>(((UsageSignatureItem)packet.Facet[9]).Result.Data);
            // The enum comes back from its member text, not from a number.
            Assert.Equal(SignatureEnum.Level.AdaptT_Error, ((EventSignatureItem)packet.Facet[0]).Level);
            // Every value read back is written again as it was (times as the same instants).
            Assert.True(JToken.DeepEquals(JObject.Parse(json), JObject.Parse(_jsonHelper.SearializeJson(packet))));

            // An item written with Json.NET's default settings still carries "@type" and "dataType" as text.
            var plain = JsonConvert.SerializeObject(new ObservationSignatureItem { Result = new ObservationResult { Data = new SignatureData_ScalarValue() } });
            // The item is read as the abstract base class, so the concrete class comes from
            // "@type" in the JSON and not from the requested type.
            Assert.IsType<SignatureData_ScalarValue>(((ObservationSignatureItem)_jsonHelper.Deserialize<SignatureItemBase>(plain)).Result.Data);
        }

        [Fact]
        public void Deserialize_ThrowsOnAMissingOrUnknownType()
        {
            // An item with no "@type" gives ArgumentNullException, not a more specific error.
            Assert.Throws<ArgumentNullException>(() =>
                _jsonHelper.Deserialize<SignaturePacket>(@"{""facet"":[{""@id"":""x""}]}"));
            // For an unknown "@type" the test accepts any exception type.
            Assert.ThrowsAny<Exception>(() =>
                _jsonHelper.Deserialize<SignaturePacket>(@"{""facet"":[{""@type"":""adapt:Bogus""}]}"));
            // A data value with no "dataType" fails in the same way as an item with no "@type".
            Assert.Throws<ArgumentNullException>(() =>
                _jsonHelper.Deserialize<SignaturePacket>(@"{""facet"":[{""@type"":""adapt:Settings"",""settings"":{}}]}"));
            Assert.ThrowsAny<Exception>(() =>
                _jsonHelper.Deserialize<SignaturePacket>(@"{""facet"":[{""@type"":""adapt:Settings"",""settings"":{""dataType"":""bogus""}}]}"));
        }
    }
}
