/*
 * Checks a signature JSON file from the command line, then reads it and sends it back as a
 * signature reply. It validates the file against the schema file named by the optional second
 * argument, or against the helper's own schema when there is none, and prints "valid" or one error
 * per line. It deserializes the file even when validation fails, prints one line per facet item,
 * and builds a request and its reply message. It prints the topic name and then the reply as JSON.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Brimerel.Adapt.Health.Contracts.SerializationHelper;
using Brimerel.Adapt.Health.Contracts.Signature;
using Brimerel.Adapt.Health.Contracts.UdaMessages;

namespace SignatureCheck
{
    /// <summary>
    /// Validates a signature file, reads it, and answers a signature request with it.
    /// Usage: SignatureCheck &lt;signature.json&gt; [&lt;schema.json&gt;]
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            var jsonHelper = new JsonHelper();
            // The first argument is required, because args[0] is read without checking the
            // argument count.
            var json = File.ReadAllText(args[0]);

            IList<string> errors;
            var valid = args.Length > 1
                ? jsonHelper.ValidateJsonStringWithSchema(args[1], json, out errors)
                : jsonHelper.ValidateJsonString(json, out errors);
            Console.WriteLine(valid ? "valid" : string.Join(Environment.NewLine, errors));

            var packet = jsonHelper.Deserialize<SignaturePacket>(json);
            foreach (var item in packet.Facet)
            {
                // Observation and usage items keep their data under Result, which may be null, so
                // data can be null and the third column is then left blank.
                SignatureData_ValueBase data = item switch
                {
                    EvaluationSignatureItem evaluation => evaluation.Data,
                    SettingsSignatureItem settings => settings.Settings,
                    ObservationSignatureItem observation => observation.Result?.Data,
                    UsageSignatureItem usage => usage.Result?.Data,
                    _ => null
                };
                Console.WriteLine($"{jsonHelper.SearializeJson(item.Type)} {item.Id} {(data == null ? "" : jsonHelper.SearializeJson(data.DataType))}");
            }

            var request = UDAMessageFactory<SignatureRequest>.Create();
            // The reply is created from the request's MessageId, which becomes its CorrelationId.
            var reply = UDAMessageFactory<SignaturePub>.Create(request.MessageId);
            reply.Text = jsonHelper.SearializeJson(packet);
            // Text holds the packet's plain JSON, so the reply is marked as not compressed.
            reply.Compressed = false;
            Console.WriteLine(UDAHealthTopics.signature_pub);
            Console.WriteLine(jsonHelper.SearializeJson(reply));
        }
    }
}
