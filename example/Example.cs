/*
 * Shows the NGCommRSM event types by attaching console handlers to a local Scanner class and
 * having it raise every event twice. Scanner fires its events only from Raise, in a fixed order,
 * so each round prints firmware, RSM, unregister, discovery, then notification lines.
 */
#:project ../src/NGCommRSM.csproj
using NGCommRSM;

var scanner = new Scanner();
scanner.Firmware += (s, e) => Console.WriteLine($"firmware {e.ProgressPercentage}% {e.UserState}");
scanner.Rsm += (s, e) => Console.WriteLine($"RSM {e.ProgressPercentage}% {e.UserState}");
scanner.Unregister += (s, e) => Console.WriteLine($"unregister {e.ProgressPercentage}% {e.UserState}");
scanner.Discovery += (s, e) => Console.WriteLine($"discovered {e.ScannerId}");
scanner.Notification += (s, e) => Console.WriteLine($"scanner {e.ScannerId}: {e.Notification}");
// Round 1 reports 50% with S1 and H1, and round 2 reports 100% with S2 and H2.
for (int i = 1; i <= 2; i++) scanner.Raise(i);
Console.WriteLine($"result: {ResponseStatusValues.Succeeded}");

class Scanner
{
    public event UpdateFirmwareProgressChangedEventHandler? Firmware;
    public event ScannerDiscoveryEventHandler? Discovery;
    public event RsmProgressChangedEventHandler? Rsm;
    public event UnregisterHostsProgressChangedEventHandler? Unregister;
    public event ScannerNotificationEventHandler? Notification;

    public void Raise(int i)
    {
        // The null-conditional invoke skips an event with no subscriber instead of throwing.
        Firmware?.Invoke(this, new(50 * i, "fw.dat"));
        Rsm?.Invoke(this, new(50 * i, "S" + i));
        Unregister?.Invoke(this, new(50 * i, "H" + i));
        Discovery?.Invoke(this, new("S" + i));
        Notification?.Invoke(this, new("S" + i, "attached"));
    }
}
