namespace Brimerel.Adapt.Health.Contracts.Signature
{
  using System;
  using System.Runtime.Serialization;


  public static class SignatureEnum {
      /// <summary>
      ///  Indicates how usable the reported information is.
      ///  The possibilities are Maintenance Required-Corrective Action (MR-CA), Maintenance Required-Service (MR-S),
      ///  Maintenance Due (MD), or Description (D).
      /// </summary>
      public enum Actionability {
          ///<summary> (Maintenance Required-Corrective Action) Corrective action is required as soon as possible to avoid loss of data or permanent damage, up to and including stopping the LIMS.</summary>
          [EnumMember(Value = "adapt-t:_Actionability1C")]
          AdaptT_Actionability1C = 1,
          ///<summary> (Maintenance Required-Service) Operator intervention required, a service call may be required to resolve the problem.</summary>
          [EnumMember(Value = "adapt-t:_Actionability1S")]
          AdaptT_Actionability1S = 2,
          ///<summary> Part is nearing replacement point, replacement may be required in weeks to months.  Part is not within recommended tolerances. Error affects quality of results.</summary>
          [EnumMember(Value = "adapt-t:_Actionability2")]
          AdaptT_Actionability2 = 3,
          ///<summary> Non-critical event, no impact to quality of results.  Operator directed preventative action or part is unlikely to cause the system to stop during an analytical run.</summary>
          [EnumMember(Value = "adapt-t:_Actionability3")]
          AdaptT_Actionability3 = 4,
          ///<summary> No action is necessary.</summary>
          [EnumMember(Value = "adapt-t:_ActionabilityD")]
          AdaptT_ActionabilityD = 5,
      
      } // End of the enum Actionability
      
      /// <summary>
      ///  State of the reported declaration
      /// </summary>
      public enum DeclarationState {
          ///<summary> A reported declaration</summary>
          [EnumMember(Value = "current")]
          current = 1,
          ///<summary> A newly added declaration</summary>
          [EnumMember(Value = "added")]
          added = 2,
          ///<summary> A recently removed declaration</summary>
          [EnumMember(Value = "removed")]
          removed = 3,
      
      } // End of the enum DeclarationState
      
      /// <summary>
      ///  Enumeration indicating general data types incoming adapt descriptor
      /// </summary>
      public enum DiscriminatorDataType {
          ///<summary> a placeholder of information</summary>
          [EnumMember(Value = "aggregation")]
          aggregation = 1,
          ///<summary> a single scalar value</summary>
          [EnumMember(Value = "scalar")]
          scalar = 2,
          ///<summary> a single dimension set of scalars</summary>
          [EnumMember(Value = "array")]
          array = 3,
          ///<summary> a associative array or map</summary>
          [EnumMember(Value = "map")]
          map = 4,
          ///<summary> a table</summary>
          [EnumMember(Value = "graph")]
          graph = 5,
          ///<summary> a complex data type</summary>
          [EnumMember(Value = "complex")]
          jsonobject = 6,
      
      } // End of the enum DiscriminatorDataType
      
      /// <summary>
      ///  Enumeration indicating discriminator types used to map entities.
      /// </summary>
      public enum DiscriminatorType {
          ///<summary> An instance of type Event</summary>
          [EnumMember(Value = "adapt:Event")]
          Adapt_Event = 1,
          ///<summary> An instance of type Declaration</summary>
          [EnumMember(Value = "adapt:Declaration")]
          Adapt_Declaration = 2,
          ///<summary> An instance of type Observation</summary>
          [EnumMember(Value = "adapt:Observation")]
          Adapt_Observation = 3,
          ///<summary> An instance of type Evaluation</summary>
          [EnumMember(Value = "adapt:Evaluation")]
          Adapt_Evaluation = 4,
          ///<summary> An instance of type Settings</summary>
          [EnumMember(Value = "adapt:Settings")]
          Adapt_Settings = 5,
          ///<summary> An instance of type Activity</summary>
          [EnumMember(Value = "adapt:Activity")]
          Adapt_Activity = 6,
          ///<summary> An instance of type StateChange</summary>
          [EnumMember(Value = "adapt:StateChange")]
          Adapt_StateChange = 7,
          ///<summary> An instance of type Usage</summary>
          [EnumMember(Value = "adapt:Usage")]
          Adapt_Usage = 8,
      
      } // End of the enum DiscriminatorType
      
      /// <summary>
      ///  The severity of the Issue. Host calculated metrics (ActiveFaultsCount and ActiveErrorsCount) are based on uncleared Issues with a level of Fault or Error, respectively.
      /// </summary>
      public enum Level {
          ///<summary> Informational; No impact to system readiness; e.g., Low chamber pressure</summary>
          [EnumMember(Value = "adapt-t:_Info")]
          AdaptT_Info = 1,
          ///<summary> (Maintenance Recommended) Non-critical event; No impact to system readiness (with some exceptions)</summary>
          [EnumMember(Value = "adapt-t:_Warning")]
          AdaptT_Warning = 2,
          ///<summary> (Maintenance Required) Shutde; Operator must address issue prior to next Batch</summary>
          [EnumMember(Value = "adapt-t:_Error")]
          AdaptT_Error = 3,
          ///<summary> (Maintenance Required) Major Shutde; Impacts operation. A service professional with tools may be required.</summary>
          [EnumMember(Value = "adapt-t:_Fault")]
          AdaptT_Fault = 4,
          ///<summary> Warning/Event that has been corrected and no operator action is required</summary>
          [EnumMember(Value = "adapt-t:_Clear")]
          AdaptT_Clear = 5,
      
      } // End of the enum Level
      
      /// <summary>
      ///  Indicates the group to which the accompanying metric belongs
      /// </summary>
      public enum MetricCategory {
          ///<summary> Container for all metrics that describe the version information for the (entire) instrument, its subsystems, or its parts</summary>
          [EnumMember(Value = "adapt-t:_InstrumentCompositionMetricCategory")]
          AdaptT_InstrumentCompositionMetricCategory = 1,
          ///<summary> Container for all metrics that describe changes in the lifecycle state of the instrument, its subsystems, or its parts</summary>
          [EnumMember(Value = "adapt-t:_StateChangeMetricCategory")]
          AdaptT_StateChangeMetricCategory = 2,
          ///<summary> Container for all metrics that describe a measurement event of the instrument, its subsystems, or its parts</summary>
          [EnumMember(Value = "adapt-t:_ActivityMetricCategory")]
          AdaptT_ActivityMetricCategory = 3,
          ///<summary> Container for all metrics that describe the observations made of the instrument, its subsystems, or its parts</summary>
          [EnumMember(Value = "adapt-t:_ObservationMetricCategory")]
          AdaptT_ObservationMetricCategory = 4,
          ///<summary> Container for all metrics that describe the settings for the instrument, its subsystems, or its parts</summary>
          [EnumMember(Value = "adapt-t:_SettingsMetricCategory")]
          AdaptT_SettingsMetricCategory = 5,
          ///<summary> Container for all metrics that describe the evaluation of the instrument, its subsystems, or its parts</summary>
          [EnumMember(Value = "adapt-t:_EvaluationMetricCategory")]
          AdaptT_EvaluationMetricCategory = 6,
          ///<summary> Container for all metrics that describe a noteworthy change to the instrument, its subsystems, or its parts</summary>
          [EnumMember(Value = "adapt-t:_EventMetricCategory")]
          AdaptT_EventMetricCategory = 7,
          ///<summary> Part usage metrics reported by the host and defined by the hardware supplier.</summary>
          [EnumMember(Value = "adapt-t:_PartUsageMetricCategory")]
          AdaptT_PartUsageMetricCategory = 8,
          ///<summary> Container for all metrics that describe system usage tracking</summary>
          [EnumMember(Value = "adapt-t:_SystemUsageMetricCategory")]
          AdaptT_SystemUsageMetricCategory = 9,
          ///<summary> Container for all metrics that describe use of consumable items</summary>
          [EnumMember(Value = "adapt-t:_ConsumableMetricCategory")]
          AdaptT_ConsumableMetricCategory = 10,
      
      } // End of the enum MetricCategory
      
      /// <summary>
      ///  RDT state.
      /// </summary>
      public enum SettingsState {
          ///<summary> A required settings.</summary>
          [EnumMember(Value = "current")]
          current = 1,
          ///<summary> Latest updated settings</summary>
          [EnumMember(Value = "updated")]
          updated = 2,
      
      } // End of the enum SettingsState
      
      /// <summary>
      ///  State of the reported version
      /// </summary>
      public enum VersionState {
          ///<summary> A persistent version</summary>
          [EnumMember(Value = "current")]
          current = 1,
          ///<summary> An upgrade to the version</summary>
          [EnumMember(Value = "upgraded")]
          upgraded = 2,
          ///<summary> A dowgrade to the version</summary>
          [EnumMember(Value = "downgraded")]
          downgraded = 3,
      
      } // End of the enum VersionState
      
      
  }
  
}
