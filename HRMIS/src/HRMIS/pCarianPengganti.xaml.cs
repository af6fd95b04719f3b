/*
 * Lets the user pick a replacement officer, either from the server's full list or from a search by
 * personnel number. OnAppearing runs the query: it runs when the page shows and again each time
 * the search button sets strSearch. Tapping a row's button stores its detail in
 * App.App_AddPengganti and sends "AddPengganti", which pAddPergerakan listens for, then closes the
 * page.
 */
using System;
using Xamarin.Forms;
using System.Threading.Tasks;
using HRMIS._Model;
using System.Collections.ObjectModel;
using Plugin.Connectivity;
using System.ServiceModel;
using System.ServiceModel.Channels;
using Acr.UserDialogs;

namespace HRMIS
{
	public partial class pCarianPengganti : ContentPage
	{
		public string strSearch = "";


		public ObservableCollection<Person> _name;

		public ObservableCollection<Person> Name
		{
			get { return _name; }
			set
			{
				_name = value;
				// Raises the change notification so that bindings to Name refresh.
				OnPropertyChanged("Name");
			}
		}

		protected override void OnAppearing()
		{
			base.OnAppearing();

			// Runs once after 500 ms, because the callback returns false. The service call is made
			// on a background task, and results are marshalled back to the main thread.
			Device.StartTimer(TimeSpan.FromMilliseconds(500), () =>
			{
				Task.Factory.StartNew(() =>
				{
					if (CrossConnectivity.Current.IsConnected) {
						UserDialogs.Instance.ShowLoading("Sila Tunggu", MaskType.Black);

						LeaveAppReplacementReq req = new LeaveAppReplacementReq();
						req.header = new HrmisGatewayModel.Dto.MessageHeader();
						req.header.requestId = DateTime.Now.ToString("yyyyMMdd_HHmmssfff");
						req.header.token = App.App_Token;
						req.coid = App.App_COID;

						LeaveAppServiceClient client = new LeaveAppServiceClient(App.CreateBinding(), App.GetEndpoint());
						// An empty search lists every replacement. Any other value, including null
						// from an empty text box, takes the search branch.
						if (strSearch == "") {
							client.GetLeaveAppReplacementCompleted += (object sender, GetLeaveAppReplacementCompletedEventArgs e) => {
								Device.BeginInvokeOnMainThread(async () => {
									if (App.CallFailed(this, e.Error)) return;
									// A null or empty detail array goes to the "Tiada rekod."
									// branch, which still clears the list by assigning it.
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
											await DisplayAlert("HRMIS Mobile", e.Result.statusMessage, "Ok");
										}
									}
									else
									{
										UserDialogs.Instance.HideLoading();
										lvDetails.ItemsSource = e.Result.detail;
										await DisplayAlert("HRMIS Mobile", "Tiada rekod.", "Ok");
									}
								});
							};
							client.GetLeaveAppReplacementAsync(req);
						}
						else {
							req.data = new HrmisGatewayModel.Dto.LeaveAppReplacementDetail();
							// The search text is sent as the personnel number to look up.
							req.data.personnelNo = strSearch;
							client.GetCO_ByNoPersonnelCompleted += (object sender, GetCO_ByNoPersonnelCompletedEventArgs e) => {
								Device.BeginInvokeOnMainThread(async () => {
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
											await DisplayAlert("HRMIS Mobile", e.Result.statusMessage, "Ok");
										}
									}
									else
									{
										UserDialogs.Instance.HideLoading();
										lvDetails.ItemsSource = e.Result.detail;
										await DisplayAlert("HRMIS Mobile", "Tiada rekod.", "Ok");
									}
								});
							};
							client.GetCO_ByNoPersonnelAsync(req);
						}
					}
					else {
						// On the main thread, because this code runs on a background task.
						Device.BeginInvokeOnMainThread(() => DisplayAlert("HRMIS Mobile", "Sambungan internet tidak boleh dicapai.", "Ok"));
					}
				});

				return false;
			});
		}

		public pCarianPengganti ()
		{   

			InitializeComponent ();

			btnCancel.Clicked += (sender, e) => {
				Navigation.PopModalAsync();
			};
			btnCarian.Clicked += BtnCarian_Clicked;
		}

		private void BtnCarian_Clicked(object sender, EventArgs e)
		{
				strSearch = txtCarian.Text;
				// Calls OnAppearing again, which reruns the query with the new strSearch.
				OnAppearing();
		}

		private void Handle_Clicked(object sender, EventArgs e)
		{
			// The clicked button's CommandParameter must be a LeaveAppReplacementDetail, or the
			// cast throws.
			App.App_AddPengganti = (HrmisGatewayModel.Dto.LeaveAppReplacementDetail) ((Button)sender).CommandParameter;
			// Sent after App.App_AddPengganti is set, because the subscriber reads that value
			// while handling the message.
			MessagingCenter.Send(this, "AddPengganti");
			Navigation.PopModalAsync();
		}

		/// <summary>
		/// Clears the selection so no row stays highlighted. Picking is done through Handle_Clicked
		/// instead.
		/// </summary>
		public void OnItemSelected(object sender, SelectedItemChangedEventArgs args)
		{
			((ListView)sender).SelectedItem = null; //de-select
			 
		}
	}
}
