/*
 * Read-only notification and update-check periods as time spans, plus an event that signals when
 * these settings change.
 */
using System;

namespace JaldeMex.SoftwareUpdate
{
    public interface INotificationSettings
    {
        TimeSpan NewCriticalUpdatePeriod { get; }
        TimeSpan AvailableCriticalUpdatePeriod { get; }
        TimeSpan NewNormalUpdatePeriod { get; }
        TimeSpan SleepPeriod { get; }
        TimeSpan MaxTimeToNextCheckForUpdates { get; }
        event EventHandler SettingsChanged;
    }
}
