// Stand-in for the scanner driver's CoreScanner interop, which no registry serves.
namespace CoreScanner
{
    internal static class CoreScannerStandIn { }
}
