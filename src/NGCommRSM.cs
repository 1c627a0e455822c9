/*
 * Declares the delegate signatures that event callbacks must match for firmware update progress,
 * scanner discovery, RSM progress, host unregistration progress and scanner notifications, plus
 * the numeric status codes that results can carry.
 */
using System;
using System.Management;
using CoreScanner;

namespace NGCommRSM
{
    // Delegate to handle Firmware update event.
    public delegate void UpdateFirmwareProgressChangedEventHandler
                            (object sender, UpdateFirmwareProgressChangedEventArgs e);

    // Delegate to handle Scanner Discovery event.
    public delegate void ScannerDiscoveryEventHandler
                             (object sender, DiscoveryArgs e);

    // Delegate to handle RSM Progress event.
    public delegate void RsmProgressChangedEventHandler
                            (object sender, RsmProgressChangedEventArgs e);

    // Delegates to handle unregister hosts event.
    public delegate void UnregisterHostsProgressChangedEventHandler
                            (object sender, UnregisterHostsProgressChangedEventArgs e);

    /// <summary>
    /// Callback shape for scanner notification events, following the same sender-plus-arguments
    /// pattern as the delegates above.
    /// </summary>
    public delegate void ScannerNotificationEventHandler(object sender, ScannerNotificationEventArgs e);

    /// <summary>
    /// Numeric status codes, where zero means success and positive values mean failures.
    /// </summary>
    public enum ResponseStatusValues
    {
        /// <summary>
        /// Minus one lies outside both the success value and every failure code.
        /// </summary>
        Default                 = -1,
        Success                 = 0,
        /// <summary>
        /// An alias with the same value as Success, so using both as switch case labels would not
        /// compile.
        /// </summary>
        Succeeded               = Success,
        GenericFailure          = 1,
        FileNotFound            = 106,
        ManagementError         = 107,            
        FirmwareUpdateError     = 108,
        FileChecksumError       = 109,
        FirmwareAlreadyResident = 110,
        FirmwareUnknown         = 111,
        ScannerUnreachable      = 112,
        InvalidParameter        = 114,
        ServerBusy              = 115,
        SchemaNotFound          = 116,
        FirmwareDownloadAlreadyUnderway = 118,
        DriverResponseEmpty = 122,            
        RequestFailedInDriver = 123,            
        RequestFailedInScanner = 124,
        FirmwareUpdateAborted = 125,
        MethodNotSupported = 130,
        PropertyNotSupported = 131,
        HostRegistrationFailure = 140,
        ScnrDisconnectedDuringFWUpdate = 141,

        /// <summary>
        /// Codes from 1000 upward are kept apart from the rest and named for failures opening
        /// CoreScanner, getting scanners and executing methods.
        /// </summary>
        CoreScannerOpenFailure  = 1000,
        CoreScannerGetScannersFailure = 1001,
        CoreScannerExecMethodFailure = 1002
    };
}
