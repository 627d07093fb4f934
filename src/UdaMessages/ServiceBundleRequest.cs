namespace Brimerel.Adapt.Health.Contracts.UdaMessages
{
    /// <summary>
    /// Asks the client to write a service bundle; without Args there is no drop folder or day range
    /// to act on.
    /// </summary>
    public class ServiceBundleRequest : UDAMessageBase
    {
        public ServiceBundleRequestArgs Args { get; set; }
    }

    /// <summary>
    /// Both fields are optional in practice: a null TargetDate means today and a
    /// RequestNumberOfDays of 0 means the configured default.
    /// </summary>
    public class ServiceBundleRequestArgs
    {
        /// <summary>
        /// The drop folder is where the bundle will be saved.
        /// </summary>
        public string DropFolder { get; set; }

        /// <summary>
        /// If set, data from any day at or prior to the TargetDate will be included in the service bundle
        /// The format of this date must be YYYY-MM-DD
        /// The TargetDate is based on the runtimes current time zone and has no appreciation of the Timezone in UTC time
        /// The search range over the TargeDate is from then going back the default request time period (14 days), then the next avaliable date range earlier than this back up to 500 days
        /// If the No TargetDate is set, the target date is considered to be today
        /// If files are available within the default range of 14 days, the most recent file set will be written and the RequestNumberOfDays will be ignored
        /// If no files are available, then the range will be increased in 14 day increments up to 500 days
        /// and if data is available the last file will be written and the RequestNumberOfDays will be ignored
        /// This is a nullable value, and will default to not setting the target date.
        /// </summary>
        public string TargetDate { get; set; }

        /// <summary>
        /// Request a bundle containing this many days of files, inclusive.
        /// 0 means "the default" and should only be sent from the client if
        /// the UI has no opinion at all. In that case the config value will be 
        /// used to decide. Any other value overrides, subject to the max of 30 days.
        /// No service bundle file will be written if there are no files in the time period requested.
        /// </summary>
        public int RequestNumberOfDays { get; set; }
    }
}
