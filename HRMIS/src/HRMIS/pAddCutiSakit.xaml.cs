/*
 * Runs a sick-leave application form. It fills the state and city pickers and the applicant's
 * default contact details from the leave web service, and it lets the user choose dates,
 * application type and patient type. It also attaches one camera photo and submits the request.
 * Loading runs as a chain: the constructor calls GetState, whose completion calls GetDefault,
 * which selects the default state and calls the state handler directly to load that state's
 * cities. The selected state and city codes, the patient flag and the encoded photo are kept in
 * static App fields that the handlers write and the submit handler reads. Each service call builds
 * a fresh client, stamps a header with a millisecond timestamp as request id plus the session
 * token, and moves its completion back to the main thread before touching controls.
 */
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using HrmisGatewayModel.Dto;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.IO;
using Plugin.Media;
using Plugin.Media.Abstractions;
using Plugin.Permissions.Abstractions;
using Plugin.Permissions;
using Acr.UserDialogs;
using HrmisGatewayModel;
using Plugin.Connectivity;
using Plugin.DeviceInfo;
using MessageHeader = HrmisGatewayModel.Dto.MessageHeader;

namespace HRMIS
{
    public partial class pAddCutiSakit
    {

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // Starts a one-shot timer one second after the page appears. The callback returns
            // false, so it never repeats, and its only effect is to clear boolcheck on the main
            // thread.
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

            }); //time check

        } //onappear   

        /// <summary>
        /// Requests the state list and adds each state name to pkrNegeri in server order. The city
        /// picker is disabled here and enabled again by the state handler. It returns with an alert
        /// when offline, and stops without a message when the reply status is not "1".
        /// </summary>
        private async void GetState()
        {
            if (CrossConnectivity.Current.IsConnected == false)
            {
                await DisplayAlert("HRMIS Mobile", "Sambungan internet tidak boleh dicapai.", "Ok");
                return;
            }

            this.pkrBandar.IsEnabled = false;

            LeaveGlobalReq getstate = new LeaveGlobalReq();

            getstate.header = new MessageHeader();
            getstate.header.requestId = DateTime.Now.ToString("yyyyMMdd_HHmmssfff");
            getstate.header.token = App.App_Token;

            LeaveAppServiceClient client = new LeaveAppServiceClient(App.CreateBinding(), App.GetEndpoint());
            client.GetStateCompleted += (sender, e) =>
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    if (App.CallFailed(this, e.Error)) return;
                    if (e.Result.status != "1")
                    {
                        return;
                    }

                    for (int j = 0; j < e.Result.stateDetail.Length; j++)
                    {
                        pkrNegeri.Items.Add(e.Result.stateDetail[j].State);

                        // GetDefault is requested only after the last state has been added, so the
                        // defaults land on a full picker. An empty state list means no defaults
                        // are requested at all.
                        if (j == e.Result.stateDetail.Length - 1)
                        {
                            GetDefault();
                        }
                    }

                });
            };

            client.GetStateAsync(getstate);
        }
        /// <summary>
        /// Fetches the default state, city, address, postcode and phone for App_COID and writes
        /// them into the form. It runs only at the end of GetState's reply.
        /// </summary>
        private async void GetDefault()
        {
            if (CrossConnectivity.Current.IsConnected == false)
            {
                await DisplayAlert("HRMIS Mobile", "Sambungan internet tidak boleh dicapai.", "Ok");
                return;
            }

            LeaveAppDefaultReq getdefault = new LeaveAppDefaultReq();

            getdefault.header = new MessageHeader();
            getdefault.header.requestId = DateTime.Now.ToString("yyyyMMdd_HHmmssfff");
            getdefault.header.token = App.App_Token;
            getdefault.coid = App.App_COID;

            LeaveAppServiceClient client = new LeaveAppServiceClient(App.CreateBinding(), App.GetEndpoint());
            client.DefaultValueCompleted += (sender, e) =>
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    if (App.CallFailed(this, e.Error)) return;

                    if (e.Result.status != "1")
                    {
                        return;
                    }

                    // The loading dialog is hidden only on a status "1" reply, because a failed
                    // status returns before this line.
                    UserDialogs.Instance.HideLoading();

                    // The server's state code is parsed as an integer and used as the picker
                    // position, and the state name is then set as the selected item. int.Parse
                    // throws if the code is not numeric.
                    pkrNegeri.SelectedIndex = int.Parse(e.Result.strStateCd);
                    pkrNegeri.SelectedItem = e.Result.strState;
                    // Calling the state handler directly maps the state to App_statecd and loads
                    // its cities. The handler awaits a 500 ms delay and then a service reply, so
                    // App_citycd and App_city, set on the next lines, are already in place when
                    // the city reply reads them for preselection.
                    pkrNegeri_Unfocused(pkrNegeri.SelectedIndex, null);
                    App.App_citycd = e.Result.strCityCd;
                    App.App_city = e.Result.strCity;

                    // Trim is called on the address and postcode but not on the phone. A null
                    // address or postcode would throw here.
                    txtAlamat.Text = e.Result.strAddress.Trim();
                    txtposkod.Text = e.Result.strLvAppPostcode.Trim();
                    txtnotelefon.Text = e.Result.strPhoneNo;


                });
            };

            client.DefaultValueAsync(getdefault);
        }

        /// <summary>
        /// Path of the resized copy of the photo, which is written next to the camera's original
        /// file.
        /// </summary>
        private string photoPath = String.Empty;
        /// <summary>
        /// The description, original name and extension sent with the document are all set from the
        /// photo's timestamp name and "jpg" when a photo is taken.
        /// </summary>
        public string docFileOriName = "";
        public string docFileExt = "";
        public string docFileDesc = "";

        /// <summary>
        /// Stays true until the server's default city has been applied once to the city picker.
        /// Later city loads clear the city code instead.
        /// </summary>
        bool firsttime = true;
        /// <summary>
        /// Only the one-shot timer in OnAppearing reads and clears this flag.
        /// </summary>
        bool boolcheck = true;

        public pAddCutiSakit()
        {
            InitializeComponent();

            lblJumlahKelayakan.Text = App.App_NoCutiSakitTotal + " Hari";
            lblJumlahBaki.Text = App.App_NoCutiSakit + " Hari";
            lblJumlahDiambil.Text = "1 Hari";

            // Resets static App state that a previous form may have left, so an earlier patient
            // flag, city or photo is not submitted with this application.
            App.App_pesakitflag = "0";
            App.App_strcitycd = null;
            App.App_citycd = null;
            App.App_FullImagePath = null;

            // Every picker starts at its first entry. For the application type that is Swasta, but
            // the patient type row stays hidden until the type picker loses focus.
            pkrJenisPermohonan.SelectedIndex = 0; //swasta //default
            pkrGiliran.SelectedIndex = 0;
            pkrNegera.SelectedIndex = 0;

            this.lblJenisPesakit.IsVisible = false;
            this.pkrJenisPesakit.IsVisible = false;

            // Starts the load chain without waiting for it, so the state picker and the defaults
            // appear later as replies arrive.
            GetState();

            // Both variables are captured by the attach handler. photoName gets a new value for
            // every photo taken.
            string photoName = string.Empty;
            string photoType = "jpg";

            txtAlamat.Text = "";
            txtposkod.Text = "";

            btnAttach.Clicked += async (sender, args) =>
            {
                try
                {
                    // The camera permission is checked and requested if not granted, and the
                    // result of the request replaces the status. A rationale alert comes first
                    // when the platform asks for one.
                    var status = await CrossPermissions.Current.CheckPermissionStatusAsync(Permission.Camera);

                    if (status != PermissionStatus.Granted)
                    {
                        if (await CrossPermissions.Current.ShouldShowRequestPermissionRationaleAsync(Permission.Camera))
                        {
                            await this.DisplayAlert("Amaran", "Kamera Permission.", "OK");
                        }

                        var results = await CrossPermissions.Current.RequestPermissionsAsync(Permission.Camera);
                        status = results[Permission.Camera];
                    }

                    if (status == PermissionStatus.Granted)
                    {
                        await CrossMedia.Current.Initialize();

                        // Stops with an alert when the device has no usable camera or cannot take
                        // photos.
                        if (!CrossMedia.Current.IsCameraAvailable || !CrossMedia.Current.IsTakePhotoSupported)
                        {
                            await this.DisplayAlert("Amaran", "Tiada Kamera.", "OK");
                            return;
                        }

                        // The name has one-second resolution, so two photos taken within the same
                        // second share a name.
                        photoName = DateTime.Now.ToString("yyyyMMddHHmmss");

                        var file = await CrossMedia.Current.TakePhotoAsync(new StoreCameraMediaOptions
                        {
                            Directory = "HRMISMobilePhoto",
                            Name = photoName + "." + photoType
                        });

                        // The result is null when the user cancels the camera. Any earlier
                        // attachment then stays in place.
                        if (file == null)
                        {
                            return;
                        }

                        // The part of the path after the last '/' is shown as the attachment
                        // label.
                        string fileName = file.Path.Substring(file.Path.LastIndexOf('/') + 1);
                        lblDokumenSokongan.Text = fileName;

                        docFileDesc = photoName;
                        docFileOriName = photoName;
                        docFileExt = photoType;


                        // The whole photo is read into memory and passed through the platform's
                        // image resizer with both size arguments zero.
                        var photoBytes = ReadFully(file.GetStream());
                        byte[] imageByteArray = DependencyService.Get<IimageResizer>().ResizeImage(photoBytes, 0, 0);

                        // Inserts a 'c' before the extension, so ".../photo.jpg" becomes
                        // ".../photoc.jpg". Every ".jpg" in the path is replaced, not only the
                        // last one.
                        photoPath = file.Path.Replace(".jpg", 'c' + ".jpg");

                        DependencyService.Get<IimageResizer>().saveImage(photoPath, imageByteArray);

                        // This encoded string is what the submit handler checks for and sends as
                        // the document. A later photo replaces it.
                        App.App_FullImagePath = App.ByteArrayToString(imageByteArray);

                    }
                    else if (status != PermissionStatus.Unknown)
                    {
                        // Reached for any non-granted status except Unknown. An Unknown status
                        // ends the handler without a message.
                        await this.DisplayAlert("Amaran", "Kamera tidak dapat akses.", "OK");
                    }

                }
                catch (Exception ex)
                {
                    // Any exception from the permission, camera, resizing or saving steps ends
                    // here, with its message added to the alert.
                    await this.DisplayAlert("Amaran", "Kamera tidak bersedia. " + ex.Message, "OK");
                }

            };

            // Checks run in this order: date order, an attached photo, then connectivity. Each
            // failure shows an alert without awaiting it and returns before the loading dialog
            // opens.
            btnSubmit.Clicked += (sender2, args) =>
            {
                if (dpDateFrom.Date > dpDateTo.Date)
                {
                    DisplayAlert("HRMIS Mobile", "Pastikan Tarikh Hingga lebih besar dari Tarikh Dari.", "Ok");
                    return;
                }


                if (string.IsNullOrEmpty(App.App_FullImagePath))
                {
                    DisplayAlert("HRMIS Mobile", "Pastikan Muat Naik Dokumen Sokongan.", "Ok");
                    return;
                }

                if (CrossConnectivity.Current.IsConnected == false)
                {
                    DisplayAlert("HRMIS Mobile", "Sambungan internet tidak boleh dicapai.", "Ok");
                    return;
                }

                UserDialogs.Instance.ShowLoading("Sila Tunggu", MaskType.Black);

                bool pesakitFlag = false;
                bool shiftflag = false;

                // Only index 1 of the shift picker sets the shift flag. Any other index leaves it
                // false.
                if (pkrGiliran.SelectedIndex == 1)
                {
                    shiftflag = true;
                }

                // The medical-officer flag follows the static patient flag, which the patient type
                // handler sets to "1" only for Sakit Luar.
                if (App.App_pesakitflag == "1")
                {
                    pesakitFlag = true;
                }

                LeaveAppReq setleaveapp = new LeaveAppReq();

                setleaveapp.header = new MessageHeader();
                setleaveapp.header.requestId = DateTime.Now.ToString("yyyyMMdd_HHmmssfff");
                setleaveapp.header.token = App.App_Token;
                setleaveapp.coid = App.App_COID;
                setleaveapp.data = new LeaveAppDetail();
                setleaveapp.data.LvAppAddr = txtAlamat.Text;
                setleaveapp.data.LvAppEndDt = dpDateTo.Date;
                setleaveapp.data.LvAppReasonDesc = txtTujuan.Text;
                // The return date is the day after the end date, so a leave ending on the 5th
                // returns on the 6th.
                setleaveapp.data.LvAppRetDt = dpDateTo.Date.AddDays(1);
                setleaveapp.data.LvAppStDt = dpDateFrom.Date;
                setleaveapp.data.LvAppTypeCd = "01";
                setleaveapp.data.LvTypeCd = "L0201";
                // The picker index is sent as a string, so the order of the picker's items matters
                // to the server.
                setleaveapp.data.LvPatAppType = pkrJenisPermohonan.SelectedIndex.ToString();  //0-swasta,1-kerajaan
                setleaveapp.data.LvPatientType = App.App_pesakitflag; //0-dalam,1-luar
                setleaveapp.data.LvMedOffInd = pesakitFlag;
                setleaveapp.data.LvShiftInd = shiftflag;
                setleaveapp.data.CountryCd = "MYS";
                // The state and city codes come from the static fields set by the state and city
                // handlers. The city code is null when no city was chosen after a state change.
                setleaveapp.data.StateCd = App.App_statecd;
                setleaveapp.data.CityCd = App.App_citycd;

                setleaveapp.data.lvPostcode = txtposkod.Text;
                setleaveapp.data.lvTelNo = txtnotelefon.Text;

                List<LeaveAppDocDetail> lst_doc = new List<LeaveAppDocDetail>();
                // Exactly one document is sent: the last photo taken on this form.
                lst_doc.Insert(0, new LeaveAppDocDetail(this.docFileDesc, this.docFileExt, this.docFileOriName, App.App_FullImagePath));
                setleaveapp.data.docs = lst_doc.ToArray();

                // Marks the request as a leave application rather than another kind of leave
                // submission.
                setleaveapp.setLeaveAppType = SetLeaveAppType.LeaveApplication;

                LeaveAppServiceClient client = new LeaveAppServiceClient(App.CreateBinding(), App.GetEndpoint());
                client.SetLeaveAppCompleted += (sender, e) =>
                {
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        if (App.CallFailed(this, e.Error)) return;
                        UserDialogs.Instance.HideLoading();

                        // On success the page closes only when the user presses OK. A status other
                        // than "1" shows the server's message and leaves the form open.
                        if (e.Result.status == "1")
                        {
                            if (!await DisplayAlert("HRMIS Mobile", e.Result.statusMessage, null, "OK"))
                            {
                                // false = kiri, true = kanan
                                await Navigation.PopModalAsync();
                            }
                        }
                        else
                        {
                            await DisplayAlert("HRMIS Mobile", e.Result.statusMessage, "Ok");
                        }
                    });
                };

                client.SetLeaveAppAsync(setleaveapp);

            };
        }

        /// <summary>
        /// Returns when nothing is selected and waits 500 ms before reading the selection.
        /// </summary>
        private async void pkrJenisPermohonan_Unfocused(object sender, Xamarin.Forms.FocusEventArgs e)
        {

            if (this.pkrJenisPermohonan.SelectedIndex < 0) return;

            await Task.Delay(500);
            // Under Swasta, the patient type row is shown and its selection is cleared so that a
            // choice has to be made again. Kerajaan hides the row and restores the default
            // balances and patient type.
            if (this.pkrJenisPermohonan.SelectedItem.ToString() == "Swasta")
            {
                this.pkrJenisPesakit.SelectedIndex = -1;
                // Gives the patient type row a fixed height of 45 while it is shown. The other
                // branch sets it back to automatic height.
                this.myGrid.Height = 45;
                this.lblJenisPesakit.IsVisible = true;
                this.pkrJenisPesakit.IsVisible = true;
            }
            else
            {
                this.myGrid.Height = GridLength.Auto;
                this.lblJenisPesakit.IsVisible = false;
                this.pkrJenisPesakit.IsVisible = false;

                App.App_pesakitflag = "0";
                lblJumlahKelayakan.Text = App.App_NoCutiSakitTotal + " Hari";
                lblJumlahBaki.Text = App.App_NoCutiSakit + " Hari";
            }
        }

        /// <summary>
        /// Sakit Dalam restores the default balances held in App. Sakit Luar sets the patient flag
        /// to "1" and fetches outpatient balances from the server. Any other item changes nothing.
        /// </summary>
        private async void pkrJenisPesakit_Unfocused(object sender, Xamarin.Forms.FocusEventArgs e)
        {

            if (this.pkrJenisPesakit.SelectedIndex < 0) return;

            await Task.Delay(500);
            if (this.pkrJenisPesakit.SelectedItem.ToString() == "Sakit Dalam")
            {
                App.App_pesakitflag = "0";
                lblJumlahKelayakan.Text = App.App_NoCutiSakitTotal + " Hari";
                lblJumlahBaki.Text = App.App_NoCutiSakit + " Hari";
            }
            else if (this.pkrJenisPesakit.SelectedItem.ToString() == "Sakit Luar")
            {
                App.App_pesakitflag = "1";
                GetSakitLuar();
            }

        }

        /// <summary>
        /// Requests the leave balances for the current calendar year. On success it rechecks the
        /// date range and shows the outpatient total and balance. On failure it hides the loading
        /// dialog and shows the server's message.
        /// </summary>
        private void GetSakitLuar()
        {
            if (CrossConnectivity.Current.IsConnected == false)
            {
                DisplayAlert("HRMIS Mobile", "Sambungan internet tidak boleh dicapai.", "Ok");
                return;
            }

            UserDialogs.Instance.ShowLoading("Sila Tunggu", MaskType.Black);

            LeaveBalanceReq getbakicutisakit = new LeaveBalanceReq();

            getbakicutisakit.header = new MessageHeader();
            getbakicutisakit.header.requestId = DateTime.Now.ToString("yyyyMMdd_HHmmssfff");
            getbakicutisakit.header.token = App.App_Token;
            getbakicutisakit.coid = App.App_COID;
            // The year is taken from the device clock as a four-digit number.
            getbakicutisakit.year = int.Parse(DateTime.Now.ToString("yyyy"));

            LeaveAppServiceClient client = new LeaveAppServiceClient(App.CreateBinding(), App.GetEndpoint());
            client.GetBakiCutiSakitCompleted += (sender, e) =>
            {

                Device.BeginInvokeOnMainThread(async () =>
                {
                    if (App.CallFailed(this, e.Error)) return;
                    if (e.Result.status == "1")
                    {
                        // chkRedundant opens and later hides its own loading dialog, and on this
                        // path that also closes the dialog opened at the start of this method.
                        chkRedundant();
                        lblJumlahKelayakan.Text = e.Result.cutiSakitLuarTotal.ToString() + " Hari";
                        lblJumlahBaki.Text = e.Result.cutiSakitLuarBalance.ToString() + " Hari";
                    }
                    else
                    {
                        UserDialogs.Instance.HideLoading();
                        await DisplayAlert("HRMIS Mobile", e.Result.statusMessage, "Ok");
                    }
                });
            };

            client.GetBakiCutiSakitAsync(getbakicutisakit);
        }

        /// <summary>
        /// Maps the selected state name to a two-digit code. A name not in the switch leaves
        /// App_statecd null, and that null is still sent in the city request.
        /// </summary>
        private async void pkrNegeri_Unfocused(object sender, Xamarin.Forms.FocusEventArgs e)
        {

            if (this.pkrNegeri.SelectedIndex < 0) return;

            UserDialogs.Instance.ShowLoading("Sila Tunggu", MaskType.Black);

            await Task.Delay(500);

            App.App_statecd = null;
            switch (this.pkrNegeri.SelectedItem.ToString())
            {
                case "Johor":
                    App.App_statecd = "01";
                    break;
                case "Kedah":
                    App.App_statecd = "02";
                    break;
                case "Kelantan":
                    App.App_statecd = "03";
                    break;
                case "Melaka":
                    App.App_statecd = "04";
                    break;
                case "Negeri Sembilan":
                    App.App_statecd = "05";
                    break;
                case "Pahang":
                    App.App_statecd = "06";
                    break;
                case "Pulau Pinang":
                    App.App_statecd = "07";
                    break;
                case "Perak":
                    App.App_statecd = "08";
                    break;
                case "Perlis":
                    App.App_statecd = "09";
                    break;
                case "Selangor":
                    App.App_statecd = "10";
                    break;
                case "Terengganu":
                    App.App_statecd = "11";
                    break;
                case "Sabah":
                    App.App_statecd = "12";
                    break;
                case "Sarawak":
                    App.App_statecd = "13";
                    break;
                case "Wilayah Persekutuan Kuala Lumpur":
                    App.App_statecd = "14";
                    break;
                case "Wilayah Persekutuan Labuan":
                    App.App_statecd = "15";
                    break;
                case "Wilayah Persekutuan Putrajaya":
                    App.App_statecd = "16";
                    break;

                default:
                    break;
            }

            if (CrossConnectivity.Current.IsConnected == false)
            {
                UserDialogs.Instance.HideLoading();
                await DisplayAlert("HRMIS Mobile", "Sambungan internet tidak boleh dicapai.", "Ok");
                return;
            }

            // The picker is cleared before the request so that the previous state's cities are not
            // kept.
            this.pkrBandar.IsEnabled = true;
            this.pkrBandar.Items.Clear();

            LeaveGlobalReq getcity = new LeaveGlobalReq();

            getcity.header = new MessageHeader();
            getcity.header.requestId = DateTime.Now.ToString("yyyyMMdd_HHmmssfff");
            getcity.header.token = App.App_Token;
            getcity.dataState = new GlobalStateDetail();
            getcity.dataState.StateCd = App.App_statecd;

            LeaveAppServiceClient client = new LeaveAppServiceClient(App.CreateBinding(), App.GetEndpoint());
            client.GetCityCompleted += (sender2, args) => {
                Device.BeginInvokeOnMainThread(() =>
                {
                    if (App.CallFailed(this, args.Error)) return;
                    UserDialogs.Instance.HideLoading();
                    if (args.Result.status == "1")
                    {
                        // Builds App_strcitycd by joining the city codes with "%#%" in the same
                        // order as the picker items, so a picker index is also an index into the
                        // code list. For example, three cities give "c0%#%c1%#%c2".
                        for (int i = 0; i < args.Result.cityDetail.Length; i++)
                        {
                            if (i == 0)
                            {
                                App.App_strcitycd = args.Result.cityDetail[i].CityCd.Trim();
                            }
                            else
                            {
                                App.App_strcitycd = App.App_strcitycd + "%#%" + args.Result.cityDetail[i].CityCd.Trim();
                            }

                            pkrBandar.Items.Add(args.Result.cityDetail[i].City);

                            if (i == (args.Result.cityDetail.Length - 1))
                            {
                                UserDialogs.Instance.HideLoading();

                                // The server default is applied only on the first city load after
                                // the page opens. Every later state change clears App_citycd, so a
                                // city has to be chosen again.
                                if (firsttime && App.App_citycd != null)
                                {
                                    // App_citycd is still the server's default city code here and
                                    // is parsed as a picker index, so that code must be a valid
                                    // zero-based position in the city list just loaded. Without
                                    // defaults it is null and no city is preselected.
                                    pkrBandar.SelectedIndex = int.Parse(App.App_citycd);
                                    pkrBandar.SelectedItem = App.App_city;
                                    firsttime = false;
                                }
                                else
                                {
                                    App.App_citycd = null;
                                }
                            }
                        }

                    }
                });
            };
            client.GetCityAsync(getcity);
        }

        /// <summary>
        /// Splits the joined code string and takes the code at the selected index. For example,
        /// index 1 of "c0%#%c1%#%c2" gives "c1".
        /// </summary>
        private async void pkrBandar_Unfocused(object sender, Xamarin.Forms.FocusEventArgs e)
        {

            if (pkrBandar.SelectedIndex >= 0)
            {
                await Task.Delay(200);

                string[] spliter = { "%#%" };

                string[] arrCity = App.App_strcitycd.Split(spliter, StringSplitOptions.None);
                App.App_citycd = arrCity[pkrBandar.SelectedIndex];
            }

        }

        /// <summary>
        /// Rejects a start date after the end date. Otherwise it shows the inclusive day count and
        /// rechecks the range with the server.
        /// </summary>
        private async void dpDateFrom_Unfocused(object sender, Xamarin.Forms.FocusEventArgs e)
        {
            if (dpDateFrom.Date > dpDateTo.Date)
            {
                await DisplayAlert("HRMIS Mobile", "Pastikan Tarikh Hingga lebih besar dari Tarikh Dari.", "Ok");
            }
            else
            {
                // Both dates come from the date pickers at midnight, so the count is whole. The
                // 3rd to the 5th gives 2 + 1 = 3, shown as "3 Hari".
                double totalday = (dpDateTo.Date - dpDateFrom.Date).TotalDays + 1;
                lblJumlahDiambil.Text = totalday.ToString() + " Hari";

                chkRedundant();
            }

        }

        /// <summary>
        /// Uses the same logic as the start-date handler, so editing either end updates the count
        /// and rechecks the range.
        /// </summary>
        private async void dpDateTo_Unfocused(object sender, Xamarin.Forms.FocusEventArgs e)
        {
            if (dpDateFrom.Date > dpDateTo.Date)
            {
                await DisplayAlert("HRMIS Mobile", "Pastikan Tarikh Hingga lebih besar dari Tarikh Dari.", "Ok");
            }
            else
            {
                double totalday = (dpDateTo.Date - dpDateFrom.Date).TotalDays + 1;
                lblJumlahDiambil.Text = totalday.ToString() + " Hari";

                chkRedundant();
            }


        }

        /// <summary>
        /// Sends the chosen date range to CheckRedundantLeaves and shows the server's message when
        /// the status is not "1". The submit handler does not use the result.
        /// </summary>
        private void chkRedundant()
        {
            if (CrossConnectivity.Current.IsConnected == false)
            {

                DisplayAlert("HRMIS Mobile", "Sambungan internet tidak boleh dicapai.", "Ok");
                return;
            }

            // The loading dialog is hidden again only in the reply handler after CallFailed, so a
            // reply that CallFailed treats as a failure returns before that hide.
            UserDialogs.Instance.ShowLoading("Sila Tunggu", MaskType.Black);

            LeaveRedundantReq cr = new LeaveRedundantReq();

            cr.header = new MessageHeader();
            cr.header.requestId = DateTime.Now.ToString("yyyyMMdd_HHmmssfff");
            cr.header.token = App.App_Token;
            cr.coid = App.App_COID;
            cr.stDate = dpDateFrom.Date;
            cr.endDate = dpDateTo.Date;

            LeaveAppServiceClient client = new LeaveAppServiceClient(App.CreateBinding(), App.GetEndpoint());
            client.CheckRedundantLeavesCompleted += (sender, e) =>
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    if (App.CallFailed(this, e.Error)) return;

                    UserDialogs.Instance.HideLoading();

                    if (e.Result.status != "1")
                    {
                        await DisplayAlert("HRMIS Mobile", e.Result.statusMessage, "Ok");
                    }


                });
            };

            client.CheckRedundantLeavesAsync(cr);

        }

        /// <summary>
        /// Closes this modal page without awaiting the navigation.
        /// </summary>
        private void OnTapBackPermohonanMenu(object sender, EventArgs e)
        {
            Navigation.PopModalAsync();
        }

        /// <summary>
        /// Copies the stream into memory in 16 KB chunks until Read returns 0, then returns the
        /// collected bytes. The input stream is not disposed here.
        /// </summary>
        public byte[] ReadFully(Stream input)
        {
            byte[] buffer = new byte[16 * 1024];
            using (MemoryStream ms = new MemoryStream())
            {
                int read;
                while ((read = input.Read(buffer, 0, buffer.Length)) > 0)
                {
                    ms.Write(buffer, 0, read);
                }
                return ms.ToArray();
            }
        }
    }
}
