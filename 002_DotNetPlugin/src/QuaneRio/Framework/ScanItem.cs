namespace QuaneRio.Framework
{
    public enum ScanItemStatus
    {
        NotScanned,
        Scanning,
        Errors,
        NoErrors
    }
}
