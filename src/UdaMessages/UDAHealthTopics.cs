namespace Brimerel.Adapt.Health.Contracts.UdaMessages
{
    /// <summary>
    /// Topic names for health messaging; these strings are matched on both ends, so changing one
    /// breaks peers that still use the old value.
    /// </summary>
    public class UDAHealthTopics
    {
        /// <summary>
        /// Response from a servicebundle_req message
        /// </summary>
        public const string servicebundle_pub = "health/servicebundle_pub";

        /// <summary>
        /// Request generation of a service bundle
        /// </summary>
        public const string servicebundle_req = "health/servicebundle_req";

        /// <summary>
        /// Request health signature from instrument
        /// </summary>
        public const string signature_req = "health/signature_req";

        /// <summary>
        /// Returns collected signatures from the signature_req message
        /// </summary>
        public const string signature_pub = "health/signature_pub";

        /// <summary>
        /// Request all client info that's relevant to Health. We encapsulate it 
        /// in this way so that we can add more information in the future and not 
        /// break any clients.
        /// </summary>
        public const string clientinfo_req = "sys/clientinfo_req";

        /// <summary>
        /// Information about the client condensed into one payload (JSON dictionary, 
        /// really). The keys map directly to the class properties of the UdaMessages.ClientInfoPub class.
        /// </summary>
        public const string clientinfo_pub = "sys/clientinfo_pub";
    }
}
