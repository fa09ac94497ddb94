/*
 * Main window for tests: most window operations do nothing, the handle is zero and background
 * checks are always allowed. StartAllImplicitAllowedDownloads runs DummyDownload on a
 * BackgroundWorker, which sets a volatile flag, waits 300 ms and then calls the optional
 * FinalizeDownload callback. A test reads and clears that flag through
 * GetAndResetDownloadWasStartedFlag. CurrentLanguage selects the culture that
 * GetPreferredGuiCulture returns, and Dispose releases the worker.
 */
using System;
using System.ComponentModel;
using System.Globalization;

namespace JaldeMex.SoftwareUpdate
{
    public class MockupSesuMainWindow : ISesuMainWindow, IDisposable
    {
        /// <summary>
        /// Runs on the worker thread, not the caller's, about 300 ms after a download starts; when
        /// it is null, the call is skipped.
        /// </summary>
        public Action FinalizeDownload;
        private bool disposed = false;
        private MockupLanguage language;
        /// <summary>
        /// Volatile because DummyDownload writes it on the worker thread while the test thread
        /// reads it.
        /// </summary>
        private volatile bool downloadWasStarted = false;
        private readonly BackgroundWorker backgroundWorker = new BackgroundWorker();

        public MockupSesuMainWindow()
		{
            backgroundWorker.DoWork += DummyDownload;
        }

        public IntPtr GetWindowHandle()
        {
            return IntPtr.Zero;
        }

        public void ShowWindow(bool setAllUpdatesToAlreadySeen, bool forceShow = false)
        {
        }

        public void Minimize()
        {
        }

        public void Restore()
        {
        }

        public void UnhideTestTab()
        {
        }

        public void ShowAbout()
        {
        }

        public void ShowProxySettings()
        {
        }

        public void StartDownload()
        {
        }

        public void StartInstall(string updateId)
        {
        }

        public void CheckAgainForUpdates(bool forceShow = false)
        {
        }

        public bool IsBackgroundCheckForUpdatesAllowed()
        {
            return true;
        }

        public MockupLanguage CurrentLanguage
        {
            get { return language; }
            set { language = value; }
        }

        public CultureInfo GetPreferredGuiCulture()
        {
            // English, and any language without a case below, keeps this default culture; each
            // other case swaps in its own culture identifier.
            var guiCulture = new CultureInfo(9);
            switch (CurrentLanguage)
            {
                case MockupLanguage.German:
                    guiCulture = new CultureInfo(7);
                    break;
                case MockupLanguage.French:
                    guiCulture = new CultureInfo(12);
                    break;
                case MockupLanguage.Chinese:
                    guiCulture = new CultureInfo(30724);
                    break;
                case MockupLanguage.Italian:
                    guiCulture = new CultureInfo(16);
                    break;
                case MockupLanguage.Spanish:
                    guiCulture = new CultureInfo(10);
                    break;
                case MockupLanguage.Portuguese:
                    guiCulture = new CultureInfo(22);
                    break;
            }

            return guiCulture;
        }

        public bool StartAllImplicitAllowedDownloads()
        {
            // Returns at once without waiting for the download; calling again while the previous
            // run is still sleeping makes BackgroundWorker throw InvalidOperationException.
            backgroundWorker.RunWorkerAsync();
            return true;
        }

        /// <summary>
        /// Reads and then clears the flag, so after one started download the first call returns
        /// true and later calls return false until another download runs.
        /// </summary>
        public bool GetAndResetDownloadWasStartedFlag()
        {
            bool wasStarted = downloadWasStarted;
            downloadWasStarted = false;
            return wasStarted;
        }

        private void DummyDownload(object sender, DoWorkEventArgs e)
        {
            // Set before the delay, so a test can see that the download started before
            // FinalizeDownload fires.
            downloadWasStarted = true;
            System.Threading.Thread.Sleep(300);
            FinalizeDownload?.Invoke();
        }

        protected virtual void Dispose(bool disposing)
        {
            if (!disposed)
            {
                // The worker is released only on the Dispose() path; the disposed flag makes
                // repeated calls do nothing.
                if (disposing)
                {
                    backgroundWorker.Dispose();
                }
                disposed = true;
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
