/*
 * Loads leave applications of one chosen type into the lvDetails list and lets each row open
 * follow-up pages. On the first appearance a one-shot timer selects the first picker entry, stores
 * its type code in App.App_applvTypeCd and calls Callservices. Later picker changes do the same
 * with the code for the chosen index. Callservices sends a ListLeaveApp request through
 * LeaveAppServiceClient and binds the reply's detail array on the main thread. Row buttons copy
 * fields of their LeaveAppDetail into static App fields before pushing another page modally.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq.Expressions;
using System.Xml.Serialization;
using HrmisGatewayModel.Dto;
using System.Net.Mail;

using Plugin.Connectivity;
using System.Threading.Tasks;
using System.ServiceModel;
using HRMIS._Model;
using Acr.UserDialogs;
using Xamarin.Forms;
using 
Xamarin.Forms.Xaml;

using System.Net.Http;

namespace HRMIS
{	
	public partial class pSenaraiCuti : ContentPage
	{
		public ObservableCollection<HRMIS._Model.CheckList> _name;

		/// <summary>
		/// Starts true and is cleared after the first timed load, so coming back to this page does
		/// not reset the picker or fetch again.
		/// </summary>
		private bool boolcheck = true;

		public pSenaraiCuti()
		{
			InitializeComponent();
		}

		protected override void OnAppearing()
		{
			base.OnAppearing();

			// The callback returns false, so the timer fires once, one second after each
			// appearance, and the work is then marshalled back to the main thread where the picker
			// and list are touched.
			Xamarin.Forms.Device.StartTimer(TimeSpan.FromSeconds(1),  () =>
			{
				Task.Factory.StartNew(() =>
					Xamarin.Forms.Device.BeginInvokeOnMainThread(() =>
				   {

					   if (boolcheck)
					   {

						   var myLvTypeCode = "L0101";

						   App.App_applvTypeCd = myLvTypeCode;

						   pkJenisPermohonan.SelectedIndex = 0;

						   Callservices(myLvTypeCode);

						   boolcheck = false;

					   }
				   })
			   );
				return false;
			});
		}
		public ObservableCollection<HRMIS._Model.CheckList> Name
		{
			get { return _name; }
			set
			{
				_name = value;

				OnPropertyChanged("Name");
			}
		}

		/// <summary>
		/// Maps picker index 0 to 3 onto a type code; any other index, such as -1 with nothing
		/// selected, leaves the empty string, which is still stored and sent.
		/// </summary>
		private async void pkJenisPermohonan_Unfocused(object sender, FocusEventArgs e)
		{
			var LvTypeCd = "";

			if (pkJenisPermohonan.SelectedIndex == 0)
			{
				LvTypeCd = "L0101";
			}
			else if (pkJenisPermohonan.SelectedIndex == 1)
			{
				LvTypeCd = "L0201";
			}
			else if (pkJenisPermohonan.SelectedIndex == 2)
			{
				LvTypeCd = "L0406";
			}
			else if (pkJenisPermohonan.SelectedIndex == 3)
			{
				LvTypeCd = "PERGERAKAN";
			}

			App.App_applvTypeCd = LvTypeCd;

			await Task.Delay(200);

			Callservices(LvTypeCd);
		}

		
		
		void OnTapBackMainMenu(Object sender, EventArgs e)
		{


			Navigation.PopModalAsync();

		}

		public void Callservices(string LvTypeCd)
		{


			if (CrossConnectivity.Current.IsConnected)
			{
				UserDialogs.Instance.ShowLoading("Sila Tunggu", MaskType.Gradient);

				LeaveAppReq request = new LeaveAppReq();

				request.header = new MessageHeader();
				// The request id is the local time down to milliseconds: year, month, day, an
				// underscore, then hour, minute, second and millisecond.
				request.header.requestId = DateTime.Now.ToString("yyyyMMdd_HHmmssfff");
				request.header.token = App.App_Token;
				request.coid = App.App_COID;

				request.data = new LeaveAppDetail();
				// Start and end are both built from the current year alone, so for any year Y the
				// request carries 1 January of Y for each date.
				request.data.LvAppStDt = new DateTime(Convert.ToInt32(DateTime.Now.ToString("yyyy")), 1, 1);
				request.data.LvAppEndDt = new DateTime(Convert.ToInt32(DateTime.Now.ToString("yyyy")), 1, 1);
				request.data.LvTypeCd = LvTypeCd;
				request.setLeaveAppType = SetLeaveAppType.LeaveApplication;



				LeaveAppServiceClient client = new LeaveAppServiceClient(App.CreateBinding(), App.GetEndpoint());

				client.ListLeaveAppCompleted += (sender2, e2) =>
				{
					Xamarin.Forms.Device.BeginInvokeOnMainThread(async() =>
					{
						// When App.CallFailed reports the error, the handler returns before the
						// explicit HideLoading or any binding.
						if (App.CallFailed(this, e2.Error)) return;
						UserDialogs.Instance.HideLoading();

						// A null detail makes the ?. comparison null != 0, which is true, so null
						// comes here and is judged by status; only an empty array reaches the
						// no-record branch.
						if (e2.Result.detail?.Length != 0)
						{
							if (e2.Result.status == "1")
							{


								lvDetails.ItemsSource = e2.Result.detail;

							

							}
							else
							{
								await DisplayAlert("HRMIS Mobile", e2.Result.statusMessage, "Ok");

							}
						}
						else {

							// The empty array is still bound, which clears rows left from an
							// earlier type.
							lvDetails.ItemsSource = e2.Result.detail;

							await DisplayAlert("HRMIS Mobile", "Tiada rekod.", "Ok");
						}
					});
				};
				client.ListLeaveAppAsync(request);
			}
			else
			{
				DisplayAlert("HRMIS Mobile", "Sambungan internet tidak boleh dicapai.", "Ok");

			}
		}

		public void OnItemSelected(object sender, SelectedItemChangedEventArgs args)
		{
			((ListView)sender).SelectedItem = null;
		}

		void Handle_Clicked(object sender, System.EventArgs e)
		{
			// CommandParameter must be the row's LeaveAppDetail or the cast throws; the dates are
			// stored as culture-formatted strings.
			var cm = (LeaveAppDetail)((Button)sender).CommandParameter;


			App.App_dpDateApplication = cm.leaveApplicationDate.ToString();
			App.App_leaveAppNo = cm.leaveAppNo;
			App.App_dpDateFrom = cm.LvAppStDt.ToString();
			App.App_dpDateTo = cm.LvAppEndDt.ToString();

			Navigation.PushModalAsync(new pAddTukaranPengganti());
		}



		void Attachment_Clicked(object sender, System.EventArgs e)
		{
			var cm = (LeaveAppDetail)((Button)sender).CommandParameter;



			// Only the application number is set here; App.App_applvTypeCd keeps the code last set
			// by the picker or the first load.
			App.App_leaveAppNo = cm.leaveAppNo;
			Navigation.PushModalAsync(new pSenaraiLampiran());

		}


	}
}
