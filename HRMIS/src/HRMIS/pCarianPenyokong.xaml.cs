/*
 * Lets the user look up a person through the leave service and returns the selected one to the
 * calling page. OnAppearing arms a one-shot 500 ms timer whose background task checks
 * connectivity. It then asks GetLeaveAppVerifierAsync for the default list when strSearch is
 * empty, or GetCO_PenyokongAsync filtered by personnelNo otherwise. Results are shown in lvDetails
 * on the main thread. A row button's item goes into App.App_AddPenyokong before "AddPenyokong" is
 * sent and the page is popped.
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
	public partial class pCarianPenyokong: ContentPage
	{
		/// <summary>
		/// An empty value selects the unfiltered verifier call; anything else becomes the
		/// personnelNo filter.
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
				// Notifies bindings on Name when the whole collection is swapped.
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
							lvSvc.GetLeaveAppVerifierCompleted += (sender, e) =>
							{
								Device.BeginInvokeOnMainThread(() =>
								{
									if (App.CallFailed(this, e.Error)) return;
									// detail?.Length > 0 is false for both a null and an empty
									// array, so either case shows "Tiada rekod." and clears the
									// list; statusMessage is only shown when rows exist but status
									// is not "1".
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

							lvSvc.GetLeaveAppVerifierAsync(LAReq);
						}
						else
						{
							LAReq.data = new HrmisGatewayModel.Dto.LeaveAppReplacementDetail();

							LAReq.data.personnelNo = strSearch;

							lvSvc.GetCO_PenyokongCompleted += (sender, e) =>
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

							lvSvc.GetCO_PenyokongAsync(LAReq);
						}
					}
					else
					{
						Device.BeginInvokeOnMainThread(() => DisplayAlert("HRMIS Mobile", "Sambungan internet tidak boleh dicapai.", "Ok"));
					}
				});
				// The timer fires once because the callback returns false.
				return false;
			});
		}

		public pCarianPenyokong ()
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
			// Re-running OnAppearing is how a search is made: a new client and handler are created
			// for every lookup.
			OnAppearing();
		}

		void Handle_Clicked(object sender, EventArgs e)
		{
			// The cast requires each row button to carry a LeaveAppReplacementDetail as
			// CommandParameter; the App field is assigned first because subscribers read it when
			// the message arrives.
			App.App_AddPenyokong = (HrmisGatewayModel.Dto.LeaveAppReplacementDetail) ((Button)sender).CommandParameter;
			MessagingCenter.Send<pCarianPenyokong>(this, "AddPenyokong");
			Navigation.PopModalAsync ();
		}

		/// <summary>
		/// Resetting SelectedItem stops a tapped row from staying selected, leaving the row buttons
		/// as the only way to choose.
		/// </summary>
		public void OnItemSelected (object sender, SelectedItemChangedEventArgs args)
		{
			((ListView)sender).SelectedItem = null;
		}

	}
}
