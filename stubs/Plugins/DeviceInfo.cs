// Stand-in for the Xam.Plugin.DeviceInfo plug-in (not served by NuGet): reads the stand-in device.
using StandIn;

namespace Plugin.DeviceInfo
{
    public class DeviceInfoImplementation
    {
        public string Model => Phone.Model;
        public string OperatingSystem => Phone.OsVersion;
        public int ScreenWidth => Phone.ScreenWidth;
        public int ScreenHeight => Phone.ScreenHeight;
    }

    public static class CrossDevice
    {
        public static DeviceInfoImplementation Device { get; } = new DeviceInfoImplementation();
    }
}
