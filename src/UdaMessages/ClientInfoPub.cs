namespace Brimerel.Adapt.Health.Contracts.UdaMessages
{
    using System.Collections.Generic;
    using Newtonsoft.Json;

    /// <summary>
    /// Client information sent in reply to a clientinfo request; the property names are the keys of
    /// the JSON payload, so renaming one changes the wire contract.
    /// </summary>
    public class ClientInfoPub : UDAMessageBase
    {
        /// <summary>
        /// Manufacturer + product name
        /// </summary>
        public string InstrumentModel { get; set; }

        public string SerialNumber { get; set; }

        /// <summary>
        /// Should answer any issues with exactly what software versions we are dealing with
        /// </summary>
        public string DriverVersion { get; set; }

        /// <summary>
        /// Bundle for MMS to handle. Potentially size limitations to deal with but
        /// leaving it as flexible now as we should be able to turn it into a non-repeated
        /// thing if its too large. 
        /// </summary>
        public Dictionary<string, string> Metadata { get; set; }

        /// <summary>
        /// Left null when the client does not report a platform.
        /// </summary>
        public string InstrumentPlatform { get; set; }
    }
}
