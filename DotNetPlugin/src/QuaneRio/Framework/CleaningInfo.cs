namespace QuaneRio.Framework
{
    /// <summary>
    /// One problem found by a plugin
    /// </summary>
    public class CleaningInfo
    {
        private string format;

        /// <summary>
        /// format takes {0} KeyPath, {1} ValueName and {2} ValueData. A new problem starts
        /// selected.
        /// </summary>
        public CleaningInfo(string pluginName, string errorDescription, string format)
        {
            PluginName = pluginName;
            this.format = format;
            Selected = true;
        }

        public string PluginName { get; private set; }
        public string KeyPath { get; set; }
        public string ValueName { get; set; }
        public string ValueData { get; set; }

        /// <summary>
        /// True until the user unticks the problem in the results
        /// </summary>
        public bool Selected { get; set; }
        public bool IsCleaned { get; set; }

        /// <summary>
        /// A problem the user left unticked
        /// </summary>
        public bool Ignore
        {
            get { return !Selected; }
        }

        public string ErrorMessage
        {
            // For example, "Key:{0} {1}={2}" with HKCU\X, a and b gives "Key:HKCU\X a=b".
            get { return string.Format(format, KeyPath, ValueName, ValueData); }
        }
    }
}
