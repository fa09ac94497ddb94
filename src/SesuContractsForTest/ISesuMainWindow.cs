/*
 * Contract for the main update window: its handle, showing, minimizing and restoring it, dialogs,
 * starting downloads or installs by update id, rechecks, background-check permission, preferred
 * GUI culture and implicitly allowed downloads.
 */
using System;
using System.Globalization;

namespace JaldeMex.SoftwareUpdate
{
    public interface ISesuMainWindow
    {
        IntPtr GetWindowHandle();
        void ShowWindow(bool setAllUpdatesToAlreadySeen, bool forceShow = false);
        void Minimize();
        void Restore();
        void UnhideTestTab();
        void ShowAbout();
        void ShowProxySettings();
        void StartDownload();
        void StartInstall(string updateId);
        void CheckAgainForUpdates(bool forceShow = false);
        bool IsBackgroundCheckForUpdatesAllowed();

        CultureInfo GetPreferredGuiCulture();

        bool StartAllImplicitAllowedDownloads();
    }

}
