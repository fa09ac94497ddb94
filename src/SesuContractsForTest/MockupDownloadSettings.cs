/*
 * Settings for tests whose automatic-download flag is fixed to true.
 */
namespace JaldeMex.SoftwareUpdate
{
    public class MockupDownloadSettings : IDownloadSettings
    {
        public bool IsCheckedAutomaticDownload => true;
    }
}
