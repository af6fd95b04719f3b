/*
 * Shows the signed-in user's home menu using only values that Login stored in static App fields:
 * the photo, name, personnel number with rank, leave balances and three pending-count badges. The
 * constructor fills the labels once. OnAppearing checks the badge counts again each time the page
 * comes into view, and hides the circle and label of any badge whose count is zero. Taps open
 * further pages as modals on top of this one. Logout asks for confirmation, clears App_COID and
 * pops this modal page, returning to the page beneath it.
 */
using System;
using System.Linq;
using System.Threading.Tasks;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Acr.UserDialogs;
using System.IO;

namespace HRMIS
{
    public partial class MainMenu : ContentPage
    {
        /// <summary>
        /// Runs every time the page becomes visible, including after a modal page opened from here
        /// is popped, so the badges reflect the App counts at that moment.
        /// </summary>
        protected override void OnAppearing()
        {
            base.OnAppearing();

            //notification badge
            if (App.App_Pengganti_Badge > 0)
            {
                Pengganti_BadgeCircle.BackgroundColor = Color.Red;
                Pengganti_BadgeLabel.Text = App.App_Pengganti_Badge.ToString();
            }
            else
            {
                Pengganti_BadgeCircle.IsVisible = false;
                Pengganti_BadgeLabel.IsVisible = false;
            }
            if (App.App_Penyokong_Badge > 0)
            {
                Penyokong_BadgeCircle.BackgroundColor = Color.Red;
                Penyokong_BadgeLabel.Text = App.App_Penyokong_Badge.ToString();
            }
            else
            {
                Penyokong_BadgeCircle.IsVisible = false;
                Penyokong_BadgeLabel.IsVisible = false;
            }
            if (App.App_Pelulus_Badge > 0)
            {
                Pelulus_BadgeLabel.Text = App.App_Pelulus_Badge.ToString();
                Pelulus_BadgeCircle.BackgroundColor = Color.Red;
            }
            else
            {
                Pelulus_BadgeLabel.IsVisible = false;
                Pelulus_BadgeCircle.IsVisible = false;
            }


            Device.StartTimer(TimeSpan.FromSeconds(1), () =>
            {
                Task.Factory.StartNew(() =>
                {
                    Device.BeginInvokeOnMainThread(() =>
                    {

                    });

                });
                return false;
            });
        }

        public MainMenu()
        {
            InitializeComponent();
            // Only iOS and Android are handled. On any other platform both logout buttons keep
            // their visibility from the XAML.
            switch (Device.RuntimePlatform)
            {
                case Device.iOS:
                    btnLogout_ios.IsVisible = true;
                    btnLogout.IsVisible = false;
                    break;
                case Device.Android:
                    btnLogout_ios.IsVisible = false;
                    btnLogout.IsVisible = true;
                    break;
            }

            // A non-empty App_Photo is treated as base64. Convert.FromBase64String throws a
            // FormatException if the text is not valid base64.
            if (App.App_Photo != "") //display photo from base64 data
            {
                byte[] img = Convert.FromBase64String(App.App_Photo);
                // The lambda returns a new MemoryStream every time, so a second read of the
                // source gets the whole photo again.
                imgprofile.Source = ImageSource.FromStream(() => new MemoryStream(img, 0, img.Length));
                

            }
            else
            {
                // With no photo data, a bundled profile.png is shown instead.
                imgprofile.Source = ImageSource.FromFile("profile.png");
            }

            // The rank suffix is added only when a rank is present. For example, rank "R" and
            // personnel number " 7 " display as " 7 [R]".
            String levelKakitangan = "";
            if (App.App_Rank != "")
            {
                levelKakitangan = " [" + App.App_Rank + "]";
            }
            mm_name.Text = " " + App.App_Name;
            // Trim strips any padding in the personnel number before the rank suffix is appended.
            mm_nopersonnel.Text = " " + App.App_NoPersonnel.Trim() + levelKakitangan;
            lblbakicuti.Text = App.App_BakiCuti;
            // Each label reads "balance/total" from the strings Login stored, for example "5/25".
            nocutirehat.Text = App.App_NoCutiRehat + "/" + App.App_NoCutiRehatTotal;
            nocutisakit.Text = App.App_NoCutiSakit + "/" + App.App_NoCutiSakitTotal;
            nocutisambilan.Text = App.App_NoCutiSambilan + "/" + App.App_NoCutiSambilanTotal;

            // These checks match the first branches in OnAppearing, so the badge text is already
            // set when the page is built.
            if (App.App_Pengganti_Badge > 0)
            {
                Pengganti_BadgeCircle.BackgroundColor = Color.Red;
                Pengganti_BadgeLabel.Text = App.App_Pengganti_Badge.ToString();
            }
            if (App.App_Penyokong_Badge > 0)
            {
                Penyokong_BadgeCircle.BackgroundColor = Color.Red;
                Penyokong_BadgeLabel.Text = App.App_Penyokong_Badge.ToString();
            }
            if (App.App_Pelulus_Badge > 0)
            {
                Pelulus_BadgeLabel.Text = App.App_Pelulus_Badge.ToString();
                Pelulus_BadgeCircle.BackgroundColor = Color.Red;
            }

            // Both logout buttons open the same confirmation, and each routes the user's choice to
            // onConfirmLogout.
            btnLogout.Clicked += (sender, e) =>
            {

            UserDialogs.Instance.Confirm(new ConfirmConfig()
                {

                    Title = "HRMIS Mobile",
                    Message = "Adakah anda pasti untuk log keluar dari sistem?",
                    CancelText = "Tidak",
                    OkText = "Ya",
                    OnAction = onConfirmLogout


                });


            };
            btnLogout_ios.Clicked += (sender, e) =>
            {

                UserDialogs.Instance.Confirm(new ConfirmConfig()
                {

                    Title = "HRMIS Mobile",
                    Message = "Adakah anda pasti untuk log keluar dari sistem?",
                    CancelText = "Tidak",
                    OkText = "Ya",
                    OnAction = onConfirmLogout


                });


            };


        }
        /// <summary>
        /// button is true when the "Ya" option is chosen and false for "Tidak", which leaves the
        /// user on this page.
        /// </summary>
        private void onConfirmLogout(bool button)
        {
            if (button == true) //confirmed 
            {
                App.App_COID = 0; //clear current id when log out from system
                // Login pushed this page as a modal, so popping it shows the login page again.
                Navigation.PopModalAsync();
                return;
            }
        }

        /// <summary>
        /// Each tap handler pushes a new instance of its target page as a modal on top of this
        /// menu.
        /// </summary>
        private void OnTapProfile(object sender, EventArgs e)
        {
            Navigation.PushModalAsync(new Profiles());

        }
        private void OnTapPermohonanMenu(object sender, EventArgs e)
        {
            Navigation.PushModalAsync(new PermohonanMenu());

        }
        private void OnTapSemakan(object sender, EventArgs e)
        {
            Navigation.PushModalAsync(new pSenaraiCuti());
        }
        private void OnTapPengganti(object sender, EventArgs e)
        {
            Navigation.PushModalAsync(new pSenaraiPenggantian());
        }
        private void OnTapLulus(object sender, EventArgs e)
        {
            Navigation.PushModalAsync(new pSenaraiKelulusan());
        }
        private void OnTapSokong(object sender, EventArgs e)
        {
            Navigation.PushModalAsync(new pSenaraiSokongan());
        }
        private void OnTapPerkhidmatan(object sender, EventArgs e)
        {
            DisplayAlert("HRMIS Mobile", "Akan Datang......", "Ok");
        }
    }
}
