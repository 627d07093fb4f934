/*
 * Tests that a signature reply answers a request and survives a JSON round trip with its ids, text
 * and flag. A message created without an id has no CorrelationId, while one created from an id
 * keeps it as its CorrelationId and gets a new MessageId. An enum status is written by its name.
 */
using Brimerel.Adapt.Health.Contracts.SerializationHelper;
using Brimerel.Adapt.Health.Contracts.UdaMessages;
using Xunit;

namespace Brimerel.Adapt.Health.Contracts.Tests
{
    public class UdaMessagesTests
    {
        private readonly JsonHelper _jsonHelper = new JsonHelper();

        [Fact]
        public void Messages_AnswerARequestAndTravelAsJson()
        {
            var request = UDAMessageFactory<SignatureRequest>.Create();
            var reply = UDAMessageFactory<SignaturePub>.Create(request.MessageId);
            reply.Text = "{}";

            var read = _jsonHelper.Deserialize<SignaturePub>(_jsonHelper.SearializeJson(reply));

            Assert.Null(request.CorrelationId);
            Assert.NotEqual(request.MessageId, reply.MessageId);
            Assert.Equal(reply.MessageId, read.MessageId);
            Assert.Equal(request.MessageId, read.CorrelationId);
            Assert.Equal("{}", read.Text);
            // Compressed is never set here, so false is its default value after the round trip.
            Assert.False(read.Compressed);

            var status = UDAMessageFactory<ServiceBundleResponse>.Create();
            status.Status = SerivceBundleStatus.Complete;
            var statusJson = _jsonHelper.SearializeJson(status);
            // Unlike the signature items, this message is written with its property name as
            // declared, "Status", and the enum as its name.
            Assert.Contains(@"""Status"":""Complete""", statusJson);
            Assert.Equal(SerivceBundleStatus.Complete, _jsonHelper.Deserialize<ServiceBundleResponse>(statusJson).Status);
        }
    }
}
