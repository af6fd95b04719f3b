/*
 * Drives a leave application form: on construction it loads the state list, then the user's saved
 * defaults, which pick a state and load its cities, while date changes recompute the day count and
 * run a leave check against the service. The three person fields are filled either from defaults
 * or from search pages that report back through MessagingCenter. State is shared through App
 * static fields (App_statecd, App_citycd, App_city, App_strcitycd, App_giliranflag) and the
 * firsttime flag, and several steps depend on callbacks arriving in that chain. Submit validates
 * the fields and sends one LeaveAppReq, closing the page when the success alert is dismissed.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.Threading.Tasks;
using Plugin.Connectivity;
using Acr.UserDialogs;
using HrmisGatewayModel.Dto;
using System.ServiceModel;

namespace HRMIS
{
	public partial class pAddCutiRehat : ContentPage
	{
		/// <summary>
		/// Lets the first city list loaded after defaults select the default city, and is cleared
		/// once that selection is made.
		/// </summary>
		private bool firsttime = true;
		/// <summary>
		/// Cleared by the one-shot timer started in OnAppearing.
		/// </summary>
		private bool boolcheck = true;

		public pAddCutiRehat()
		{

			// Controls must exist before the subscriptions and the field resets below touch them.
			InitializeComponent();

			//Subscribe to MyMessage
			MessagingCenter.Subscribe<pCarianPengganti>(this, "AddPengganti", (sender) => {
				// Shows personnel number and name, and stores the coid in the hidden text field
				// that submit validation and the request read.
				txtPenggantiname.Text = App.App_AddPengganti.personnelNo.Trim() + " " + App.App_AddPengganti.name.Trim();
				txtPengganticoid.Text = App.App_AddPengganti.coid.ToString().Trim();
			});

			MessagingCenter.Subscribe<pCarianPenyokong>(this, "AddPenyokong", (sender) => {
				txtPenyokongname.Text = App.App_AddPenyokong.personnelNo.Trim() + " " + App.App_AddPenyokong.name.Trim();
				txtPenyokongcoid.Text = App.App_AddPenyokong.coid.ToString().Trim();
			});

			MessagingCenter.Subscribe<pCarianPelulus>(this, "AddPelulus", (sender) => {
				txtPelulusname.Text = App.App_AddPelulus.personnelNo.Trim() + " " + App.App_AddPelulus.name.Trim();
				txtPeluluscoid.Text = App.App_AddPelulus.coid.ToString().Trim();
			});

			// The coid field only carries the value and is hidden from the user.
			txtPengganticoid.IsVisible = false;

			lblJumlahKelayakan.Text = App.App_NoCutiRehatTotal + " Hari";
			lblJumlahBaki.Text = App.App_NoCutiRehat + " Hari";
			lblJumlahDiambil.Text = "1 Hari";

			// Starts in the mode where the date handlers ask the service for the day count,
			// matching picker index 0 set below.
			App.App_giliranflag = "1";
			// Clears city data left by an earlier use of the page, so the city list callback
			// cannot apply a stale default.
			App.App_strcitycd = null;
			App.App_citycd = null;
			App.App_city = null;
			txtPenyokongname.Text = "";
			txtPenyokongcoid.Text = "";
			txtPelulusname.Text = "";
			txtPeluluscoid.Text = "";

			// Selecting index 0 on pickers sets no codes here; only the Unfocused handlers
			// translate selections into App codes.
			pkrNegera.SelectedIndex = 0;
			pkrNegeri.SelectedIndex = 0;
			pkrBandar.SelectedIndex = 0;
			pkrGiliran.SelectedIndex = 0;

			//get state list
			GetState();

			txtAlamat.Text = "";
			txtposkod.Text = "";

			// Each search page is pushed modally, and its chosen person comes back through the
			// matching subscription above.
			btnSemak.Clicked += (object sender1, EventArgs f) => {
				Navigation.PushModalAsync(new pCarianPengganti());
			};

			btnSemak2.Clicked += (object sender1, EventArgs f) => {
				Navigation.PushModalAsync(new pCarianPenyokong());
			};

			btnSemak3.Clicked += (object sender1, EventArgs f) => {
				Navigation.PushModalAsync(new pCarianPelulus());
			};

			//pop
			btnSubmit.Clicked += (object sender2, EventArgs g) => {

				// Compared against the start date's date part, so today itself counts as not in
				// the future.
				DateTime kini = DateTime.Today;
				int futuredate = 1;

				if (dpDateFrom.Date > dpDateTo.Date)
				{
					DisplayAlert("HRMIS Mobile","Pastikan Tarikh Hingga lebih besar dari Tarikh Dari.","Ok");
				}
				else
				{

					// A start date after today needs a replacement. Leave starting today or
					// earlier is sent without one, and futuredate records which rule applies.
					if (dpDateFrom.Date > kini)
					{
						futuredate = 1;

						if (string.IsNullOrEmpty(txtPengganticoid.Text))
						{
							DisplayAlert("HRMIS Mobile", "Sila pilih Pengganti.", "Ok");
							// Returns without checking the other two fields, so only one alert is
							// shown per tap.
							return;
						}
					}
					else {
						futuredate = 0;
					}

					if (string.IsNullOrEmpty(txtPenyokongcoid.Text))
					{
						DisplayAlert("HRMIS Mobile", "Sila pilih Penyokong.", "Ok");
					}
					else {
						if (string.IsNullOrEmpty(txtPeluluscoid.Text))
						{
							DisplayAlert("HRMIS Mobile", "Sila pilih Pelulus.", "Ok");
						}
						else {

							// Repeats the emptiness checks for the chosen rule; the request is
							// built only when every required coid is present.
							bool finalchecked = false;
							if(futuredate == 0)
							{
								if( !string.IsNullOrEmpty(txtPenyokongcoid.Text) && !string.IsNullOrEmpty(txtPeluluscoid.Text) )
								{
									finalchecked = true;
								}
							}
							else
							{
								//futuredate
								if( !string.IsNullOrEmpty(txtPengganticoid.Text) && !string.IsNullOrEmpty(txtPenyokongcoid.Text) && !string.IsNullOrEmpty(txtPeluluscoid.Text) )
								{
									finalchecked = true;
								}
							}

							if(finalchecked)
							{

								//boolien network check is nac
								if (CrossConnectivity.Current.IsConnected)
								{
									UserDialogs.Instance.ShowLoading("Sila Tunggu", MaskType.Clear);
									// Picker index 1 sends the shift indicator as true; any other
									// index sends false.
									bool shiftflag = false;
									if (pkrGiliran.SelectedIndex == 1)
										shiftflag = true;

									//request list with packing
									LeaveAppReq reqnya = new LeaveAppReq();
									reqnya.header = new MessageHeader();
									// Uses the current time down to milliseconds, e.g.
									// 20240105_093012345, as the request id; the same format is
									// used by every call on this page.
									reqnya.header.requestId = DateTime.Now.ToString("yyyyMMdd_HHmmssfff");
									reqnya.header.token = App.App_Token;
									reqnya.coid = App.App_COID;
									reqnya.data = new LeaveAppDetail();
									reqnya.data.LvAppAddr = txtAlamat.Text;
									reqnya.data.LvAppEndDt = dpDateTo.Date;
									reqnya.data.LvAppReasonDesc = txtTujuan.Text;
									// The return date is the day after the end date, e.g. an end
									// date of the 5th gives the 6th.
									reqnya.data.LvAppRetDt = dpDateTo.Date.AddDays(1);
									reqnya.data.LvAppStDt = dpDateFrom.Date;
									reqnya.data.LvAppTypeCd = "01";
									// Sent even when the start date is not in the future, in which
									// case it may be empty.
									reqnya.data.LvReplcmtOffID = txtPengganticoid.Text;
									reqnya.data.LvVerifierCOID = txtPenyokongcoid.Text;
									reqnya.data.LvEndorserCOID = txtPeluluscoid.Text;
									reqnya.data.LvTypeCd = "L0101";
									reqnya.data.LvShiftInd = shiftflag;
									reqnya.data.CountryCd = "MYS";
									reqnya.data.StateCd = App.App_statecd;
									// Holds the default city code or the code chosen in
									// pkrBandar_Unfocused, and stays null if neither happened.
									reqnya.data.CityCd = App.App_citycd;
									reqnya.data.lvPostcode = txtposkod.Text;
									reqnya.data.lvTelNo = txtnotelefon.Text;
									reqnya.setLeaveAppType = SetLeaveAppType.LeaveApplication;
									//send
									LeaveAppServiceClient client = new LeaveAppServiceClient(App.CreateBinding(), App.GetEndpoint());
									client.SetLeaveAppCompleted += (sender, e) =>
									{
										Device.BeginInvokeOnMainThread(async () =>
										{
											// The completion runs on the UI thread; when
											// App.CallFailed reports the error the rest is
											// skipped.
											if (App.CallFailed(this, e.Error)) return;
											UserDialogs.Instance.HideLoading();

											if (e.Result.status == "1")
											{
												// With a null accept button only "OK" is shown, and
												// tapping it makes DisplayAlert return false, which
												// closes this modal page.
												if (!await DisplayAlert("HRMIS Mobile", e.Result.statusMessage, null, "OK"))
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
									// Returns immediately; the result arrives through the handler
									// attached above.
									client.SetLeaveAppAsync(reqnya);
								}
								else
								{
									DisplayAlert("HRMIS Mobile", "Sambungan internet tidak boleh dicapai.", "Ok");
								}

							}

						}
					}
				}
			};
		}

		protected override void OnAppearing()
		{
			base.OnAppearing();

			// The callback returns false, so it runs once, one second after the page appears.
			Device.StartTimer(new TimeSpan(0, 0, 1), () =>
			{

				Task.Factory.StartNew(() => Device.BeginInvokeOnMainThread(() =>
				{

					if (boolcheck)
					{
						boolcheck = false;
					}

				}));

				//has to be true if you need a repeating timer
				return false;

			});
		}


		/// <summary>
		/// First step of the loading chain: fills the state picker, then starts GetDefault from the
		/// completion handler.
		/// </summary>
		private async void GetState()
		{
			//boolien network check is nac
			if (CrossConnectivity.Current.IsConnected)
			{

				// The city picker stays disabled until pkrNegeri_Unfocused loads cities for a
				// state.
				pkrBandar.IsEnabled = false;

				//request list with packing
				LeaveGlobalReq reqnya = new LeaveGlobalReq();
				reqnya.header = new MessageHeader();
				reqnya.header.requestId = DateTime.Now.ToString("yyyyMMdd_HHmmssfff");
				reqnya.header.token = App.App_Token;

				//send
				LeaveAppServiceClient client = new LeaveAppServiceClient(App.CreateBinding(), App.GetEndpoint());
				client.GetStateCompleted += (sender, e) =>
				{
					Device.BeginInvokeOnMainThread(() =>
					{
						if (App.CallFailed(this, e.Error)) return;

						if (e.Result.status == "1")
						{
							for (int i = 0; i < e.Result.stateDetail.Length; i++)
							{
								// State names are added in reply order; GetDefault later selects
								// by index into this list.
								pkrNegeri.Items.Add(e.Result.stateDetail[i].State);

								// GetDefault runs only after the last name is added, so its index
								// selection finds the full list; an empty reply never calls it.
								if (i == e.Result.stateDetail.Length - 1)
								{
									//can call getdefault
									GetDefault();
								}
							}
						}

					});
				};
				client.GetStateAsync(reqnya);



			}
			else
			{
				await DisplayAlert("HRMIS Mobile", "Sambungan internet tidak boleh dicapai.", "Ok");
			}
		}




		//load Default
		private async void GetDefault()
		{

			//boolien network check is nac
			if (CrossConnectivity.Current.IsConnected)
			{

				//request list with packing
				LeaveAppDefaultReq reqnya = new LeaveAppDefaultReq();
				reqnya.header = new MessageHeader();
				reqnya.header.requestId = DateTime.Now.ToString("yyyyMMdd_HHmmssfff");
				reqnya.header.token = App.App_Token;
				reqnya.coid = App.App_COID;

				//send
				LeaveAppServiceClient client = new LeaveAppServiceClient(App.CreateBinding(), App.GetEndpoint());
				client.DefaultValueCompleted += (sender, e) =>
				{
					Device.BeginInvokeOnMainThread(() =>
					{
						if (App.CallFailed(this, e.Error)) return;

						if (e.Result.status == "1")
						{
							//hide loading
							UserDialogs.Instance.HideLoading();

							// The state code is parsed as a picker index, e.g. "10" selects the
							// eleventh entry; a non-numeric code makes int.Parse throw.
							pkrNegeri.SelectedIndex = int.Parse(e.Result.strStateCd);
							pkrNegeri.SelectedItem = e.Result.strState;
							// Called directly with the index and null args, which the handler
							// ignores. It waits 500 ms before loading cities, so App_citycd and
							// App_city set on the next lines are in place when the city reply
							// applies the default.
							pkrNegeri_Unfocused(pkrNegeri.SelectedIndex,null);
							App.App_citycd = e.Result.strCityCd;
							App.App_city = e.Result.strCity;

							txtAlamat.Text = e.Result.strAddress.Trim();
							txtposkod.Text = e.Result.strLvAppPostcode.Trim();

							txtnotelefon.Text = e.Result.strPhoneNo;

							// Each person is shown as IC number plus name; the id goes to the
							// hidden or plain coid field used at submit.
							txtPenggantiname.Text = e.Result.strPrevRepICNo.Trim() + " " + e.Result.strPrevRepName.Trim();
							txtPengganticoid.Text = e.Result.strPrevRepID.Trim();

							txtPenyokongname.Text = e.Result.strPrevVerICNo.Trim() + " " + e.Result.strPrevVerName.Trim();
							txtPenyokongcoid.Text = e.Result.strPrevVerID.Trim();

							txtPelulusname.Text = e.Result.strPrevApprICNo.Trim() + " " + e.Result.strPrevApprName.Trim();
							txtPeluluscoid.Text = e.Result.strPrevApprID.Trim();

						}

					});
				};
				client.DefaultValueAsync(reqnya);


			}
			else
			{
				await DisplayAlert("HRMIS Mobile", "Sambungan internet tidak boleh dicapai.", "Ok");
			}
		}



		//handle pkrnegeri
		private async void pkrNegeri_Unfocused(object sender, FocusEventArgs e)
		{
			// SelectedIndex is -1 when nothing is chosen, so no lookup or city request happens
			// then.
			if (pkrNegeri.SelectedIndex >= 0) {
				UserDialogs.Instance.ShowLoading("Sila Tunggu", MaskType.Clear);
					
				await Task.Delay(500);

				// A state name not listed in the switch leaves the code null, and the city request
				// is then sent with a null state code.
				App.App_statecd = null;

				//check state 
				switch (pkrNegeri.SelectedItem.ToString()) {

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
				case "Wilayah Persekutuan Putrajaya" :
					App.App_statecd = "16";
					break;

				}

				//get bandar Api

				//boolien network check is nac
				if (CrossConnectivity.Current.IsConnected)
				{
					pkrBandar.IsEnabled = true;
					// Removes the previous state's cities so picker positions line up with the new
					// code list built below.
					pkrBandar.Items.Clear();

					//request list with packing
					LeaveGlobalReq reqnya = new LeaveGlobalReq();
					reqnya.header = new MessageHeader();
					reqnya.header.requestId = DateTime.Now.ToString("yyyyMMdd_HHmmssfff");
					reqnya.header.token = App.App_Token;
					reqnya.dataState = new GlobalStateDetail();
					reqnya.dataState.StateCd = App.App_statecd;

					//send
					LeaveAppServiceClient client = new LeaveAppServiceClient(App.CreateBinding(), App.GetEndpoint());
					client.GetCityCompleted += (sender2, f) =>
					{
						Device.BeginInvokeOnMainThread(() =>
						{
							if (App.CallFailed(this, f.Error)) return;
							UserDialogs.Instance.HideLoading();

							if (f.Result.status == "1")
							{
								for (int i = 0; i < f.Result.cityDetail.Length; i++)
								{
									//add name to picker
									if(i==0)
									{
										// Builds the codes as one string joined with "%#%" in
										// picker order, e.g. codes X1, X2 give "X1%#%X2";
										// pkrBandar_Unfocused splits it back by position.
										App.App_strcitycd = f.Result.cityDetail[i].CityCd.Trim();
									}
									else
									{
										App.App_strcitycd = App.App_strcitycd + "%#%" + f.Result.cityDetail[i].CityCd.Trim();
									}
									pkrBandar.Items.Add(f.Result.cityDetail[i].City);

									//after last loop
									if (i == f.Result.cityDetail.Length-1)
									{
										//hide loading
											UserDialogs.Instance.HideLoading();

										//check if firsttime load default, else init to default
										if(firsttime && App.App_citycd != null)
										{
											//for leave default
											//set from default value
											pkrBandar.SelectedIndex = int.Parse(App.App_citycd);
											// The default city code is used as a picker index,
											// then the item is set by name as well.
											pkrBandar.SelectedItem = App.App_city;
											firsttime = false;
										}
										else
										{
											// Outside the first default load the code is cleared,
											// so it stays null until the user picks a city.
											App.App_citycd = null;
										}


									}
								}

							}

						});
					};
					client.GetCityAsync(reqnya);


				}
				else
				{
					UserDialogs.Instance.HideLoading();
					await DisplayAlert("HRMIS Mobile", "Sambungan internet tidak boleh dicapai.", "Ok");
				}

			}
		}

		//handle for update to be string
		private async void pkrBandar_Unfocused(object sender, FocusEventArgs e)
		{
			if (pkrBandar.SelectedIndex >= 0)
			{
				await Task.Delay(200);
				// Split with StringSplitOptions.None keeps positions, e.g. "X1%#%X2" with index 1
				// yields X2.
				string[] strSplit={"%#%"};
				// Works only while the picker items and the joined code string come from the same
				// GetCity reply.
				App.App_citycd = App.App_strcitycd.Split(strSplit,StringSplitOptions.None)[pkrBandar.SelectedIndex];
			}
		}

		//handle for giliran
		private async void pkrGiliran_Unfocused(object sender, FocusEventArgs e)
		{
			// Changing the shift choice resets both dates to today and the count to 1 day.
			if (pkrGiliran.SelectedIndex >= 0)
			{
				await Task.Delay(500);

				lblJumlahDiambil.Text = "1 Hari";
				dpDateFrom.Date = DateTime.Now;
				dpDateTo.Date = DateTime.Now;
				// Index 1 sets flag "0", which makes the date handlers count days locally instead
				// of calling chkLeaveDays.
				if(pkrGiliran.SelectedIndex == 1)
					App.App_giliranflag = "0";
				else
					App.App_giliranflag = "1";

			}
		}




		//handle for leavestatus
		private async void dpDateFrom_Unfocused(object sender, FocusEventArgs e)
		{
			// With the end before the start, the count shows 0 days and no service call is made.
			if (dpDateFrom.Date > dpDateTo.Date)
			{
				await DisplayAlert("HRMIS Mobile","Pastikan Tarikh Hingga lebih besar dari Tarikh Dari.","Ok");
				lblJumlahDiambil.Text = "0 Hari";
			}
			else {

				await Task.Delay(500);

				//chk Non-workDays
				if (App.App_giliranflag == "1")
				{
					//gilir
					chkLeaveDays();
				}
				else
				{
					//langsung
					double days = (dpDateTo.Date - dpDateFrom.Date).TotalDays + 1;
					// Counts days inclusively: from the 3rd to the 5th gives 2 + 1 = 3 days.
					lblJumlahDiambil.Text = days.ToString() + " Hari";
					// Called without a connectivity check, unlike chkLeaveDays.
					chkRedundant();

				}
			}
		}



		//handle for leavestatus
		private async void dpDateTo_Unfocused(object sender, FocusEventArgs e)
		{
			// Same rule as dpDateFrom_Unfocused, so editing either date gives the same count.
			if (dpDateFrom.Date > dpDateTo.Date)
			{
				await DisplayAlert("HRMIS Mobile","Pastikan Tarikh Hingga lebih besar dari Tarikh Dari.","Ok");
				lblJumlahDiambil.Text = "0 Hari";
			}
			else {
				await Task.Delay(500);

				//chk Non-workDays
				if (App.App_giliranflag == "1")
				{
					//gilir
					chkLeaveDays();
				}
				else
				{
					//langsung
					double days = (dpDateTo.Date - dpDateFrom.Date).TotalDays + 1;
					lblJumlahDiambil.Text = days.ToString() + " Hari";
					chkRedundant();

				}
			}

		}




		//get nonworkday
		private void chkLeaveDays()
		{

			//boolien network check is nac
			if (CrossConnectivity.Current.IsConnected)
			{
				// The loading dialog is closed by chkRedundant on success or by the error branch
				// below.
				UserDialogs.Instance.ShowLoading("Sila Tunggu", MaskType.Clear);

				LeaveAppWorkDaysReq reqnya = new LeaveAppWorkDaysReq();
				reqnya.header = new MessageHeader();
				reqnya.header.requestId = DateTime.Now.ToString("yyyyMMdd_HHmmssfff");
				reqnya.header.token = App.App_Token;
				reqnya.coid = App.App_COID;
				reqnya.data = new LeaveAppWorkDaysDetail();
				// Asks the service for the day count between the chosen dates for this leave type.
				reqnya.data.LvTypeCd = "L0101";
				reqnya.data.LvAppStDt = dpDateFrom.Date;
				reqnya.data.LvAppEndDt = dpDateTo.Date;

				//send
				LeaveAppServiceClient client = new LeaveAppServiceClient(App.CreateBinding(), App.GetEndpoint());
				client.GetNonWorkDaysCompleted += (sender, e) =>
				{
					Device.BeginInvokeOnMainThread(async () =>
					{
						if (App.CallFailed(this, e.Error)) return;

						if (e.Result.status == "1")
						{
							//add leavestatus
							chkRedundant();
							// The label shows the day count returned by the service rather than a
							// local calculation.
							lblJumlahDiambil.Text = e.Result.LvTakenDays.ToString() + " Hari";
						}
						else
						{

							UserDialogs.Instance.HideLoading();
							await DisplayAlert("HRMIS Mobile", e.Result.statusMessage, "Ok");
						}

					});
				};
				client.GetNonWorkDaysAsync(reqnya);


			}
			else
			{
				// No loading dialog was shown on this path, so there is nothing to hide.
				DisplayAlert("HRMIS Mobile", "Sambungan internet tidak boleh dicapai.", "Ok");
			}

		}


		//check redundant
		private void chkRedundant()
		{

			// Sends the chosen date range to the service, which checks it for this user's leave.
			LeaveRedundantReq reqnya = new LeaveRedundantReq();
			reqnya.header = new MessageHeader();
			reqnya.header.requestId = DateTime.Now.ToString("yyyyMMdd_HHmmssfff");
			reqnya.header.token = App.App_Token;
			reqnya.coid = App.App_COID;
			reqnya.stDate = dpDateFrom.Date;
			reqnya.endDate = dpDateTo.Date;

			//send
			LeaveAppServiceClient client = new LeaveAppServiceClient(App.CreateBinding(), App.GetEndpoint());
			client.CheckRedundantLeavesCompleted += (sender, f) =>
			{
				Device.BeginInvokeOnMainThread(async () =>
				{
					if (App.CallFailed(this, f.Error)) return;

					// Closes any loading dialog opened by chkLeaveDays or by the state handler.
					UserDialogs.Instance.HideLoading();

					// Only a status other than "1" is shown; a success reply produces no alert.
					if (f.Result.status != "1")
					{

						await DisplayAlert("HRMIS Mobile", f.Result.statusMessage, "Ok");

					}
				});
			};
			client.CheckRedundantLeavesAsync(reqnya);

		}



		void OnTapBackPermohonanMenu(object sender, EventArgs e)
		{
			// Closes this page, which was shown modally.
			Navigation.PopModalAsync();
		}
	}



}
