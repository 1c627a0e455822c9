/*
 * Checks how ResponseStatusValues is laid out by number, and that each event argument type passes
 * its constructor values on to a handler. The second test declares its own copies of the five
 * events, subscribes handlers that append to one string, raises each event once, and compares the
 * joined text.
 */
using System;
using NGCommRSM;
using Xunit;

public class Tests
{
    event UpdateFirmwareProgressChangedEventHandler Firmware;
    event ScannerDiscoveryEventHandler Discovery;
    event RsmProgressChangedEventHandler Rsm;
    event UnregisterHostsProgressChangedEventHandler Unregister;
    event ScannerNotificationEventHandler Notification;

    [Fact]
    public void ResultCodesFollowTheirComments()
    {
        Assert.Equal(ResponseStatusValues.Success, ResponseStatusValues.Succeeded);
        Assert.Single(Enum.GetValues<ResponseStatusValues>(), v => v == ResponseStatusValues.Default);
        // Names starting with CoreScanner must be 1000 or higher, and every other value above
        // Success must fall between 1 and 199; Success and anything below it go unchecked.
        foreach (var v in Enum.GetValues<ResponseStatusValues>())
            if (v.ToString().StartsWith("CoreScanner")) Assert.True((int)v >= 1000);
            else if (v > ResponseStatusValues.Success) Assert.InRange((int)v, 1, 199);
    }

    [Fact]
    public void HandlersReceiveWhatIsRaised()
    {
        var got = "";
        Firmware += (s, e) => got += e.ProgressPercentage + "" + e.UserState;
        Rsm += (s, e) => got += e.ProgressPercentage + "" + e.UserState;
        Unregister += (s, e) => got += e.ProgressPercentage + "" + e.UserState;
        Discovery += (s, e) => got += e.ScannerId;
        Notification += (s, e) => got += e.ScannerId + " " + e.Notification;
        // Raising an event directly throws if it has no handler, so all subscriptions come first.
        // The expected text joins 10fw, 20rsm, 30hosts, S1, then "S2 attached".
        Firmware(this, new(10, "fw"));
        Rsm(this, new(20, "rsm"));
        Unregister(this, new(30, "hosts"));
        Discovery(this, new("S1"));
        Notification(this, new("S2", "attached"));
        Assert.Equal("10fw20rsm30hostsS1S2 attached", got);
    }
}
