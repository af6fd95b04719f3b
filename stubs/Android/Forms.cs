// Stand-in for Xamarin.Forms.Platform.Android (not served by NuGet): FormsAppCompatActivity and
// Forms.Init, which give Xamarin.Forms its platform services on the stand-in device (main thread,
// timers, alerts and action sheets on the device's screen, Appearing/Disappearing as pages come and go).
using System;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using Android.OS;
using StandIn;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms
{
    public static class Forms
    {
        /// <summary>
        /// The activity and bundle are ignored here, whereas Android's Forms.Init reads the display
        /// and resources from the activity.
        /// </summary>
        public static void Init(Context activity, Bundle bundle)
        {
            Device.PlatformServices = new PlatformServices();
            Device.Info = new ScreenInfo();
            Device.SetIdiom(TargetIdiom.Phone);
            DependencyService.Register<ISystemResourcesProvider, SystemResources>();
        }

        class SystemResources : ISystemResourcesProvider
        {
            public IResourceDictionary GetSystemResources() => new ResourceDictionary();
        }

        class ScreenInfo : DeviceInfo
        {
            public override Size PixelScreenSize => new Size(Phone.ScreenWidth, Phone.ScreenHeight);
            public override Size ScaledScreenSize => new Size(Phone.ScreenWidth / Phone.Density, Phone.ScreenHeight / Phone.Density);
            public override double ScalingFactor => Phone.Density;
        }

        class PhoneTicker : Ticker
        {
            Timer timer;

            protected override void EnableTimer()
            {
                timer = new Timer(_ => Phone.Current?.Post(() => SendSignals()), null, 16, 16);
            }

            protected override void DisableTimer()
            {
                timer?.Dispose();
                timer = null;
            }
        }

        class PlatformServices : IPlatformServices
        {
            public bool IsInvokeRequired => Phone.Current?.IsMainThread != true;

            public string RuntimePlatform => Device.Android;

            /// <summary>
            /// Always Light here, whereas Android reports whether the system is in dark or light
            /// mode.
            /// </summary>
            public OSAppTheme RequestedTheme => OSAppTheme.Light;

            public void BeginInvokeOnMainThread(Action action) => Phone.Current?.Post(action);

            public Ticker CreateTicker() => new PhoneTicker();

            public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();

            public string GetHash(string input) => GetMD5Hash(input);

            public string GetMD5Hash(string input) =>
                Convert.ToHexString(MD5.HashData(Encoding.UTF8.GetBytes(input))).ToLowerInvariant();

            // Android's sizes in sp.
            public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes)
            {
                switch (size)
                {
                    case NamedSize.Micro: return 10;
                    case NamedSize.Small: return 14;
                    case NamedSize.Medium: return 17;
                    case NamedSize.Large: return 22;
                    case NamedSize.Body: return 16;
                    case NamedSize.Caption: return 12;
                    case NamedSize.Header: return 96;
                    case NamedSize.Title: return 24;
                    case NamedSize.Subtitle: return 16;
                    default: return 14;
                }
            }

            public Color GetNamedColor(string name) => Color.Default;

            public async Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken)
            {
                using (var client = new HttpClient())
                {
                    var response = await client.GetAsync(uri, cancellationToken);
                    return response.IsSuccessStatusCode ? await response.Content.ReadAsStreamAsync() : null;
                }
            }

            /// <summary>
            /// Throws here, whereas Android gives the app its isolated storage.
            /// </summary>
            public IIsolatedStorageFile GetUserStoreForApplication() =>
                throw new NotSupportedException("isolated storage");

            /// <summary>
            /// Only prints the address to the screen's log, whereas Android starts an activity to
            /// open it.
            /// </summary>
            public void OpenUriAction(Uri uri) => Phone.Current.Print("[open] " + uri);

            public void StartTimer(TimeSpan interval, Func<bool> callback)
            {
                var phone = Phone.Current;
                Timer timer = null;
                timer = new Timer(_ => phone.Post(() =>
                {
                    if (timer != null && !callback())
                    {
                        timer.Dispose();
                        timer = null;
                    }
                }), null, interval, interval);
            }

            public void QuitApplication() => Phone.Current.Exit(0);

            /// <summary>
            /// Always zero here, whereas Android measures the native view, so views sized by their
            /// content get no size.
            /// </summary>
            public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) =>
                new SizeRequest(Size.Zero);
        }
    }
}

namespace Xamarin.Forms.Platform.Android
{
    public class FormsAppCompatActivity : global::Android.App.Activity
    {
        // Layouts for the tab bar and toolbar; the text screen draws neither.
        public static int TabLayoutResource { get; set; }
        public static int ToolbarResource { get; set; }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        protected void LoadApplication(Application application)
        {
            Phone.Current.Show(application);
        }
    }
}

namespace StandIn
{
    using Xamarin.Forms;

    public partial class Phone
    {
        Application app;

        // The page on top: the last modal page, else the application's main page.
        public Page Top => Invoke(() => app?.MainPage?.Navigation.ModalStack.LastOrDefault() ?? app?.MainPage);

        internal void Show(Application application)
        {
            app = application;
            MessagingCenter.Subscribe<Page, AlertArguments>(this, Page.AlertSignalName, (page, a) =>
            {
                var buttons = a.Accept != null ? new[] { a.Accept, a.Cancel } : new[] { a.Cancel };
                Open(new Dialog(a.Title, a.Message, buttons.Where(b => b != null).ToArray(), a.Accept ?? a.Cancel, a.Cancel,
                    answer => a.SetResult(answer != null && answer == a.Accept)));
            });
            MessagingCenter.Subscribe<Page, ActionSheetArguments>(this, Page.ActionSheetSignalName, (page, a) =>
            {
                var buttons = new[] { a.Destruction }.Concat(a.Buttons ?? new string[0]).Concat(new[] { a.Cancel })
                    .Where(b => b != null).ToArray();
                Open(new Dialog(a.Title, "", buttons, null, a.Cancel, answer => a.SetResult(answer ?? a.Cancel)));
            });
            app.ModalPushing += OnModalPushing;
            app.ModalPushed += OnModalPushed;
            app.ModalPopped += OnModalPopped;
            app.PropertyChanged += OnAppPropertyChanged;
            ShowMainPage();
            Post(app.SendStart);
        }

        void StopForms()
        {
            if (app == null)
                return;
            MessagingCenter.Unsubscribe<Page, AlertArguments>(this, Page.AlertSignalName);
            MessagingCenter.Unsubscribe<Page, ActionSheetArguments>(this, Page.ActionSheetSignalName);
            app.ModalPushing -= OnModalPushing;
            app.ModalPushed -= OnModalPushed;
            app.ModalPopped -= OnModalPopped;
            app.PropertyChanged -= OnAppPropertyChanged;
            if (Application.Current == app)
                Application.Current = null;
            app = null;
        }

        Page TopPage => app?.MainPage?.Navigation.ModalStack.LastOrDefault() ?? app?.MainPage;

        void Appear(Page page)
        {
            page.IsPlatformEnabled = true;
            Print("[page] " + page.GetType().Name + (string.IsNullOrEmpty(page.Title) ? "" : " \"" + page.Title + "\""));
            ((IPageController)page).SendAppearing();
        }

        void ShowMainPage()
        {
            if (app.MainPage != null)
                Appear(app.MainPage);
        }

        void OnAppPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(Application.MainPage))
                ShowMainPage();
        }

        void OnModalPushing(object sender, ModalPushingEventArgs e)
        {
            if (TopPage != null)
                ((IPageController)TopPage).SendDisappearing();
            e.Modal.IsPlatformEnabled = true;
        }

        void OnModalPushed(object sender, ModalPushedEventArgs e)
        {
            if (TopPage == e.Modal)
                Appear(e.Modal);
        }

        void OnModalPopped(object sender, ModalPoppedEventArgs e)
        {
            ((IPageController)e.Modal).SendDisappearing();
            if (TopPage != null)
                Appear(TopPage);
        }
    }
}
