/*
 * Lists the supporting documents attached to the current leave application and opens one for
 * viewing. The first OnAppearing arms a one-shot 500 ms timer whose background task checks
 * connectivity. It then asks GetSuppDoc_ListAsync for the attachments of App.App_leaveAppNo under
 * App.App_applvTypeCd, binding the reply to lvDetails on the main thread. A row's button sends
 * that row's attachId to GetSuppDoc_ByDocIDAsync. On status "1" the returned attachPhoto is stored
 * in App.App_Attachment and pPaparLampiran is pushed.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Acr.UserDialogs;
using Plugin.Connectivity;
using System.ServiceModel;

namespace HRMIS
{	
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class pSenaraiLampiran: ContentPage
	{
		/// <summary>
		/// Gates the list request so it is scheduled once per page instance.
		/// </summary>
		bool boolcheck = true;

		protected override void OnAppearing()
		{
			base.OnAppearing();
			if (boolcheck == true)
			{
				Device.StartTimer(TimeSpan.FromMilliseconds(500), () =>
				{
					Task.Factory.StartNew(() =>
					{
						if (CrossConnectivity.Current.IsConnected)
						{
							UserDialogs.Instance.ShowLoading("Sila Tunggu", MaskType.Black);

							LeaveSuppDocReq LSDReq = new LeaveSuppDocReq();

							LSDReq.header = new HrmisGatewayModel.Dto.MessageHeader();
							LSDReq.header.requestId = DateTime.Now.ToString("yyyyMMdd_HHmmssfff");
							LSDReq.header.token = App.App_Token;

							LSDReq.coid = App.App_COID;
							LSDReq.lvTypeCd = App.App_applvTypeCd;
							LSDReq.TrxListUniqueAppId = App.App_leaveAppNo;

							LeaveAppServiceClient lvSvc = new LeaveAppServiceClient(App.CreateBinding(), App.GetEndpoint());

							lvSvc.GetSuppDoc_ListCompleted += (sender, e) =>
							{
								Device.BeginInvokeOnMainThread(() =>
								{
									if (App.CallFailed(this, e.Error)) return;
									// Null or empty detail both fall to the "Tiada rekod." branch;
									// status is only checked when rows came back.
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

							lvSvc.GetSuppDoc_ListAsync(LSDReq);
						}
						else
						{
							Device.BeginInvokeOnMainThread(() => DisplayAlert("HRMIS Mobile", "Sambungan internet tidak boleh dicapai.", "Ok"));
						}
					});
					return false;
				});
				// Cleared as soon as the request is scheduled, so later appearances, such as
				// coming back from pPaparLampiran, keep the current list instead of reloading it,
				// whatever the first call returned.
				boolcheck = false;
			}
		}

		public pSenaraiLampiran()
		{
			InitializeComponent();
			btnCancel.Clicked += (object sender, EventArgs e) =>
			{
				Navigation.PopModalAsync();
			};
		}

		private async void Buka_Clicked(object sender, EventArgs e)
		{
				// The row button's CommandParameter must be a LeaveSuppDocDetail or this cast
				// throws.
				HrmisGatewayModel.Dto.LeaveSuppDocDetail suppDoc = (HrmisGatewayModel.Dto.LeaveSuppDocDetail)((Button)sender).CommandParameter;
				// The id is kept as a string in App state, and that same string is what the
				// request below sends as attachId.
				App.App_attachedId = suppDoc.attachId.ToString();
				App.App_Namaappattachment = suppDoc.attachDesc;

				if (CrossConnectivity.Current.IsConnected)
				{
					UserDialogs.Instance.ShowLoading("Sila Tunggu", MaskType.Black);

					LeaveSuppDocReq LSDReq = new LeaveSuppDocReq();

					LSDReq.header = new HrmisGatewayModel.Dto.MessageHeader();
					LSDReq.header.requestId = DateTime.Now.ToString("yyyyMMdd_HHmmssfff");
					LSDReq.header.token = App.App_Token;

					LSDReq.coid = App.App_COID;
					LSDReq.lvTypeCd = App.App_applvTypeCd;
					// Only the type code and attachment id identify the document here; the
					// application number is not sent.
					LSDReq.attachId = App.App_attachedId;

					LeaveAppServiceClient lvAtt = new LeaveAppServiceClient(App.CreateBinding(), App.GetEndpoint());

					lvAtt.GetSuppDoc_ByDocIDCompleted += (sender2, e2) =>
					{
						Device.BeginInvokeOnMainThread(() =>
						{
							if (App.CallFailed(this, e2.Error)) return;
							if (e2.Result.status == "1")
							{
								UserDialogs.Instance.HideLoading();

								// The attachment reaches pPaparLampiran only through
								// App.App_Attachment, so it must be set before the page is pushed.
								App.App_Attachment = e2.Result.attachPhoto.ToString();

								Navigation.PushModalAsync(new pPaparLampiran());
							}
							else
							{
								UserDialogs.Instance.HideLoading();
								DisplayAlert("HRMIS Mobile", e2.Result.statusMessage, "Ok");
							}
						});
					};

					lvAtt.GetSuppDoc_ByDocIDAsync(LSDReq);
				}
				else
				{
					// Only the offline path awaits; the service result arrives through the
					// completed handler above.
					await DisplayAlert("HRMIS Mobile", "Sambungan internet tidak boleh dicapai.", "Ok");
				}
		}

		public void OnItemSelected (object sender, SelectedItemChangedEventArgs args)
		{
			((ListView)sender).SelectedItem = null;
		}
	}
}
