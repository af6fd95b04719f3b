/*
 * Runs the sign-in flow for the login page. Once both fields are filled and the device is online,
 * it sends an authenticate request. On success it copies the returned profile into static fields
 * on App, then sends a second request for the current year's leave balance using the token and
 * COID it just received. Only when both calls report status "1" does it open MainMenu as a modal
 * page. Each service callback moves onto the main thread before touching UI, and every path that
 * ends after the loading dialog is shown hides that dialog.
 */
using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Acr.UserDialogs;
using Plugin.Connectivity;
using Plugin.DeviceInfo;

namespace HRMIS
{
    public partial class Login : ContentPage
    {
        /// <summary>
        /// The only work is colouring the two entry fields and attaching the click handler, so the
        /// handler is attached once per page instance.
        /// </summary>
        public Login()
        {
            InitializeComponent();
            // App.TextColor is a hex colour string, and Color.FromHex turns it into a
            // Xamarin.Forms colour for both entry fields.
            txtusername.TextColor = Color.FromHex(App.TextColor);
            txtpassword.TextColor = Color.FromHex(App.TextColor);
            btnLogin.Clicked += (btnsender, args) =>
            {
                // IsNullOrEmpty rejects null and "" only, so a username or password made only of
                // spaces still passes this check and goes to the server.
                if (!String.IsNullOrEmpty(txtusername.Text) && !String.IsNullOrEmpty(txtpassword.Text))
                {
                    // Connectivity is checked before the loading dialog appears, so the offline
                    // branch has no dialog to hide.
                    if (CrossConnectivity.Current.IsConnected)
                    {

                        // The dialog stays up across both service calls and is hidden in each
                        // branch that ends the flow.
                        UserDialogs.Instance.ShowLoading("Sila Tunggu", MaskType.Clear);

                        //Authenticate Login
                        AuthenticateReq req_authenticate = new AuthenticateReq();
                        req_authenticate.header = new HrmisGatewayModel.Dto.MessageHeader();
                        // The request id is local time formatted as year, month, day, an
                        // underscore, then hours, minutes, seconds and milliseconds, so two
                        // requests built in the same millisecond get the same id.
                        req_authenticate.header.requestId = DateTime.Now.ToString("yyyyMMdd_HHmmssfff");
                        req_authenticate.username = txtusername.Text;
                        req_authenticate.password = txtpassword.Text;
                        // Model and operating system come from Plugin.DeviceInfo and are sent with
                        // the credentials.
                        req_authenticate.deviceName = CrossDevice.Device.Model;
                        req_authenticate.deviceType = CrossDevice.Device.OperatingSystem;

                        // A new client is built for each call, with the binding and endpoint
                        // supplied by App.
                        var auth_client = new LeaveAppServiceClient(App.CreateBinding(), App.GetEndpoint());
                        // The handler is attached before AuthenticateAsync is started below, so
                        // the completion cannot fire with nobody listening. The completion may
                        // arrive off the UI thread, which is why its body is posted to the main
                        // thread.
                        auth_client.AuthenticateCompleted += (sender, e) =>
                        {
                            Device.BeginInvokeOnMainThread(async () =>
                            {
                                // A non-null Error means the call itself failed, so this branch
                                // returns before e.Result is read at all.
                                if (e.Error != null) //service call failed
                                {
                                    UserDialogs.Instance.HideLoading();
                                    await DisplayAlert("HRMIS Mobile", "HRMIS Mobile service menghadapi masalah(1). Sila cuba semula. ", "OK");
                                    return;
                                }
                                else
                                {
                                    // Success is the string "1"; any other status shows the
                                    // server's statusMessage instead.
                                    if (e.Result.status == "1")
                                    {
                                        //success, save token and current id for future use
                                        App.App_Name = e.Result.NAME;
                                        App.App_NoPersonnel = e.Result.PERSONNEL_NO;
                                        App.App_Jabatan = e.Result.DEPT;
                                        App.App_Bahagian = e.Result.SUB_DEPT;
                                        App.App_Rank = e.Result.RANK;
                                        App.App_Jawatan = e.Result.POSITION;
                                        App.App_Gelaran = e.Result.TITLE;
                                        App.App_TarikhLahir = e.Result.DOB;
                                        App.App_Umur = e.Result.AGE;
                                        App.App_NegeraKelahiran = e.Result.COUNTRY;
                                        App.App_BandarKelahiran = e.Result.CITY;
                                        App.App_SuratBeranak = e.Result.BIRTH_CERT_NO;
                                        App.App_Jantina = e.Result.GENDER;
                                        App.App_Bangsa = e.Result.RACE;
                                        App.App_Agama = e.Result.RELIGION;
                                        App.App_StatusPerkahwinan = e.Result.MRTL_STATUS;
                                        App.App_KumpulanDarah = e.Result.BLOOD_TYPE;
                                        App.App_TelBimbit = e.Result.PHONE_NO;
                                        App.App_TelBimbitRasmi = e.Result.PHONE_NO_RASMI;
                                        App.App_TelPejabat = e.Result.PHONE_NO_OFFICE;
                                        App.App_TelExt = e.Result.PHONE_NO_OFFICE_EXT;
                                        App.App_Emel = e.Result.EMAIL;
                                        // PHOTO is stored as a string, and MainMenu decodes it as
                                        // base64 unless it is empty.
                                        App.App_Photo = e.Result.PHOTO.ToString();
                                        App.App_Token = e.Result.token;
                                        App.App_COID = e.Result.COID;
                                        // Only the first entry of addressTetap is used. If the
                                        // array is empty, the App address fields keep whatever
                                        // values they already held.
                                        if (e.Result.addressTetap.Length != 0)
                                        {
                                            HrmisGatewayModel.Dto.CO_AddressTetap addTetap = e.Result.addressTetap[0];
                                            App.App_strAddress = addTetap.strAddress;
                                            if (addTetap.strCity != null)
                                            {
                                                // A non-null city is appended after a space, so
                                                // address "A" and city "B" become "A B".
                                                App.App_strAddress = App.App_strAddress + " " + addTetap.strCity;
                                            }
                                            App.App_strLvAppPostcode = addTetap.strPostcode;
                                        }

                                        //GetLeaveBalance
                                        LeaveBalanceReq req_balance = new LeaveBalanceReq();
                                        req_balance.header = new HrmisGatewayModel.Dto.MessageHeader();
                                        req_balance.header.requestId = DateTime.Now.ToString("yyyyMMdd_HHmmssfff");
                                        // The balance request carries the token returned by
                                        // authentication, which is why this call can only be made
                                        // from inside the authenticate callback.
                                        req_balance.header.token = App.App_Token;
                                        req_balance.coid = App.App_COID;
                                        // Formatting the current time as "yyyy" and parsing it
                                        // yields the current year as an int, the same value
                                        // DateTime.Now.Year gives.
                                        req_balance.year = int.Parse(DateTime.Now.ToString("yyyy"));

                                        var bal_client = new LeaveAppServiceClient(App.CreateBinding(), App.GetEndpoint());
                                        bal_client.GetLeaveBalanceCompleted += (balsender, f) =>
                                        {
                                            Device.BeginInvokeOnMainThread(async () =>
                                            {
                                                if (f.Error != null)
                                                {
                                                    UserDialogs.Instance.HideLoading();
                                                    await DisplayAlert("HRMIS Mobile", "HRMIS Mobile service menghadapi masalah(1). Sila cuba semula. ", "OK");
                                                    return;
                                                }
                                                if (f.Result.status == "1")
                                                {
                                                    // The label names the current year, matching the
                                                    // year sent in req_balance.
                                                    App.App_BakiCuti = "BAKI CUTI " + DateTime.Now.ToString("yyyy"); //current year
                                                    // Balances and totals are kept as strings, and
                                                    // MainMenu joins each pair as "balance/total", so 5
                                                    // and 25 display as "5/25".
                                                    App.App_NoCutiRehat = f.Result.cutiRehatBalance.ToString();
                                                    App.App_NoCutiRehatTotal = f.Result.cutiRehatTotal.ToString();
                                                    App.App_NoCutiSakit = f.Result.cutiSakitBalance.ToString();
                                                    App.App_NoCutiSakitTotal = f.Result.cutiSakitTotal.ToString();
                                                    App.App_NoCutiSambilan = f.Result.cutiSambilanBalance.ToString();
                                                    App.App_NoCutiSambilanTotal = f.Result.cutiSambilanTotal.ToString();

                                                    // These counts stay numeric because MainMenu
                                                    // compares them with zero to decide whether to show
                                                    // each badge.
                                                    App.App_Pengganti_Badge = f.Result.countPengganti;
                                                    App.App_Penyokong_Badge = f.Result.countPenyokong;
                                                    App.App_Pelulus_Badge = f.Result.countPelulus;

                                                    //load main menu
                                                    UserDialogs.Instance.HideLoading();
                                                    // This is already on the main thread, so the post
                                                    // only queues the push. The password is cleared once
                                                    // MainMenu is pushed, so a logout that pops back to
                                                    // this page shows an empty password while keeping
                                                    // the username.
                                                    Device.BeginInvokeOnMainThread(() =>
                                                    {
                                                        Navigation.PushModalAsync(new MainMenu());
                                                        txtpassword.Text = ""; //reset
                                                    });


                                                }
                                                else
                                                {
                                                    UserDialogs.Instance.HideLoading();
                                                    await DisplayAlert("HRMIS Mobile", f.Result.statusMessage, "Ok");
                                                }
                                            });
                                        };
                                        // Starts the balance call. Its result arrives in the
                                        // handler attached above.
                                        bal_client.GetLeaveBalanceAsync(req_balance);

                                    }
                                    else
                                    {
                                        UserDialogs.Instance.HideLoading();
                                        await DisplayAlert("HRMIS Mobile", e.Result.statusMessage, "Ok");
                                        return;
                                    }
                                }
                            });
                        };

                        //call authenticate login service
                        try
                        {
                            // AuthenticateAsync only starts the call, so this catch sees
                            // exceptions thrown while starting it. Service failures come back
                            // later through e.Error in the handler.
                            auth_client.AuthenticateAsync(req_authenticate);

                        }
                        catch (Exception ex)
                        {
                            UserDialogs.Instance.HideLoading();
                            DisplayAlert("HRMIS Mobile", "HRMIS Mobile service menghadapi masalah. Sila cuba semula. " + ex.Message, "OK");
                        }

                    }
                    else {

                        // No loading dialog was shown on this path, so there is nothing to hide
                        // before the alert.
                        DisplayAlert("HRMIS Mobile", "Sambungan internet tidak boleh dicapai.", "Ok");
                        return;
                    }
                 

                }
                else
                {

                    // Reached when either field is null or empty. No request is sent.
                    DisplayAlert("HRMIS Mobile", "Sila Masukkan ID Pengguna Yang Betul.", "Ok");
                    return;
                    
                }
            };
            


         }
    }
}
