namespace Brimerel.Adapt.Health.Contracts.UdaMessages
{
    /// <summary>
    /// Progress and result reply to a service bundle request, published on the servicebundle_pub
    /// topic.
    /// </summary>
    public class ServiceBundleResponse : UDAMessageBase
    {
        /// <summary>
        /// Provides a simple status about the completion of the task.
        /// Possible values listed in the class SerivceBundleStatus
        /// </summary>
        public SerivceBundleStatus Status { get; set; }

        /// <summary>
        /// The progress of the service bundle task (0 - 100).
        /// </summary>
        public double? PercentComplete { get; set; }

        /// <summary>
        /// When the status is "error" this property should contain a message indicating what status occurred.
        /// </summary>
        public string Error { get; set; }

        /// <summary>
        /// The maximum wait time (in minutes) that the MMS should wait until timing out. The MMS shouldn't 
        /// rely on receiving the Error status in order to timout on a request. This property will
        /// allow the MMS to timeout to happen on its end.
        /// </summary>
        public int MaxWaitTimeMinutes { get; set; }
    }
}
