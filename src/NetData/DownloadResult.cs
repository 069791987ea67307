/*
 * Declares an enum that names no values at all.
 */
namespace NetData
{
    public enum DownloadResult
    {
    }
}
