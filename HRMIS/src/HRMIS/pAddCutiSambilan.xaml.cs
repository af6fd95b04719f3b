/*
 * Runs a leave application form that is prefilled from a web service and then submitted to it. On
 * construction it loads the state list, then the user's saved defaults, then the cities for the
 * default state, with each step started from the previous one's completion callback. Picker
 * choices are turned into state and city codes held in static App fields, which submission reads
 * later. Search pages for the replacement, supporter and approver send their picks back through
 * MessagingCenter. Date changes recompute the day count and run an overlap check against the
 * service. The submit handler validates the form, builds a LeaveAppReq and closes the page when
 * the server accepts it.
 */
using System;
using System.Threading.Tasks;
using System.Xml.Serialization;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.ServiceModel;
using System.Runtime.Serialization.Json;
using Acr.UserDialogs;
using System.ServiceModel.Channels;
using Plugin.Connectivity;

namespace HRMIS
{
	public partial class pAddCutiSambilan : ContentPage
	{
        /// <summary>
        /// Cleared after the city picker has been restored once from the saved default. Later state
        /// changes then clear App.App_citycd instead of selecting that saved entry again.
        /// </summary>
        bool firsttime = true;
        /// <summary>
        /// Read and cleared only by the one-shot timer in OnAppearing.
        /// </summary>
        bool boolcheck = true;

        public pAddCutiSambilan ()
		{
			InitializeComponent ();

            // Each search page stores its pick in an App static before sending the message. The
            // handler shows personnel number plus name, and puts the coid in the box that
            // submission checks and sends.
            MessagingCenter.Subscribe<pCarianPengganti>(this, "AddPengganti", (sender) =>
            {
                txtPenggantiname.Text = App.App_AddPengganti.personnelNo.Trim() + " " + App.App_AddPengganti.name.Trim();
                txtPengganticoid.Text = App.App_AddPengganti.coid.ToString().Trim();
            });

            MessagingCenter.Subscribe<pCarianPenyokong>(this, "AddPenyokong", (sender) =>
            {
                txtPenyokongname.Text = App.App_AddPenyokong.personnelNo.Trim() + " " + App.App_AddPenyokong.name.Trim();
                txtPenyokongcoid.Text = App.App_AddPenyokong.coid.ToString().Trim();
            });

            MessagingCenter.Subscribe<pCarianPelulus>(this, "AddPelulus", (sender) =>
            {
                txtPelulusname.Text = App.App_AddPelulus.personnelNo.Trim() + " " + App.App_AddPelulus.name.Trim();
                txtPeluluscoid.Text = App.App_AddPelulus.coid.ToString().Trim();
            });

            // Entitlement and balance come from App values set before this page opens. The taken
            // count starts at one day until a date picker recomputes it.
            lblJumlahKelayakan.Text = App.App_NoCutiSambilanTotal + " Hari";
            lblJumlahBaki.Text = App.App_NoCutiSambilan + " Hari";
            lblJumlahDiambil.Text = "1 Hari";
            App.App_giliranflag = "1";

            // Clears city state left from an earlier visit. With App_citycd null, the city loader
            // does not try to restore a selection until GetDefault supplies one.
            App.App_strcitycd = null;
            App.App_citycd = null;

            // Supporter and approver start empty so submission blocks until a search page or
            // GetDefault fills them.
            txtPenyokongname.Text = "";
            txtPenyokongcoid.Text = "";
            txtPelulusname.Text = "";
            txtPeluluscoid.Text = "";

            pkrNegera.SelectedIndex = 0;

            // Index 0 makes submission send LvShiftInd false; only index 1 sends true.
            pkrGiliran.SelectedIndex = 0;

            // Starts the chain GetState, then GetDefault, then pkrNegeri_Unfocused, which loads
            // the cities.
            GetState();

            txtAlamat.Text = "";
            txtposkod.Text = "";

            // Each search page opens modally, and its choice arrives through the matching
            // MessagingCenter subscription above.
            btnSemak.Clicked += (sender, e) =>
            {
                Navigation.PushModalAsync(new pCarianPengganti());
            };

            btnSemak2.Clicked += (sender1, f) =>
            {
                Navigation.PushModalAsync(new pCarianPenyokong());
            };

            btnSemak3.Clicked += (sender1, f) =>
            {
                Navigation.PushModalAsync(new pCarianPelulus());
            };

            btnSubmit.Clicked += (sender2, g) =>
            {
                // Today has a midnight time part, so a start date equal to today is not counted as
                // future leave.
                DateTime TodayDate = System.DateTime.Today;

                int futuredate = 1;

                // Equal start and end dates pass, which gives a one-day application.
                if (dpDateFrom.Date > dpDateTo.Date)
                {
                    DisplayAlert("HRMIS Mobile", "Pastikan Tarikh Hingga lebih besar dari Tarikh Dari.", "Ok");
                    return;
                }

                //BackDate
                if (dpDateFrom.Date > TodayDate)
                {
                    // Only leave starting after today requires a replacement. Leave starting today
                    // or earlier skips that check and sets futuredate to 0.
                    futuredate = 1;
                    if (string.IsNullOrEmpty(txtPengganticoid.Text))
                    {
                        DisplayAlert("HRMIS Mobile", "Sila pilih Pengganti.", "Ok");
                        return;
                    }
                }
                else
                {
                    futuredate = 0;
                }

                //Penyokong

                if (string.IsNullOrEmpty(txtPenyokongcoid.Text))
                {
                    DisplayAlert("HRMIS Mobile", "Sila pilih Penyokong.", "Ok");
                    return;
                }

                //Pelulus

                if (string.IsNullOrEmpty(txtPeluluscoid.Text))
                {
                    DisplayAlert("HRMIS Mobile", "Sila pilih Pelulus.", "Ok");
                    return;
                }

                // Repeats the required-field rules as one flag. Past or today's leave needs
                // supporter and approver, and future leave also needs a replacement.
                bool finalchecked = false;
                if (futuredate == 0)
                {
                    if (!string.IsNullOrEmpty(txtPenyokongcoid.Text) && !string.IsNullOrEmpty(txtPeluluscoid.Text))
                    {
                        finalchecked = true;
                    }
                }
                else
                {
                    if (!string.IsNullOrEmpty(txtPengganticoid.Text) && !string.IsNullOrEmpty(txtPenyokongcoid.Text) && !string.IsNullOrEmpty(txtPeluluscoid.Text))
                    {
                        finalchecked = true;
                    }
                }
                if (finalchecked)
                {
                    if (CrossConnectivity.Current.IsConnected)
                    {
                        // Stays visible until the completion callback hides it.
                        UserDialogs.Instance.ShowLoading("Sila Tunggu", MaskType.Gradient);

                        //awalpag
                        bool stflag = false;
                        if (pkrGiliran.SelectedIndex == 1)
                        {
                            stflag = true;
                        }

                        LeaveAppReq _request = new LeaveAppReq();
                        _request.header = new HrmisGatewayModel.Dto.MessageHeader();
                        // Timestamp down to milliseconds in the form yyyyMMdd_HHmmssfff, read from
                        // the device clock.
                        _request.header.requestId = DateTime.Now.ToString("yyyyMMdd_HHmmssfff");
                        _request.header.token = App.App_Token;
                        _request.coid = App.App_COID;
                        _request.data = new HrmisGatewayModel.Dto.LeaveAppDetail();
                        _request.data.LvAppAddr = txtAlamat.Text;
                        _request.data.LvAppEndDt = dpDateTo.Date;
                        _request.data.LvAppReasonDesc = txtTujuan.Text;
                        // The return date is always the day after the end date. For example, leave
                        // ending on a Friday gives a Saturday return date.
                        _request.data.LvAppRetDt = dpDateTo.Date.Date.AddDays(1);
                        _request.data.LvAppStDt = dpDateFrom.Date;
                        _request.data.LvAppTypeCd = "01";
                        // Sent as entered even for leave that is not in the future, where the
                        // field may be empty.
                        _request.data.LvReplcmtOffID = txtPengganticoid.Text;
                        _request.data.LvVerifierCOID = txtPenyokongcoid.Text;
                        _request.data.LvEndorserCOID = txtPeluluscoid.Text;
                        _request.data.LvTypeCd = "L0406";
                        _request.data.LvShiftInd = stflag;
                        _request.data.CountryCd = "MYS";
                        // Both codes come from the pickers' handlers and stay null if no state or
                        // city was resolved.
                        _request.data.StateCd = App.App_statecd;
                        _request.data.CityCd = App.App_citycd;
                        _request.data.lvPostcode = txtposkod.Text;
                        _request.data.lvTelNo = txtnotelefon.Text;
                        _request.setLeaveAppType = HrmisGatewayModel.Dto.SetLeaveAppType.LeaveApplication;//LeaveApplication
                        // A new client is made for each request, and the handler is attached
                        // before the async call so that the completion is not missed.
                        LeaveAppServiceClient service = new LeaveAppServiceClient(App.CreateBinding(), App.GetEndpoint());
                        service.SetLeaveAppCompleted += (object sender, SetLeaveAppCompletedEventArgs e) =>
                        {
                            // The completion can arrive off the UI thread, so all UI work is moved
                            // to the main thread.
                            Device.BeginInvokeOnMainThread(async () =>
                            {
                                // Returns early when App.CallFailed reports the error, before
                                // HideLoading runs.
                                if (App.CallFailed(this, e.Error)) return;
                                //RefreshUI
                                UserDialogs.Instance.HideLoading();
                                // A status of "1" is treated as accepted; any other status shows
                                // the server message and keeps the form open.
                                if (e.Result.status == "1")
                                {
                                    // With a null accept button only "OK" is shown, and pressing
                                    // it returns false. That makes closepage false, so the modal
                                    // page is popped after the user acknowledges.
                                    var closepage = await DisplayAlert("HRMIS Mobile", e.Result.statusMessage, null, "OK");

                                    if (!closepage)
                                    {
                                        await Navigation.PopModalAsync();
                                    }
                                }
                                else
                                {
                                    await DisplayAlert("HRMIS Mobile", e.Result.statusMessage, "Ok");
                                }
                            });
                        };
                        // The handler returns at once, and the outcome is handled only in the
                        // completion callback.
                        service.SetLeaveAppAsync(_request);

                        return;
                    }
                    DisplayAlert("HRMIS Mobile", "Sambungan internet tidak boleh dicapai.", "Ok");
                    return;
                }

            };
        }

        /// <summary>
        /// Converts the chosen state name into its two-digit code in App.App_statecd, then fetches
        /// that state's cities into pkrBandar. It is also called directly by GetDefault, and that
        /// call does not use sender or e.
        /// </summary>
        async void pkrNegeri_Unfocused(object sender, FocusEventArgs e)
        {
            if (pkrNegeri.SelectedIndex < 0)
            {
                return;
            }
            // Hidden by the city callback or by the offline branch below.
            UserDialogs.Instance.ShowLoading("Sila Tunggu", MaskType.Gradient);
            // This await returns control to the caller. When GetDefault calls in, it can set
            // App_citycd before the city request is even sent.
            await Task.Delay(500);

            // A name not listed below leaves the code null. For example, "Selangor" becomes "10".
            App.App_statecd = null;

            switch (pkrNegeri.SelectedItem.ToString())
            {
                case "Johor": App.App_statecd = "01"; break;
                case "Kedah": App.App_statecd = "02"; break;
                case "Kelantan": App.App_statecd = "03"; break;
                case "Melaka": App.App_statecd = "04"; break;
                case "Negeri Sembilan": App.App_statecd = "05"; break;
                case "Pahang": App.App_statecd = "06"; break;
                case "Pulau Pinang": App.App_statecd = "07"; break;
                case "Perak": App.App_statecd = "08"; break;
                case "Perlis": App.App_statecd = "09"; break;
                case "Selangor": App.App_statecd = "10"; break;
                case "Terengganu": App.App_statecd = "11"; break;
                case "Sabah": App.App_statecd = "12"; break;
                case "Sarawak": App.App_statecd = "13"; break;
                case "Wilayah Persekutuan Kuala Lumpur": App.App_statecd = "14"; break;
                case "Wilayah Persekutuan Labuan": App.App_statecd = "15"; break;
                case "Wilayah Persekutuan Putrajaya": App.App_statecd = "16"; break;
            }

            if (CrossConnectivity.Current.IsConnected)
            {
                pkrBandar.IsEnabled = true;
                // Emptied before refilling so the item positions match the rebuilt App_strcitycd
                // list.
                this.pkrBandar.Items.Clear();

                LeaveGlobalReq _request = new LeaveGlobalReq();
                _request.header = new HrmisGatewayModel.Dto.MessageHeader();
                _request.header.requestId = DateTime.Now.ToString("yyyyMMdd_HHmmssfff");
                _request.header.token = App.App_Token;
                _request.dataState = new HrmisGatewayModel.Dto.GlobalStateDetail();
                _request.dataState.StateCd = App.App_statecd;

                LeaveAppServiceClient service = new LeaveAppServiceClient(App.CreateBinding(), App.GetEndpoint());
                service.GetCityCompleted += (object sender2, GetCityCompletedEventArgs f) =>
                {

                    Device.BeginInvokeOnMainThread(() =>
                    {
                        if (App.CallFailed(this, f.Error)) return;
                        UserDialogs.Instance.HideLoading();
                        if (f.Result.status == "1")//Ok
                        {
                            //ADD TO PICKER
                            for (int i = 0; i < f.Result.cityDetail.Length; i++)
                            {
                                if (i == 0)
                                {
                                    App.App_strcitycd = f.Result.cityDetail[i].CityCd.Trim();
                                }
                                else
                                {
                                    App.App_strcitycd = App.App_strcitycd + "%#%" + f.Result.cityDetail[i].CityCd.Trim();
                                }
                                this.pkrBandar.Items.Add(f.Result.cityDetail[i].City);

                                if (i == f.Result.cityDetail.Length - 1)
                                {//Last
                                    UserDialogs.Instance.HideLoading();
                                    // On the first load after defaults, App_citycd holds the saved
                                    // value, which is parsed as a zero-based picker index before
                                    // the city name is selected.
                                    if (firsttime && App.App_citycd != null)
                                    {
                                        pkrBandar.SelectedIndex = int.Parse(App.App_citycd);
                                        pkrBandar.SelectedItem = App.App_city;
                                        firsttime = false;
                                    }
                                    else
                                    {
                                        // After the first load, changing the state clears the city
                                        // code, so a city must be picked again.
                                        App.App_citycd = null;
                                    }
                                }
                            }
                        }
                    });
                };
                service.GetCityAsync(_request);
                return;
            }
            UserDialogs.Instance.HideLoading();
            await DisplayAlert("HRMIS Mobile", "Sambungan internet tidak boleh dicapai.", "Ok");
        }

        /// <summary>
        /// Turns the selected city index into its code by splitting App_strcitycd and taking the
        /// entry at that index. This relies on the list order matching the picker items.
        /// </summary>
        async void pkrBandar_Unfocused(object sender, FocusEventArgs e)
        {
            if (pkrBandar.SelectedIndex >= 0)
            {
                await Task.Delay(200);
                string[] separatingStrings = { "%#%" };
                App.App_citycd = App.App_strcitycd.Split(separatingStrings, StringSplitOptions.None)[pkrBandar.SelectedIndex];
            }
        }

        /// <summary>
        /// Index 0 or no selection changes nothing. Any other choice resets both dates to today and
        /// the count to one day, and sets App_giliranflag to "0" for index 1 and "1" otherwise.
        /// </summary>
        async void pkrGiliran_Unfocused(object sender, FocusEventArgs e)
        {
            if (pkrGiliran.SelectedIndex <= 0)
            {
                return;
            }
            await Task.Delay(500);
            lblJumlahDiambil.Text = "1 Hari";
            dpDateFrom.Date = System.DateTime.Now;
            dpDateTo.Date = System.DateTime.Now;

            if (pkrGiliran.SelectedIndex == 1)
            {
                App.App_giliranflag = "0";
            }
            else
            {
                App.App_giliranflag = "1";
            }
        }

        /// <summary>
        /// Shows "0 Hari" when the range is reversed. Otherwise the count includes both end days,
        /// so a Monday-to-Wednesday range gives 2 + 1 = 3 "3 Hari", and then the overlap check
        /// runs.
        /// </summary>
        async void dpDateFrom_Unfocused(object sender, FocusEventArgs e)
        {
            if (dpDateFrom.Date > dpDateTo.Date)
            {
                await DisplayAlert("HRMIS Mobile", "Pastikan Tarikh Hingga lebih besar dari Tarikh Dari.", "Ok");
                lblJumlahDiambil.Text = "0 Hari";
                return;
            }

            await Task.Delay(500);
            double TotalDaysApplication = (dpDateTo.Date - dpDateFrom.Date).TotalDays + 1;
            lblJumlahDiambil.Text = TotalDaysApplication.ToString() + " Hari";

            chkRedundant();
        }

        /// <summary>
        /// Same as the start-date handler, run when the end date loses focus.
        /// </summary>
        async void dpDateTo_Unfocused(object sender, FocusEventArgs e)
        {
            if (dpDateFrom.Date > dpDateTo.Date)
            {
                await DisplayAlert("HRMIS Mobile", "Pastikan Tarikh Hingga lebih besar dari Tarikh Dari.", "Ok");
                lblJumlahDiambil.Text = "0 Hari";
                return;
            }

            await Task.Delay(500);
            double TotalDaysApplication = (dpDateTo.Date - dpDateFrom.Date).TotalDays + 1;
            lblJumlahDiambil.Text = TotalDaysApplication.ToString() + " Hari";

            chkRedundant();
        }

        /// <summary>
        /// Sends the user's coid and the current date range to the service. When the returned
        /// status is not "1", the server message is shown; a result of "1" only hides the loading
        /// indicator.
        /// </summary>
        private void chkRedundant()
        {
            if (CrossConnectivity.Current.IsConnected)
            {
                UserDialogs.Instance.ShowLoading("Sila Tunggu", MaskType.Gradient);
                LeaveRedundantReq _request = new LeaveRedundantReq();
                _request.header = new HrmisGatewayModel.Dto.MessageHeader();
                _request.header.requestId = DateTime.Now.ToString("yyyyMMdd_HHmmssfff");
                _request.header.token = App.App_Token;
                _request.coid = App.App_COID;
                _request.stDate = dpDateFrom.Date;
                _request.endDate = dpDateTo.Date;
                LeaveAppServiceClient service = new LeaveAppServiceClient(App.CreateBinding(), App.GetEndpoint());
                service.CheckRedundantLeavesCompleted += (object sender, CheckRedundantLeavesCompletedEventArgs f) =>
                {
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        if (App.CallFailed(this, f.Error)) return;
                        UserDialogs.Instance.HideLoading();
                        if (f.Result.status != "1")
                        {
                            await DisplayAlert("HRMIS Mobile", f.Result.statusMessage, "Ok");
                        }
                    });
                };
                service.CheckRedundantLeavesAsync(_request);
                return;
            }
            DisplayAlert("HRMIS Mobile", "Sambungan internet tidak boleh dicapai.", "Ok");
        }

        /// <summary>
        /// Disables the city picker and fills the state picker from the service. GetDefault is
        /// called only after the last state is added, so an empty state list never loads defaults.
        /// </summary>
        private async void GetState()
        {
            if (CrossConnectivity.Current.IsConnected)
            {
                pkrBandar.IsEnabled = false;

                LeaveGlobalReq _request = new LeaveGlobalReq();
                _request.header = new HrmisGatewayModel.Dto.MessageHeader();
                _request.header.requestId = DateTime.Now.ToString("yyyyMMdd_HHmmssfff");
                _request.header.token = App.App_Token;

                LeaveAppServiceClient service = new LeaveAppServiceClient(App.CreateBinding(), App.GetEndpoint());
                service.GetStateCompleted += (object sender, GetStateCompletedEventArgs e) =>
                {

                    Device.BeginInvokeOnMainThread(() =>
                    {
                        if (App.CallFailed(this, e.Error)) return;
                        if (e.Result.status == "1")//Ok
                        {
                            //ADD TO PICKER
                            for (int i = 0; i < e.Result.stateDetail.Length; i++)
                            {
                                this.pkrNegeri.Items.Add(e.Result.stateDetail[i].State);
                                if (i == e.Result.stateDetail.Length - 1)
                                {
                                    //last
                                    GetDefault();
                                }
                            }
                        }
                    });
                };
                service.GetStateAsync(_request);
                return;
            }
            await DisplayAlert("HRMIS Mobile", "Sambungan internet tidak boleh dicapai.", "Ok");
        }

        /// <summary>
        /// Fetches the user's saved form values and places them into the pickers and text boxes. It
        /// triggers the city load for the default state and stores the saved city for that load to
        /// restore.
        /// </summary>
        private async void GetDefault()
        {
            if (CrossConnectivity.Current.IsConnected)
            {
                LeaveAppDefaultReq _request = new LeaveAppDefaultReq();
                _request.header = new HrmisGatewayModel.Dto.MessageHeader();
                _request.header.requestId = DateTime.Now.ToString("yyyyMMdd_HHmmssfff");
                _request.header.token = App.App_Token;
                _request.coid = App.App_COID;

                LeaveAppServiceClient service = new LeaveAppServiceClient(App.CreateBinding(), App.GetEndpoint());
                service.DefaultValueCompleted += (object sender, DefaultValueCompletedEventArgs e) =>
                {
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        if (App.CallFailed(this, e.Error)) return;
                        if (e.Result.status == "1")//Ok
                        {
                            UserDialogs.Instance.HideLoading();

                            //Penginapan
                            pkrNegeri.SelectedIndex = int.Parse(e.Result.strStateCd);
                            // The returned state code is parsed as a zero-based picker index
                            // before the item is set by name. This relies on the picker order that
                            // GetState built.
                            pkrNegeri.SelectedItem = e.Result.strState;
                            // Called directly because setting SelectedIndex in code does not fire
                            // Unfocused. Its first await returns here before the city request
                            // starts.
                            pkrNegeri_Unfocused(pkrNegeri.SelectedIndex, null);
                            // Set after the call above but before the city response arrives. The
                            // city loader then reads it as the index to restore, since firsttime
                            // is still true.
                            App.App_citycd = e.Result.strCityCd;
                            App.App_city = e.Result.strCity;
                            // Each string is trimmed, and the names are built as ID number plus
                            // name, in the same form the MessagingCenter handlers use.
                            txtAlamat.Text = (e.Result.strAddress).Trim();
                            txtposkod.Text = (e.Result.strLvAppPostcode).Trim();
                            txtnotelefon.Text = e.Result.strPhoneNo;

                            //Pengganti
                            txtPenggantiname.Text = (e.Result.strPrevRepICNo).Trim() + " " + (e.Result.strPrevRepName).Trim();
                            txtPengganticoid.Text = (e.Result.strPrevRepID).Trim();

                            //Penyokong
                            txtPenyokongname.Text = (e.Result.strPrevVerICNo).Trim() + " " + (e.Result.strPrevVerName).Trim();
                            txtPenyokongcoid.Text = (e.Result.strPrevVerID).Trim();

                            //Pelulus
                            txtPelulusname.Text = (e.Result.strPrevApprICNo).Trim() + " " + (e.Result.strPrevApprName).Trim();
                            txtPeluluscoid.Text = (e.Result.strPrevApprID).Trim();

                        }
                    });
                };
                service.DefaultValueAsync(_request);
                return;
            }
            await DisplayAlert("HRMIS Mobile", "Sambungan internet tidak boleh dicapai.", "Ok");
        }

        /// <summary>
        /// Closes this modal page without submitting.
        /// </summary>
        void OnTapBackPermohonanMenu(object sender, EventArgs e)
        {
            Navigation.PopModalAsync();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // A one-shot timer runs one second after the page appears. Returning false stops it
            // from repeating, and the flag change is sent back to the main thread.
            Device.StartTimer(TimeSpan.FromSeconds(1), () =>
            {
                Task.Factory.StartNew(() =>
                {
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        if (boolcheck)
                        {
                            boolcheck = false;
                        }
                    });
                });
                return false;
            });
        }
	}
}
