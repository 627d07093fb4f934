/*
 * Builds a fixed signature packet for the serialization and validation tests. It holds ten facet
 * items covering eight item classes and six data value classes. The tests find items by their
 * position in Facet and by unique text such as "adapt-t:_Error", so changing the order of items or
 * reusing a value breaks their assertions. Every item gets the same start time, a five-minute
 * span, the same Action and the same metric category through one local generic builder.
 */
using System;
using System.Collections.Generic;
using Brimerel.Adapt.Health.Contracts.Signature;
using static Brimerel.Adapt.Health.Contracts.Signature.SignatureEnum;

namespace Brimerel.Adapt.Health.Contracts.Tests
{
    /// <summary>
    /// A packet with one item of each kind, every enum field set, and each kind of data value.
    /// </summary>
    internal static class SamplePacket
    {
        public static SignaturePacket Create()
        {
            // A fixed time with a fixed +01:00 offset keeps the JSON output the same from run to
            // run, and the round-trip test compares it.
            var time = new DateTimeOffset(2026, 12, 13, 10, 0, 0, TimeSpan.FromHours(1));
            // The new() constraint lets one builder create every item class and set the fields
            // shared by SignatureItemBase, while each caller sets the fields of its own kind.
            T Item<T>(string id) where T : SignatureItemBase, new() => new T
            {
                Id = id,
                TimeStart = time,
                TimeEnd = time.AddMinutes(5),
                Action = Actionability.AdaptT_Actionability2,
                MetricCategory = new[] { MetricCategory.AdaptT_EventMetricCategory }
            };
            var evt = Item<EventSignatureItem>("event-1");
            // This is the only place "adapt-t:_Error" appears, so ValidationTests can replace that
            // text to break facet[0].level alone.
            evt.Level = Level.AdaptT_Error;
            evt.Message = "Low chamber pressure";
            evt.Clears = new Clears { Type = new[] { "pressure" } };
            var declaration = Item<DeclarationSignatureItem>("declaration-1");
            declaration.Declaring = new List<DeclarationComponentItem>
            {
                new DeclarationComponentItem { Id = "pump", State = DeclarationState.added, Components = new List<string> { "valve" } }
            };
            var observation = Item<ObservationSignatureItem>("observation-1");
            // SignatureJsonTests reads this value's "dataType" as "scalar" at
            // facet[2].result.data.
            observation.Result = new ObservationResult { Unit = "bar", Data = new SignatureData_ScalarValue { NumericValue = 1.5 } };
            var evaluation = Item<EvaluationSignatureItem>("evaluation-1");
            evaluation.Data = new SignatureData_GraphValue
            {
                Value = new GraphValue
                {
                    Info = new GraphInfo { Title = "pressure", Axis = new[] { new GraphAxis { Title = "t", Max = 10, Step = 1 } } },
                    Data = new List<double[]> { new[] { 0.0, 1.5 }, new[] { 1.0, 1.25 } }
                }
            };
            var arrayEvaluation = Item<EvaluationSignatureItem>("evaluation-2");
            // The array mixes a string and a long, so an array value holds items of different JSON
            // types.
            arrayEvaluation.Data = new SignatureData_ArrayValue { Value = new List<object> { "a", 2L } };
            var settings = Item<SettingsSignatureItem>("settings-1");
            // This is the only map value in the packet, so removing its "dataType" text in
            // ValidationTests affects facet[5] alone.
            settings.Settings = new SignatureData_MapValue { Value = new Dictionary<string, object> { { "speed", 3L } } };
            var complexSettings = Item<SettingsSignatureItem>("settings-2");
            complexSettings.Settings = new SignatureData_ComplexValue { Value = new Dictionary<string, object> { { "mode", "fast" } } };
            // This is the only activity item, at facet[7], and ValidationTests renames its "@type"
            // to check the error lines.
            var activity = Item<ActivitySignatureItem>("activity-1");
            activity.IsAbout = "run";
            var stateChange = Item<StateChangeSignatureItem>("statechange-1");
            stateChange.State = "ready";
            stateChange.FromState = "idle";
            var usage = Item<UsageSignatureItem>("usage-1");
            usage.Result = new UsageResult { Unit = "h", Data = new SignatureData_AggregationValue { Value = new AgrregationValue { Min = 1, Max = 4, Count = 2 } } };

            // The order of Facet is the index that every test uses: 0 event, 2 observation, 3 and
            // 4 evaluations, 5 and 6 settings, 7 activity, 9 usage.
            return new SignaturePacket
            {
                Id = "packet-1",
                Type = "adapt:Signature",
                TimeStart = time,
                TimeEnd = time.AddHours(1),
                FullSignature = true,
                Provider = "instrument-7",
                Facet = new List<SignatureItemBase>
                {
                    evt, declaration, observation, evaluation, arrayEvaluation, settings, complexSettings, activity, stateChange, usage
                }
            };
        }
    }
}
