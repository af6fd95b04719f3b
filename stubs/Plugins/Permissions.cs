// Stand-in for the Plugin.Permissions plug-in (not served by NuGet): asks the device's activity, as the
// real plug-in does on Android; the answer comes back through the activity's OnRequestPermissionsResult.
using System.Collections.Generic;
using System.Threading.Tasks;
using Plugin.Permissions.Abstractions;
using StandIn;

namespace Plugin.Permissions.Abstractions
{
    /// <summary>
    /// Only Camera maps to an Android permission name here, unlike the plug-in, whose enum also
    /// covers calendar, contacts, location and more.
    /// </summary>
    public enum Permission { Unknown, Camera }

    public enum PermissionStatus { Denied, Disabled, Granted, Restricted, Unknown }
}

namespace Plugin.Permissions
{
    public class PermissionsImplementation
    {
        const int RequestCode = 25;
        TaskCompletionSource<Dictionary<Permission, PermissionStatus>> pending;
        Permission[] asked;

        public static PermissionsImplementation Current { get; } = new PermissionsImplementation();

        static string Name(Permission permission) =>
            permission == Permission.Camera ? Android.Manifest.Permission.Camera : null;

        public Task<PermissionStatus> CheckPermissionStatusAsync(Permission permission)
        {
            var name = Name(permission);
            if (name == null)
                return Task.FromResult(PermissionStatus.Unknown);
            return Task.FromResult(Phone.Activity.CheckSelfPermission(name) == Android.Content.PM.Permission.Granted
                ? PermissionStatus.Granted : PermissionStatus.Denied);
        }

        public Task<bool> ShouldShowRequestPermissionRationaleAsync(Permission permission)
        {
            var name = Name(permission);
            return Task.FromResult(name != null && Phone.Activity.ShouldShowRequestPermissionRationale(name));
        }

        public Task<Dictionary<Permission, PermissionStatus>> RequestPermissionsAsync(params Permission[] permissions)
        {
            pending = new TaskCompletionSource<Dictionary<Permission, PermissionStatus>>();
            asked = permissions;
            var names = new List<string>();
            foreach (var p in permissions)
                names.Add(Name(p));
            Phone.Activity.RequestPermissions(names.ToArray(), RequestCode);
            return pending.Task;
        }

        public void OnRequestPermissionsResult(int requestCode, string[] permissions, Android.Content.PM.Permission[] grantResults)
        {
            if (requestCode != RequestCode || pending == null)
                return;
            var results = new Dictionary<Permission, PermissionStatus>();
            foreach (var p in asked)
            {
                int i = System.Array.IndexOf(permissions, Name(p));
                results[p] = i >= 0 && grantResults[i] == Android.Content.PM.Permission.Granted
                    ? PermissionStatus.Granted : PermissionStatus.Denied;
            }
            var done = pending;
            pending = null;
            done.SetResult(results);
        }
    }

    public static class CrossPermissions
    {
        public static PermissionsImplementation Current => PermissionsImplementation.Current;
    }
}
