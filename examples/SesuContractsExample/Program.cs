/*
 * Console demo that maps each command-line language name to a GUI culture, runs the implicit
 * download and waits for its finalize callback, reads the download flag twice, then prints
 * notification and download settings and the operations WCF finds on IBackgroundSesu.
 */
using System;
using System.ServiceModel.Description;
using System.Threading;

namespace JaldeMex.SoftwareUpdate.Example
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            using (var window = new MockupSesuMainWindow())
            using (var finalized = new ManualResetEventSlim())
            {
                foreach (var name in args)
                {
                    // IsDefined with a string matches member names exactly and case-sensitively,
                    // so "German" passes while "german" or a numeric "2" is skipped before
                    // Enum.Parse could accept it.
                    if (!Enum.IsDefined(typeof(MockupLanguage), name))
                    {
                        Console.WriteLine($"{name}: no MockupLanguage, skipped");
                        continue;
                    }
                    window.CurrentLanguage = (MockupLanguage)Enum.Parse(typeof(MockupLanguage), name);
                    Console.WriteLine($"{name}: {window.GetPreferredGuiCulture().Name}");
                }

                // Assigned before starting so the callback cannot be missed; the event stays set
                // once signalled, so Wait still returns if Set ran first.
                window.FinalizeDownload = finalized.Set;
                window.StartAllImplicitAllowedDownloads();
                finalized.Wait();
                Console.WriteLine($"download was started: {window.GetAndResetDownloadWasStartedFlag()}");
                // The first read cleared the flag, so this one shows the reset value.
                Console.WriteLine($"after reset: {window.GetAndResetDownloadWasStartedFlag()}");
            }

            INotificationSettings notification = new MockupNotificationSettings();
            Console.WriteLine($"new critical update period: {notification.NewCriticalUpdatePeriod}");
            Console.WriteLine($"available critical update period: {notification.AvailableCriticalUpdatePeriod}");
            Console.WriteLine($"new normal update period: {notification.NewNormalUpdatePeriod}");
            Console.WriteLine($"sleep period: {notification.SleepPeriod}");
            Console.WriteLine($"max time to next check: {notification.MaxTimeToNextCheckForUpdates}");

            IDownloadSettings download = new MockupDownloadSettings();
            Console.WriteLine($"automatic download: {download.IsCheckedAutomaticDownload}");

            // GetContract builds the description from the WCF contract attributes and throws if
            // the type is not a service contract.
            foreach (var operation in ContractDescription.GetContract(typeof(IBackgroundSesu)).Operations)
            {
                Console.WriteLine($"IBackgroundSesu operation: {operation.Name}");
            }
        }
    }
}
