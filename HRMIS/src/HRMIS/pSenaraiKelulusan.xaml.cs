/*
 * Fetches leave workflow entries with ApprovedLeaveListAsync and sends an approve or reject action
 * for one of them. On the first connected appearance a one-shot timer loads the list and wires
 * btnAgree and btnDisagree to Callservices with "04" and "05". Each row's ListSwitch adds or
 * removes its LeaveWorkflowDetail in toBeApprove. Callservices requires exactly one entry there
 * before calling ApprovedLeaveActionAsync. A successful action lowers App.App_Pelulus_Badge and
 * closes the page once the alert is dismissed.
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
	public partial class pSenaraiKelulusan : ContentPage
	{

		public ObservableCollection<HRMIS._Model.WaitForApproval> _name;
		public ObservableCollection<HRMIS._Model.WaitForApproval> Name
		{
			get { return _name; }
			set
			{
				_name = value;

				OnPropertyChanged("Name");
			}
		}

		/// <summary>
		/// Stays true until a connected first load has started and the buttons are wired; an
		/// offline appearance returns before clearing it, so the next appearance tries again.
		/// </summary>
		private bool boolcheck = true;

		/// <summary>
		/// Holds the entries whose row switch is on; Handle_Toggled is the only place that changes
		/// it.
		/// </summary>
		List<LeaveWorkflowDetail> toBeApprove = new List<LeaveWorkflowDetail>();

		public pSenaraiKelulusan()
		{
			InitializeComponent();




		}

		protected override void OnAppearing()
		{
			base.OnAppearing();

			// Returning false makes the timer fire once per appearance, and the work then runs on
			// the main thread.
			Xamarin.Forms.Device.StartTimer(TimeSpan.FromSeconds(1), () =>
			{
				Task.Factory.StartNew(() =>
					Xamarin.Forms.Device.BeginInvokeOnMainThread(() =>
					{

						if (boolcheck)
						{

							if (CrossConnectivity.Current.IsConnected)
							{
								UserDialogs.Instance.ShowLoading("Sila Tunggu", MaskType.Gradient);

								// The list request carries only the header and coid, with no data
								// part.
								LeaveWorkflowReq request = new LeaveWorkflowReq();

								request.header = new MessageHeader();
								request.header.requestId = DateTime.Now.ToString("yyyyMMdd_HHmmssfff");
								request.header.token = App.App_Token;
								request.coid = App.App_COID;



								LeaveAppServiceClient client = new LeaveAppServiceClient(App.CreateBinding(), App.GetEndpoint());


								client.ApprovedLeaveListCompleted += (sender2, e2) =>
								{
									Xamarin.Forms.Device.BeginInvokeOnMainThread(async () =>
									{
										if (App.CallFailed(this, e2.Error)) return;
										UserDialogs.Instance.HideLoading();

										// A null detail gives null != 0, which is true, so it is
										// judged by status here; only an empty array shows the
										// no-record alert.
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
										else
										{

											lvDetails.ItemsSource = e2.Result.detail;

											await DisplayAlert("HRMIS Mobile", "Tiada rekod.", "Ok");
										}

									});
								};
								client.ApprovedLeaveListAsync(request);
							}
							else
							{
								DisplayAlert("HRMIS Mobile", "Sambungan internet tidak boleh dicapai.", "Ok");
								return;

							}

							// Handlers are added inside the boolcheck branch, so later appearances
							// do not stack extra handlers that would send duplicate actions.
							btnAgree.Clicked += (sender, args) =>
							{

								Callservices("04");
							};

							btnDisagree.Clicked += (sender, args) =>
							{

								Callservices("05");
							};

							boolcheck = false;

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


		void Handle_Toggled(object sender, ToggledEventArgs e)
		{
			// ConfigurationItem holds the row's LeaveWorkflowDetail; the Contains checks keep
			// duplicates out and make removing an absent entry a no-op.
			var listSwitch = (ListSwitch)sender;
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



		public void OnItemSelected(object sender, SelectedItemChangedEventArgs args)
		{
			((ListView)sender).SelectedItem = null;
		}

		public void Callservices(string actNumber)
		{
			if (CrossConnectivity.Current.IsConnected)
			{

				// Exactly one selection is allowed: zero or two and more show an alert and send
				// nothing, so the loop below runs once.
				if (toBeApprove.Count == 0)
				{
					DisplayAlert("HRMIS Mobile", "Sila pilih sekurang-kurangnya satu permohonan.", "Ok");
					return;
				}
				if (toBeApprove.Count > 1)
				{
					DisplayAlert("HRMIS Mobile", "Kelulusan hanya dibenarkan pada satu permohonan sahaja.", "Ok");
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
					// LvAppStatus carries the decision code passed in; the id, owner, unique id
					// and type code come from the selected row.
					request.data.LvAppStatus = actNumber;
					request.data.TrxListId = itemA.TrxListId;
					request.data.TrxListRecOwner = itemA.TrxListRecOwner;
					request.data.TrxListUniqueAppId = itemA.TrxListUniqueAppId;
					request.data.LvTypeCd = itemA.LvTypeCd;



					LeaveAppServiceClient client = new LeaveAppServiceClient(App.CreateBinding(), App.GetEndpoint());

					client.ApprovedLeaveActionCompleted += (sender, e) =>
					{
						Xamarin.Forms.Device.BeginInvokeOnMainThread(async () =>
						{
							if (App.CallFailed(this, e.Error)) return;
							UserDialogs.Instance.HideLoading();

							if (e.Result.status == "1")
							{

								// The badge count is lowered only when the server reports status
								// "1".
								App.App_Pelulus_Badge = App.App_Pelulus_Badge - 1;

								// With a null accept button only OK is shown, and DisplayAlert
								// returns false for the cancel button, so tapping OK pops this
								// page.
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
					client.ApprovedLeaveActionAsync(request);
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

			// The row's unique application id, not a leaveAppNo, is stored as App.App_leaveAppNo
			// together with its type code before pSenaraiLampiran is pushed.
			App.App_leaveAppNo = cm.TrxListUniqueAppId;
			App.App_applvTypeCd = cm.LvTypeCd;

			Navigation.PushModalAsync(new pSenaraiLampiran());
		}
	}
}
