/*
 * Exposes whether automatic download is checked, as a read-only flag.
 */
namespace JaldeMex.SoftwareUpdate
{
    public interface IDownloadSettings
    {
        bool IsCheckedAutomaticDownload { get; }
    }
}
