/*
 * Shows a modal list of people from the leave service and hands the one the user picks back to the
 * page that opened it. Each OnAppearing call schedules a one-shot 500 ms timer whose background
 * task checks connectivity. It then calls GetLeaveAppApproverAsync when strSearch is empty, or
 * otherwise GetCO_PelulusAsync with strSearch as personnelNo. Replies are bound to lvDetails on
 * the main thread. A row button stores its item in App.App_AddPelulus, sends "AddPelulus" and
 * closes the page.
 */
using System;
using System.Threading.Tasks;
using System.Collections.ObjectModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Acr.UserDialogs;
using Plugin.Connectivity;
using System.ServiceModel;
using HRMIS._Model;

namespace HRMIS
{	
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class pCarianPelulus: ContentPage
	{
		/// <summary>
		/// Empty requests the unfiltered list; any other value is sent as personnelNo.
		/// </summary>
		public string strSearch = "";
		public ObservableCollection<Person> _name;

		public ObservableCollection<Person> Name
		{
			get
			{
				return _name;
			}

			set
			{
				_name = value;
				// Raising PropertyChanged lets bindings on Name pick up a replaced collection.
				OnPropertyChanged("Name");
			}
		}

		protected override void OnAppearing()
		{
			base.OnAppearing();
			Device.StartTimer(TimeSpan.FromMilliseconds(500), () =>
			{
				Task.Factory.StartNew(() =>
				{
					if (CrossConnectivity.Current.IsConnected)
					{
						UserDialogs.Instance.ShowLoading("Sila Tunggu", MaskType.Black);

						LeaveAppReplacementReq LAReq = new LeaveAppReplacementReq();

						LAReq.header = new HrmisGatewayModel.Dto.MessageHeader();
						LAReq.header.requestId = DateTime.Now.ToString("yyyyMMdd_HHmmssfff");
						LAReq.header.token = App.App_Token;

						LAReq.coid = App.App_COID;
						LAReq.data = new HrmisGatewayModel.Dto.LeaveAppReplacementDetail();

						LeaveAppServiceClient lvSvc = new LeaveAppServiceClient(App.CreateBinding(), App.GetEndpoint());

						if (strSearch == "")
						{
							lvSvc.GetLeaveAppApproverCompleted += (sender, e) =>
							{
								Device.BeginInvokeOnMainThread(() =>
								{
									if (App.CallFailed(this, e.Error)) return;
									// A null detail makes detail?.Length null and the comparison
									// false, so it lands in the "Tiada rekod." branch, as an empty
									// array does; status and statusMessage are only looked at when
									// rows came back.
									if (e.Result.detail?.Length > 0)
									{
										if (e.Result.status == "1")
										{
											UserDialogs.Instance.HideLoading();
											lvDetails.ItemsSource = e.Result.detail;
										}
										else
										{
											UserDialogs.Instance.HideLoading();
											DisplayAlert("HRMIS Mobile", e.Result.statusMessage, "Ok");
										}
									}
									else
									{
										UserDialogs.Instance.HideLoading();
										lvDetails.ItemsSource = e.Result.detail;
										DisplayAlert("HRMIS Mobile", "Tiada rekod.", "Ok");
									}

								});
							};

							lvSvc.GetLeaveAppApproverAsync(LAReq);
						}
						else
						{
							LAReq.data = new HrmisGatewayModel.Dto.LeaveAppReplacementDetail();

							LAReq.data.personnelNo = strSearch;

							lvSvc.GetCO_PelulusCompleted += (sender, e) =>
							{
								Device.BeginInvokeOnMainThread(() =>
								{
									if (App.CallFailed(this, e.Error)) return;
									if (e.Result.detail?.Length > 0)
									{
										if (e.Result.status == "1")
										{
											UserDialogs.Instance.HideLoading();
											lvDetails.ItemsSource = e.Result.detail;
										}
										else
										{
											UserDialogs.Instance.HideLoading();
											DisplayAlert("HRMIS Mobile", e.Result.statusMessage, "Ok");
										}
									}
									else
									{
										UserDialogs.Instance.HideLoading();
										lvDetails.ItemsSource = e.Result.detail;
										DisplayAlert("HRMIS Mobile", "Tiada rekod.", "Ok");
									}

								});
							};

							lvSvc.GetCO_PelulusAsync(LAReq);
						}
					}
					else
					{
						Device.BeginInvokeOnMainThread(() => DisplayAlert("HRMIS Mobile", "Sambungan internet tidak boleh dicapai.", "Ok"));
					}
				});
				// Returning false stops the timer after its single run.
				return false;
			});
		}

		public pCarianPelulus ()
		{
			InitializeComponent ();

			btnCancel.Clicked+= (object sender, EventArgs e) => 
				{
					Navigation.PopModalAsync();
				};

			btnCarian.Clicked += BtnCarian_Clicked;
		}

		private void BtnCarian_Clicked (object sender, EventArgs e)
		{
			strSearch = txtCarian.Text;
			// Calling OnAppearing again schedules a fresh lookup; each run builds a new client
			// with its own handler, so repeated searches do not stack handlers on one client.
			OnAppearing();
		}

		void Handle_Clicked(object sender, EventArgs e)
		{
			// The row button's CommandParameter must be a LeaveAppReplacementDetail or the cast
			// throws; the App field is set before the message so subscribers can read it on
			// receipt.
			App.App_AddPelulus = (HrmisGatewayModel.Dto.LeaveAppReplacementDetail) ((Button)sender).CommandParameter;
			MessagingCenter.Send<pCarianPelulus>(this, "AddPelulus");
			Navigation.PopModalAsync ();
		}

		/// <summary>
		/// Clearing the selection keeps rows from staying highlighted; picking is done only through
		/// the row buttons.
		/// </summary>
		public void OnItemSelected (object sender, SelectedItemChangedEventArgs args)
		{
			((ListView)sender).SelectedItem = null;
		}

	}
}
