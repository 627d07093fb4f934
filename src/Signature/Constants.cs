/*
 * String constants for signature documents, grouped into nested static classes by theme: levels,
 * actionability, metric categories, item types, states, settings kinds and data types. The item
 * type values carry the "adapt:" prefix that SignatureJsonConverter and FormatErrors strip. The
 * data type values are the lower-case words that SignatureDataConverter capitalises into class
 * names.
 */
namespace Brimerel.Adapt.Health.Contracts.Signature
{
    public static class Constants
    {
        public static class AnyOfConstant
        {
            public const string EventPath = "'$ref : #/definitions/event'";
            public const string SettingPath = "";
        }

        // ReSharper disable InconsistentNaming
        public static class LevelConstant
        {
            /// <summary>
            /// These level values, like the actionability and metric category values below, all
            /// begin with "adapt-t:_".
            /// </summary>
            public const string Info = "adapt-t:_Info";
            public const string Warning = "adapt-t:_Warning";
            public const string Error = "adapt-t:_Error";
            public const string Fault = "adapt-t:_Fault";
            public const string Clear = "adapt-t:_Clear";
        }

        public static class ActionablityConstants {
            public const string OneC = "adapt-t:_Actionability1C";
            public const string OneS = "adapt-t:_Actionability1S";
            public const string Two = "adapt-t:_Actionability2";
            public const string Three = "adapt-t:_Actionability3";
            public const string D = "adapt-t:_ActionabilityD";
        }
        public static class MetricCategoryConstant
        {
            public const string InstrumentComposition = "adapt-t:_InstrumentCompositionMetricCategory";
            public const string StateChange = "adapt-t:_StateChangeMetricCategory";
            public const string Activity = "adapt-t:_ActivityMetricCategory";
            public const string Observation = "adapt-t:_ObservationMetricCategory";
            public const string Settings = "adapt-t:_SettingsMetricCategory";
            public const string Evaluation = "adapt-t:_EvaluationMetricCategory";
            public const string Event = "adapt-t:_EventMetricCategory";
            public const string PartUsage = "adapt-t:_PartUsageMetricCategory";
            public const string SystemUsage = "adapt-t:_SystemUsageMetricCategory";
            public const string Consumable = "adapt-t:_ConsumableMetricCategory";
        }

        /// <summary>
        /// With "adapt:" removed, each value names the item class SignatureJsonConverter creates;
        /// "adapt:StateChange" maps to StateChangeSignatureItem.
        /// </summary>
        public static class DiscriminatorTypeConstant
        {
            public const string Event = "adapt:Event";
            public const string Settings = "adapt:Settings";
            public const string Declaration = "adapt:Declaration";
            public const string Usage = "adapt:Usage";
            public const string Observation = "adapt:Observation";
            public const string Evaluation = "adapt:Evaluation";
            public const string Activity = "adapt:Activity";
            public const string StateChange = "adapt:StateChange";
        }

        /// <summary>
        /// The text "current" appears in the settings, version and declaration state groups, so the
        /// string alone does not tell which group it belongs to.
        /// </summary>
        public static class SettingsStateConstant
        {
            public const string Current = "current";
            public const string Updated = "updated";
        }

        public static class VersionStateConstant
        {
            public const string Current = "current";
            public const string upgraded = "upgraded";
            public const string Downgraded = "downgraded";
        }

        /// <summary>
        /// Settings types are bare camel-case words without any prefix.
        /// </summary>
        public static class SettingsTypeConstant
        {
            public const string SoftwareConfig = "softwareConfig";
            public const string HardwareConfig = "hardwareConfig";
            public const string Calibration = "calibration";
        }

        public static class DeclarationStateConstant
        {
            public const string Current = "current";
            public const string Added = "added";
            public const string Removed = "removed";
        }

        /// <summary>
        /// SignatureDataConverter upper-cases the first letter of these, so "aggregation" resolves
        /// to SignatureData_AggregationValue and "map" to SignatureData_MapValue.
        /// </summary>
        public static class DiscriminatorDataTypeConstant
        {
            public const string AggregationValue = "aggregation";
            public const string ScalarValue = "scalar";
            public const string ArrayValue = "array";
            public const string MapValue = "map";
            public const string GraphValue = "graph";
            public const string ComplexValue = "complex";
        }
        // ReSharper restore InconsistentNaming
    }
}
