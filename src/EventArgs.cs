/*
 * Defines the argument types passed to the library's progress, discovery and notification events.
 * The three progress types add nothing to ProgressChangedEventArgs and differ only by type, so
 * each handler delegate can take just its own kind of progress. The other two hold a scanner
 * identifier and a notification text, both set once in the constructor.
 */
using System;
using System.ComponentModel;

namespace NGCommRSM
{
    public class UpdateFirmwareProgressChangedEventArgs : ProgressChangedEventArgs
    {
        public UpdateFirmwareProgressChangedEventArgs(int progressPercentage, object userState)
            : base(progressPercentage, userState) { }
    }

    public class RsmProgressChangedEventArgs : ProgressChangedEventArgs
    {
        public RsmProgressChangedEventArgs(int progressPercentage, object userState)
            : base(progressPercentage, userState) { }
    }

    public class UnregisterHostsProgressChangedEventArgs : ProgressChangedEventArgs
    {
        public UnregisterHostsProgressChangedEventArgs(int progressPercentage, object userState)
            : base(progressPercentage, userState) { }
    }

    public class DiscoveryArgs : EventArgs
    {
        public DiscoveryArgs(string scannerId) { ScannerId = scannerId; }
        /// <summary>
        /// The constructor stores the value without checking it, so a null identifier is kept as
        /// given.
        /// </summary>
        public string ScannerId { get; }
    }

    public class ScannerNotificationEventArgs : EventArgs
    {
        public ScannerNotificationEventArgs(string scannerId, string notification)
        {
            ScannerId = scannerId;
            Notification = notification;
        }
        public string ScannerId { get; }
        public string Notification { get; }
    }
}
