// Stand-in for the Acr.UserDialogs plug-in (not served by NuGet): the loading overlay is shown on the
// device's screen, and Confirm opens an AlertDialog on the device like the real plug-in does on Android.
using System;
using Android.App;

namespace Acr.UserDialogs
{
    public enum MaskType { Black, Gradient, Clear, None }

    public class ConfirmConfig
    {
        public string Title { get; set; }
        public string Message { get; set; }
        public string OkText { get; set; } = "Ok";
        public string CancelText { get; set; } = "Cancel";
        public Action<bool> OnAction { get; set; }
    }

    public class UserDialogs
    {
        static Activity activity;

        public static UserDialogs Instance { get; } = new UserDialogs();

        public static void Init(Activity activity)
        {
            UserDialogs.activity = activity;
        }

        public void ShowLoading(string title = null, MaskType? maskType = null)
        {
            StandIn.Phone.ShowLoading(title);
        }

        public void HideLoading()
        {
            StandIn.Phone.HideLoading();
        }

        public IDisposable Confirm(ConfirmConfig config)
        {
            var dialog = new AlertDialog.Builder(activity).Create();
            dialog.SetTitle(config.Title);
            dialog.SetMessage(config.Message);
            dialog.SetButton(config.OkText, (s, e) => config.OnAction?.Invoke(true));
            dialog.SetButton2(config.CancelText, (s, e) => config.OnAction?.Invoke(false));
            dialog.Show();
            return dialog;
        }
    }
}
