// Stand-in for the Android platform classes that the app's Android head uses (Android.App, Android.Content,
// Android.OS, Android.Runtime, Java.Lang, Java.IO): the activity, its dialogs and permissions live on the
// stand-in device (StandIn.Phone).
using System;
using System.Collections.Generic;
using StandIn;

namespace Android
{
    public static class Manifest
    {
        public static class Permission
        {
            public const string Camera = "android.permission.CAMERA";
        }
    }
}

namespace Android.Content
{
    /// <summary>
    /// Empty here, unlike Android's Context, which carries the app's resources, services and system
    /// access; here it serves only as a type.
    /// </summary>
    public class Context
    {
    }

    public class DialogClickEventArgs : EventArgs
    {
        public DialogClickEventArgs(int which)
        {
            Which = which;
        }

        public int Which { get; }
    }
}

namespace Android.Content.Res
{
    // MainActivity imports this namespace; nothing in it is called.
    public class Configuration
    {
    }
}

namespace Android.Content.PM
{
    public enum Permission { Denied = -1, Granted = 0 }

    public enum ScreenOrientation { Unspecified = -1, Landscape = 0, Portrait = 1 }

    [Flags]
    public enum ConfigChanges { Orientation = 128, ScreenSize = 1024 }
}

namespace Android.OS
{
    /// <summary>
    /// Holds no values here, unlike Android's Bundle, which is a key-value store; the launcher
    /// passes null to OnCreate, as Android does on a first start.
    /// </summary>
    public class Bundle
    {
    }
}

namespace Android.Runtime
{
    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue | AttributeTargets.Property | AttributeTargets.Field)]
    public class GeneratedEnumAttribute : Attribute
    {
    }
}

namespace Android.App
{
    using Android.Content;
    using Android.Content.PM;
    using Android.OS;

    [AttributeUsage(AttributeTargets.Class)]
    public class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public string Icon { get; set; }
        public string Theme { get; set; }
        public bool MainLauncher { get; set; }
        public ScreenOrientation ScreenOrientation { get; set; }
        public ConfigChanges ConfigurationChanges { get; set; }
    }

    public class Activity : Context
    {
        protected virtual void OnCreate(Bundle savedInstanceState)
        {
        }

        internal void PerformCreate(Bundle savedInstanceState) => OnCreate(savedInstanceState);

        // Android's default: the activity finishes, and with it this one-activity app.
        public virtual void OnBackPressed()
        {
            Finish();
        }

        /// <summary>
        /// Ends the whole app with exit code 0, whereas Android's Finish only closes this activity
        /// and leaves the process running.
        /// </summary>
        public void Finish()
        {
            Phone.Current.Exit(0);
        }

        public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults)
        {
        }

        public Permission CheckSelfPermission(string permission) =>
            Phone.Current.Granted.Contains(permission) ? Permission.Granted : Permission.Denied;

        public bool ShouldShowRequestPermissionRationale(string permission) =>
            Phone.Current.DeniedOnce.Contains(permission);

        // Shows the device's permission dialog for those not yet granted; the answer comes back
        // through OnRequestPermissionsResult on the main thread.
        public void RequestPermissions(string[] permissions, int requestCode)
        {
            Phone.Current.AskPermissions(this, permissions, requestCode);
        }
    }

    public class AlertDialog : IDisposable
    {
        string title, message, positive, negative;
        EventHandler<DialogClickEventArgs> onPositive, onNegative;
        Dialog shown;

        public class Builder
        {
            /// <summary>
            /// The context is ignored here, whereas Android's builder takes its theme from it.
            /// </summary>
            public Builder(Context context)
            {
            }

            public AlertDialog Create() => new AlertDialog();
        }

        public void SetTitle(string title) => this.title = title;

        public void SetMessage(string message) => this.message = message;

        public void SetButton(string text, EventHandler<DialogClickEventArgs> handler)
        {
            positive = text;
            onPositive = handler;
        }

        public void SetButton2(string text, EventHandler<DialogClickEventArgs> handler)
        {
            negative = text;
            onNegative = handler;
        }

        public void Show()
        {
            var buttons = new List<string>();
            if (positive != null) buttons.Add(positive);
            if (negative != null) buttons.Add(negative);
            shown = new Dialog(title, message, buttons.ToArray(), positive, negative, answer =>
            {
                if (answer != null && answer == positive)
                    onPositive?.Invoke(this, new DialogClickEventArgs(-1));
                else if (answer != null && answer == negative)
                    onNegative?.Invoke(this, new DialogClickEventArgs(-2));
            });
            Phone.Current.Open(shown);
        }

        public void Dismiss()
        {
            if (shown != null)
                Phone.Current.Close(shown);
        }

        public void Dispose() => Dismiss();
    }
}

namespace Java.Lang
{
    public static class JavaSystem
    {
        public static void Exit(int status) => Phone.Current.Exit(status);
    }
}

namespace Java.IO
{
    public class File
    {
        public File(string path)
        {
            AbsolutePath = System.IO.Path.GetFullPath(path);
        }

        public string AbsolutePath { get; }
    }
}
