// Stand-in for the Android device itself: its main (UI) thread, the launcher that starts the app's
// MainLauncher activity, the dialogs, permission prompts and camera shown on its screen, and its
// identity (model, OS, screen size). The screen's commands are in Screen.cs.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Android.App;

namespace StandIn
{
    // A dialog open on the screen: its buttons, which of them `ok` and `cancel` press, and what
    // answering does. The camera is shown as a dialog too (answered with `photo PATH` or `cancel`).
    public class Dialog
    {
        internal Dialog(string title, string message, string[] buttons, string ok, string cancel, Action<string> answer)
        {
            Title = title;
            Message = message;
            Buttons = buttons;
            OkButton = ok;
            CancelButton = cancel;
            Answer = answer;
        }

        public string Title { get; }
        public string Message { get; }
        public string[] Buttons { get; }
        public bool Camera { get; internal set; }
        internal string OkButton { get; }
        internal string CancelButton { get; }
        internal Action<string> Answer { get; }

        public override string ToString() => Camera
            ? "[camera] " + Message
            : "[dialog] " + (string.IsNullOrEmpty(Title) ? "" : Title + ": ") + Message + " " + string.Join(" ", Buttons.Select(b => "[" + b + "]"));
    }

    public partial class Phone : IDisposable
    {
        public static Phone Current { get; private set; }

        // The device's identity and hardware.
        public static string Model { get; set; } = "Android stand-in";
        public static string OsVersion { get; set; } = "10";
        public static int ScreenWidth { get; set; } = 1080;
        public static int ScreenHeight { get; set; } = 1920;
        public static double Density { get; set; } = 2.75;
        public static bool HasCamera { get; set; } = true;
        // The app's private storage (where the camera plug-in keeps its pictures).
        public static string StorageDir { get; set; } = Path.Combine(Path.GetTempPath(), "hrmis-device");

        public static Activity Activity => Current?.activity;

        readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();
        readonly Thread ui;
        readonly StringBuilder log = new StringBuilder();
        readonly TextWriter output;
        readonly List<Dialog> dialogs = new List<Dialog>();
        internal readonly HashSet<string> Granted = new HashSet<string>();
        internal readonly HashSet<string> DeniedOnce = new HashSet<string>();
        Activity activity;
        string label;

        public bool Exited { get; private set; }
        public int ExitCode { get; private set; }
        public bool Loading { get; private set; }
        public List<Exception> Crashes { get; } = new List<Exception>();
        // When set (the console), ending the app ends the process, as on a phone.
        public bool ExitProcess { get; set; }

        Phone(TextWriter output)
        {
            this.output = output;
            ui = new Thread(Loop) { IsBackground = true, Name = "main" };
            ui.Start();
        }

        // Starts the app as Android's launcher does: the activity marked MainLauncher in the app's
        // assembly is created and its OnCreate called on the main thread.
        public static Phone Start(Assembly app, TextWriter output = null)
        {
            Current?.Stop();
            var type = app.GetTypes().First(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
            var phone = new Phone(output);
            Current = phone;
            phone.label = type.GetCustomAttribute<ActivityAttribute>().Label;
            phone.Invoke(() =>
            {
                phone.activity = (Activity)Activator.CreateInstance(type);
                phone.activity.PerformCreate(null);
            });
            return phone;
        }

        public bool IsMainThread => Thread.CurrentThread == ui;

        // Everything the screen shows, in order.
        public string Log { get { lock (log) return log.ToString(); } }

        internal void Print(string line)
        {
            lock (log)
            {
                log.AppendLine(line);
                output?.WriteLine(line);
                output?.Flush();
            }
        }

        void Loop()
        {
            SynchronizationContext.SetSynchronizationContext(new MainContext(this));
            foreach (var action in queue.GetConsumingEnumerable())
            {
                try
                {
                    action();
                }
                catch (Exception e)
                {
                    Crashes.Add(e);
                    Print("[crash] " + e);
                }
                if (Exited)
                    break;
            }
        }

        public void Post(Action action)
        {
            try
            {
                queue.Add(action);
            }
            catch (InvalidOperationException)
            {
                // the app has ended: nothing runs any more
            }
        }

        // Runs on the main thread and waits for it; exceptions come back to the caller.
        public T Invoke<T>(Func<T> func)
        {
            if (IsMainThread)
                return func();
            if (Exited)
                throw new InvalidOperationException("the app has ended");
            var done = new TaskCompletionSource<T>(TaskCreationOptions.RunContinuationsAsynchronously);
            Post(() =>
            {
                try { done.SetResult(func()); }
                catch (Exception e) { done.SetException(e); }
            });
            Task.WhenAny(done.Task, exited.Task).Wait();
            // the app ended meanwhile (by this very call, e.g. `press Ya` on the exit dialog)
            if (!done.Task.IsCompleted)
                return default(T);
            return done.Task.GetAwaiter().GetResult();
        }

        public void Invoke(Action action) => Invoke(() => { action(); return true; });

        readonly TaskCompletionSource<bool> exited = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);

        // JavaSystem.Exit / the activity finishing: the app's process ends.
        public void Exit(int code)
        {
            if (Exited)
                return;
            ExitCode = code;
            Exited = true;
            Print("[exit] " + code);
            queue.CompleteAdding();
            exited.TrySetResult(true);
            if (ExitProcess)
                Environment.Exit(code);
        }

        public void Dispose() => Stop();

        // Ends the app without a trace (the next Start begins afresh).
        public void Stop()
        {
            if (Current == this)
            {
                StopForms();
                Current = null;
            }
            if (!Exited)
            {
                Exited = true;
                queue.CompleteAdding();
                exited.TrySetResult(true);
            }
        }

        // --- dialogs

        public IReadOnlyList<Dialog> Dialogs => Invoke(() => dialogs.ToList());

        internal void Open(Dialog dialog)
        {
            dialogs.Add(dialog);
            Print(dialog.ToString());
        }

        internal void Close(Dialog dialog)
        {
            dialogs.Remove(dialog);
        }

        internal Dialog TopDialog => dialogs.LastOrDefault();

        internal void Answer(Dialog dialog, string button)
        {
            dialogs.Remove(dialog);
            dialog.Answer(button);
        }

        // --- loading overlay (Acr.UserDialogs)

        public static void ShowLoading(string title)
        {
            var phone = Current;
            phone?.Post(() =>
            {
                phone.Loading = true;
                phone.Print("[loading] " + title);
            });
        }

        public static void HideLoading()
        {
            var phone = Current;
            phone?.Post(() =>
            {
                if (phone.Loading)
                    phone.Print("[loading] off");
                phone.Loading = false;
            });
        }

        // --- permissions

        internal void AskPermissions(Activity asker, string[] permissions, int requestCode)
        {
            var ask = permissions.Where(p => !Granted.Contains(p)).ToArray();
            Action<bool> reply = allow =>
            {
                foreach (var p in ask)
                {
                    if (allow) Granted.Add(p); else DeniedOnce.Add(p);
                }
                var results = permissions.Select(p => Granted.Contains(p)
                    ? Android.Content.PM.Permission.Granted : Android.Content.PM.Permission.Denied).ToArray();
                Post(() => asker.OnRequestPermissionsResult(requestCode, permissions, results));
            };
            if (ask.Length == 0)
            {
                reply(true);
                return;
            }
            string what = string.Join(", ", ask.Select(p => p == Android.Manifest.Permission.Camera
                ? "take pictures and record video" : p));
            Open(new Dialog("", "Allow " + label + " to " + what + "?", new[] { "Allow", "Deny" }, "Allow", "Deny",
                answer => reply(answer == "Allow")));
        }

        // --- camera (Plugin.Media): the picture taken is the file given with `photo PATH`; null if cancelled.

        public static Task<string> TakePicture()
        {
            var phone = Current;
            var taken = new TaskCompletionSource<string>();
            phone.Post(() => phone.Open(new Dialog("Camera", "the camera is open: photo PATH, or cancel", new string[0], null, null,
                path => taken.SetResult(path)) { Camera = true }));
            return taken.Task;
        }

        class MainContext : SynchronizationContext
        {
            readonly Phone phone;

            public MainContext(Phone phone)
            {
                this.phone = phone;
            }

            public override void Post(SendOrPostCallback d, object state) => phone.Post(() => d(state));

            public override void Send(SendOrPostCallback d, object state) => phone.Invoke(() => d(state));

            public override SynchronizationContext CreateCopy() => this;
        }
    }
}
