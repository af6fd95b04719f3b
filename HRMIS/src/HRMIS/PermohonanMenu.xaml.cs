/*
 * Lets the user pick a leave type to apply for. Rest, sick and part-time leave share one pattern:
 * show a loading dialog, then send a LeaveAppChecking request with the logged-in App_COID, the
 * current year and a leave type code. On status "1" the matching add page is pushed as a modal;
 * otherwise the dialog is hidden and the server's statusMessage is shown. The movement entry opens
 * its page directly, with no check. The back buttons pop this modal page, returning to MainMenu.
 */
using System;
using System.Threading.Tasks;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Acr.UserDialogs;

namespace HRMIS
{
    public partial class PermohonanMenu : ContentPage
    {
        protected override void OnAppearing()
        {
            base.OnAppearing();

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

        public PermohonanMenu()
        {
            InitializeComponent();
            // Only iOS and Android are handled. On other platforms both back buttons keep their
            // visibility from the XAML.
            switch (Device.RuntimePlatform)
            {
                case Device.iOS:
                    btnBack_ios.IsVisible = true;
                    btnBack.IsVisible = false;
                    break;
                case Device.Android:
                    btnBack_ios.IsVisible = false;
                    btnBack.IsVisible = true;
                    break;
            }

            // Both back buttons pop this page off the modal stack, returning to MainMenu.
            btnBack.Clicked += (sender, e) =>
            {
                Navigation.PopModalAsync();
            };

            btnBack_ios.Clicked += (sender, e) =>
            {
                Navigation.PopModalAsync();
            };

        }

        /// <summary>
        /// The server decides whether the user may apply for this leave type this year before the
        /// form opens, so the form is never shown when the check fails.
        /// </summary>
        private void OnTapCutiRehat(object sender, EventArgs e)
        {
            UserDialogs.Instance.ShowLoading("Sila Tunggu", MaskType.Clear);
            DateTime today = DateTime.Today;

            LeaveAppCheckingReq req_checking = new LeaveAppCheckingReq();
            req_checking.header = new HrmisGatewayModel.Dto.MessageHeader();
            req_checking.header.requestId = DateTime.Now.ToString("yyyyMMdd_HHmmssfff");
            req_checking.coid = App.App_COID;
            // The year comes from DateTime.Today, so it is the same current year Login used when
            // it fetched the balances.
            req_checking.year = today.Year;
            req_checking.lvTypeCd = "L0101"; //cuti rehat


            var checking_client = new LeaveAppServiceClient(App.CreateBinding(), App.GetEndpoint());
            // The handler is attached before LeaveAppCheckingAsync is started at the end of this
            // method, and its body is posted to the main thread because it pushes pages and shows
            // alerts.
            checking_client.LeaveAppCheckingCompleted += (sender2, e2) =>
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    // The page and any call error go to App.CallFailed, and a true result ends the
                    // handler before e2.Result is read.
                    if (App.CallFailed(this, e2.Error)) return;
                    // Only the string "1" opens the form. Any other status shows the server's own
                    // message.
                    if (e2.Result.status == "1")
                    {

                        await Navigation.PushModalAsync(new pAddCutiRehat());

                    }
                    else
                    {
                        UserDialogs.Instance.HideLoading();
                        await DisplayAlert("HRMIS Mobile", e2.Result.statusMessage, "Ok");
                        return;
                    }
                });
            };
            // Starts the check. The outcome is handled only in the callback above.
            checking_client.LeaveAppCheckingAsync(req_checking);

        }
        /// <summary>
        /// Same flow as OnTapCutiRehat, differing only in the leave type code sent and the page
        /// pushed on success.
        /// </summary>
        private void OnTapCutiSakit(object sender, EventArgs e)
        {
            UserDialogs.Instance.ShowLoading("Sila Tunggu", MaskType.Clear);
            DateTime today = DateTime.Today;

            LeaveAppCheckingReq req_checking = new LeaveAppCheckingReq();
            req_checking.header = new HrmisGatewayModel.Dto.MessageHeader();
            req_checking.header.requestId = DateTime.Now.ToString("yyyyMMdd_HHmmssfff");
            req_checking.coid = App.App_COID;
            req_checking.year = today.Year;
            req_checking.lvTypeCd = "L0201"; //cuti sakit



            var checking_client = new LeaveAppServiceClient(App.CreateBinding(), App.GetEndpoint());
            checking_client.LeaveAppCheckingCompleted += (sender2, e2) =>
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    // The failed-call check runs before e2.Result is read, as in the rest-leave
                    // handler.
                    if (App.CallFailed(this, e2.Error)) return;
                    if (e2.Result.status == "1")
                    {
                        await Navigation.PushModalAsync(new pAddCutiSakit());

                    }
                    else
                    {
                        UserDialogs.Instance.HideLoading();
                        await DisplayAlert("HRMIS Mobile", e2.Result.statusMessage, "Ok");
                        return;
                    }
                });
            };
            checking_client.LeaveAppCheckingAsync(req_checking);

        }
        /// <summary>
        /// Same flow as the other two leave taps, with its own type code and target page.
        /// </summary>
        private void OnTapCutiSambilan(object sender, EventArgs e)
        {

            UserDialogs.Instance.ShowLoading("Sila Tunggu", MaskType.Clear);
            DateTime today = DateTime.Today;

            LeaveAppCheckingReq req_checking = new LeaveAppCheckingReq();
            req_checking.header = new HrmisGatewayModel.Dto.MessageHeader();
            req_checking.header.requestId = DateTime.Now.ToString("yyyyMMdd_HHmmssfff");
            req_checking.coid = App.App_COID;
            req_checking.year = today.Year;
            req_checking.lvTypeCd = "L0406"; //cuti sambilan



            var checking_client = new LeaveAppServiceClient(App.CreateBinding(), App.GetEndpoint());
            checking_client.LeaveAppCheckingCompleted += (sender2, e2) =>
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    // Returns before e2.Result is read when App.CallFailed reports true.
                    if (App.CallFailed(this, e2.Error)) return;
                    if (e2.Result.status == "1")
                    {
                        await Navigation.PushModalAsync(new pAddCutiSambilan());

                    }
                    else
                    {
                        UserDialogs.Instance.HideLoading();
                        await DisplayAlert("HRMIS Mobile", e2.Result.statusMessage, "Ok");
                        return;
                    }
                });
            };
            checking_client.LeaveAppCheckingAsync(req_checking);
      

        }

        /// <summary>
        /// Unlike the leave entries, this opens its page at once, with no loading dialog and no
        /// server check.
        /// </summary>
        private void OnTapPergerakan(object sender, EventArgs e)
        {
            Navigation.PushModalAsync(new pAddPergerakan());
        }


    }
}
