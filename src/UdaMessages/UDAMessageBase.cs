namespace Brimerel.Adapt.Health.Contracts.UdaMessages
{
    using System;
    using Newtonsoft.Json;

    /// <summary>
    /// Common identifiers for every message. CorrelationId ties a reply to the MessageId of the
    /// request it answers.
    /// </summary>
    public class UDAMessageBase
    {
        public string MessageId { get; set; }

        public string CorrelationId { get; set; }
    }

    /// <summary>
    /// Factory class for the messages is useful because it puts the Guid generation Stamp
    /// in one place. By having a non-parameterized constructor on the message class, we also
    /// gain the ability to have a default value for getting the theroetical type to serialize
    /// in cases where we may not have populated an instance for some reason.
    /// </summary>
    public static class UDAMessageFactory<T> where T : UDAMessageBase, new()
    {
        /// <summary>
        /// The new() constraint is what lets the factory build any message type with its
        /// parameterless constructor.
        /// </summary>
        public static T Create(string correlationId = null)
        {
            var result = new T();
            // Each call stamps a fresh Guid, so two created messages never share a MessageId.
            result.MessageId = System.Guid.NewGuid().ToString();
            // Null when the message starts a new exchange rather than answering one.
            result.CorrelationId = correlationId;
            return result;
        }

    }
}
