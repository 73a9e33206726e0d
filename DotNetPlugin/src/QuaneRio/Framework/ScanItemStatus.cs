/*
 * Enumerates the states a scanned item can be in: unknown, scanning, error or OK.
 */
namespace QuaneRio.Framework
{
    public enum ScanItemStatus
    {
        Unknown,
        Scanning,
        ScanError,
        ScanOK
    }
}
