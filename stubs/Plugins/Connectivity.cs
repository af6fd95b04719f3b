// Stand-in for the Xam.Plugin.Connectivity plug-in (not served by NuGet): connected when this machine
// has a network interface that is up (loopback counts: the gateway stand-in is on this machine).
using System.Linq;
using System.Net.NetworkInformation;

namespace Plugin.Connectivity
{
    public class ConnectivityImplementation
    {
        public bool IsConnected =>
            NetworkInterface.GetAllNetworkInterfaces().Any(n => n.OperationalStatus == OperationalStatus.Up
                || n.NetworkInterfaceType == NetworkInterfaceType.Loopback && n.OperationalStatus != OperationalStatus.Down);
    }

    public static class CrossConnectivity
    {
        public static ConnectivityImplementation Current { get; } = new ConnectivityImplementation();
    }
}
