/*
 * Starts the Xamarin.Forms app as the portrait launcher activity. It initialises the dialog
 * library and Forms before loading App, hands runtime permission results to the permissions
 * plugin, and replaces the usual back-button handling with an exit prompt.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Xamarin.Forms.Platform.Android;
using Android.OS;
using Android.Content.Res;
using Android.Runtime;
using Acr.UserDialogs;
using Java.Lang;

namespace HRMIS.Droid
{
    [Activity(Label = "HRMIS GARNENIX", Icon = "@drawable/icon",
        ScreenOrientation = ScreenOrientation.Portrait, Theme = "@style/MyTheme", MainLauncher = true,
        ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation)]
    public class MainActivity : FormsAppCompatActivity
    {
        protected override void OnCreate(Bundle bundle)
        {


            // These are set before base.OnCreate, which reads them to inflate the tab bar and
            // toolbar.
            TabLayoutResource = Resource.Layout.Tabbar;
            ToolbarResource = Resource.Layout.Toolbar;

            UserDialogs.Init(this);

            base.OnCreate(bundle);

            // Forms must be initialised before LoadApplication builds the shared App.
            Xamarin.Forms.Forms.Init(this, bundle);
            LoadApplication(new App());


        }

        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Android.Content.PM.Permission[] grantResults)
        {
            // Without this forwarding, the plugin's pending permission requests would never
            // complete.
            Plugin.Permissions.PermissionsImplementation.Current.OnRequestPermissionsResult(requestCode, permissions, grantResults);
        }

        public override void OnBackPressed()
        {
            // base.OnBackPressed is never called, so when App_COID is nonzero the back button does
            // nothing; at zero it asks the user to confirm exiting.
            if (App.App_COID==0)
            {
                AlertDialog.Builder alert = new AlertDialog.Builder(this);
                AlertDialog alertDialog = alert.Create();
                alertDialog.SetTitle("HRMIS Mobile");
                alertDialog.SetMessage("Keluar aplikasi ini?");
                alertDialog.SetButton("Ya", (c, ev) =>
                {

                    // Ends the whole process rather than just finishing the activity.
                    JavaSystem.Exit(0);
                });

                // The handler is empty, so this button only dismisses the dialog.
                alertDialog.SetButton2("Batal", (c, ev) =>
                {
                });
                alertDialog.Show();
            }
        }

    }
}
