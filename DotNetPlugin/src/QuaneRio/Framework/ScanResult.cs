namespace QuaneRio.Framework
{
    /// <summary>
    /// The progress a plugin reports while it scans
    /// </summary>
    public class ScanResult
    {
        /// <summary>
        /// Every property has a private setter and is set only here, so the object does not change
        /// after construction.
        /// </summary>
        public ScanResult(ScanItemStatus status, int errorCount, string pluginName, string infoText)
        {
            Status = status;
            ErrorCount = errorCount;
            PluginName = pluginName;
            InfoText = infoText;
        }

        public ScanItemStatus Status { get; private set; }
        public int ErrorCount { get; private set; }
        public string PluginName { get; private set; }
        public string InfoText { get; private set; }
    }
}
