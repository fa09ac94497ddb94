/*
 * Settings for tests that return fixed periods: critical updates 4 and 24 hours, normal updates 8
 * hours, sleep 1 hour.
 */
using System;

namespace JaldeMex.SoftwareUpdate
{
    public class MockupNotificationSettings : INotificationSettings
    {
        public TimeSpan NewCriticalUpdatePeriod => new TimeSpan(4, 0, 0);
        public TimeSpan AvailableCriticalUpdatePeriod => new TimeSpan(24, 0, 0);
        public TimeSpan NewNormalUpdatePeriod => new TimeSpan(8, 0, 0);
        public TimeSpan SleepPeriod => new TimeSpan(1, 0, 0);
        /// <summary>
        /// The four-argument constructor takes days first, so this is seven days.
        /// </summary>
        public TimeSpan MaxTimeToNextCheckForUpdates => new TimeSpan(7, 0, 0, 0);

        public event EventHandler SettingsChanged;
    }
}
