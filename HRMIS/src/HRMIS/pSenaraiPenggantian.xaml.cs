/*
 * Fetches leave workflow entries with ReplacementOfficerListAsync and sends an agree or disagree
 * action for one selected entry. Each appearance starts a one-shot timer that fetches the list
 * again. The buttonsAttached flag makes sure btnAgree and btnDisagree are wired only once, to
 * Callservices with "14" and "15". Switches in the rows fill toBeApprove, which is emptied
 * whenever a fresh list or an empty reply is bound. A successful action lowers
 * App.App_Pengganti_Badge and closes the page after the alert.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq.Expressions;
using System.Xml.Serialization;
using System.Net.Mail;

using Plugin.Connectivity;
using System.Threading.Tasks;
using System.ServiceModel;
using HRMIS._Model;
using Acr.UserDialogs;
using Xamarin.Forms;
using 
Xamarin.Forms.Xaml;
using System.Xml.Linq;
using System.Net.Http;
using HrmisGatewayModel.Dto;

using System.Linq;

namespace HRMIS
{
	public partial class pSenaraiPenggantian : ContentPage
	{

		public ObservableCollection<HRMIS._Model.WaitForReplacement> _name;
		public ObservableCollection<HRMIS._Model.WaitForReplacement> Name
		{
			get { return _name; }
			set
			{
				_name = value;

				OnPropertyChanged("Name");
			}
		}

		/// <summary>
		/// Entries whose row switch is on; Callservices sends an action only when it holds exactly
		/// one.
		/// </summary>
		List<LeaveWorkflowDetail> toBeApprove = new List<LeaveWorkflowDetail>();

		/// <summary>
		/// Set once the click handlers are added; without it every appearance would add another
		/// pair, and one tap would send several requests.
		/// </summary>
		private bool buttonsAttached = false;

		public pSenaraiPenggantian()
		{
			InitializeComponent();


			 

		}

	

		protected override void OnAppearing()
		{
			base.OnAppearing();

			// The timer returns false, so it fires once, one second after each appearance, and the
			// list is fetched every time the page shows.
			Xamarin.Forms.Device.StartTimer(TimeSpan.FromSeconds(1), () =>
			{
				Task.Factory.StartNew(() =>
					Xamarin.Forms.Device.BeginInvokeOnMainThread(() =>
					{



						// When offline the lambda returns before the button wiring, so
						// buttonsAttached stays false and a later connected appearance still
						// attaches them.
						if (CrossConnectivity.Current.IsConnected)
						{
							UserDialogs.Instance.ShowLoading("Sila Tunggu", MaskType.Gradient);

							LeaveWorkflowReq request = new LeaveWorkflowReq();

							request.header = new MessageHeader();
							request.header.requestId = DateTime.Now.ToString("yyyyMMdd_HHmmssfff");
							request.header.token = App.App_Token;
							request.coid = App.App_COID;

							LeaveAppServiceClient client = new LeaveAppServiceClient(App.CreateBinding(), App.GetEndpoint());

							client.ReplacementOfficerListCompleted += (sender2, e2) =>
							{
							Xamarin.Forms.Device.BeginInvokeOnMainThread(async () =>
							{
								if (App.CallFailed(this, e2.Error)) return;
								// A null detail gives null != 0, which is true, so it is judged by
								// status; only an empty array reaches the no-record branch.
								// HideLoading is called inside each branch.
								if (e2.Result.detail?.Length != 0)
								{


									UserDialogs.Instance.HideLoading();

									if (e2.Result.status == "1")
									{


										// Emptied before rebinding so a switch turned on in the
										// previous list cannot be sent against the new one.
										toBeApprove.Clear();
										lvDetails.ItemsSource = e2.Result.detail;

									}
									else
									{
										await DisplayAlert("HRMIS Mobile", e2.Result.statusMessage, "Ok");

									}
								}
								else {


									UserDialogs.Instance.HideLoading();

									toBeApprove.Clear();
									lvDetails.ItemsSource = e2.Result.detail;

									await DisplayAlert("HRMIS Mobile", "Tiada rekod.", "Ok");
								}

							});
						};
							client.ReplacementOfficerListAsync(request);
						}
						else
						{
							DisplayAlert("HRMIS Mobile", "Sambungan internet tidak boleh dicapai.", "Ok");
							return;

						}

						if (!buttonsAttached)
						{
							btnAgree.Clicked += (sender, args) =>
							{

								Callservices("14");
							};

							btnDisagree.Clicked += (sender, args) =>
							{

								Callservices("15");
							};

							buttonsAttached = true;
						}
					})
				);
				return false;
			});
		}

		void OnTapBackMainMenu(Object sender, EventArgs e)
		{

			Navigation.PopModalAsync();

		}

		public void OnItemSelected(object sender, SelectedItemChangedEventArgs args)
		{
			((ListView)sender).SelectedItem = null;
		}

		void Handle_Toggled(object sender, ToggledEventArgs e)
		{
			var listSwitch = (ListSwitch)sender;
			// ConfigurationItem holds the row's LeaveWorkflowDetail; the Contains checks keep
			// duplicates out and make removing an absent entry a no-op.
			var value = (LeaveWorkflowDetail)listSwitch.ConfigurationItem;

			if (listSwitch.IsToggled)
			{
				if (!toBeApprove.Contains(value))
					toBeApprove.Add(value);
			}
			else
			{
				if (toBeApprove.Contains(value))
					toBeApprove.Remove(value);
			}



		}

		public void Callservices(string actNumber)
		{
			if (CrossConnectivity.Current.IsConnected)
			{
				// Exactly one selection is allowed: zero, or two and more, show an alert and send
				// nothing, so the loop below runs once.
				if (toBeApprove.Count == 0)
				{
					DisplayAlert("HRMIS Mobile", "Sila pilih sekurang-kurangnya satu permohonan.", "Ok");
					return;
				}
				if (toBeApprove.Count > 1)
				{
					DisplayAlert("HRMIS Mobile", "Penggantian hanya dibenarkan pada satu permohonan sahaja.", "Ok");
					return;
				}

				foreach (LeaveWorkflowDetail itemA in toBeApprove)
				{
					UserDialogs.Instance.ShowLoading("Sila Tunggu", MaskType.Gradient);

					LeaveWorkflowReq request = new LeaveWorkflowReq();

					request.header = new MessageHeader();
					request.header.requestId = DateTime.Now.ToString("yyyyMMdd_HHmmssfff");
					request.header.token = App.App_Token;
					request.coid = App.App_COID;

					request.data = new LeaveWorkflowDetail();
					// LvAppStatus carries "14" or "15" from the buttons; the remaining fields are
					// copied from the selected row.
					request.data.LvAppStatus = actNumber;
					request.data.TrxListId = itemA.TrxListId;
					request.data.TrxListRecOwner = itemA.TrxListRecOwner;
					request.data.TrxListUniqueAppId = itemA.TrxListUniqueAppId;
					request.data.LvTypeCd = itemA.LvTypeCd;



					LeaveAppServiceClient client = new LeaveAppServiceClient(App.CreateBinding(), App.GetEndpoint());

					client.ReplacementOfficerActionCompleted += (sender, e) =>
					{
						Xamarin.Forms.Device.BeginInvokeOnMainThread(async () =>
						{
							if (App.CallFailed(this, e.Error)) return;
							UserDialogs.Instance.HideLoading();

							if (e.Result.status == "1")
							{

								// The badge is lowered only when the server reports status "1".
								App.App_Pengganti_Badge = App.App_Pengganti_Badge - 1;

								// Only the OK button is shown because accept is null, and it
								// returns false, so tapping OK pops this page.
								var action = await DisplayAlert("HRMIS Mobile", e.Result.statusMessage, null, "OK");
								if (!action)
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
					client.ReplacementOfficerActionAsync(request);
				}
			}
			else
			{
				DisplayAlert("HRMIS Mobile", "Sambungan internet tidak boleh dicapai.", "Ok");
				return;

			}
		}


		void Attachment_Clicked(object sender, System.EventArgs e)
		{
			var cm = (LeaveWorkflowDetail)((Button)sender).CommandParameter;

			// The row's unique application id and type code go into the App fields before
			// pSenaraiLampiran is pushed.
			App.App_leaveAppNo = cm.TrxListUniqueAppId;
			App.App_applvTypeCd = cm.LvTypeCd;

			Navigation.PushModalAsync(new pSenaraiLampiran());
		}
	}
}
