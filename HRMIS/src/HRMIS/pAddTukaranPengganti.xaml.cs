/*
 * Lets the user choose a new replacement officer for an existing leave application and sends the
 * change to the leave service. The constructor fills read-only fields from static App state.
 * btnSemak opens pCarianTukarPengganti, and a "TukarPengganti" message copies the chosen person
 * from App.App_AddPengganti into the name and coid boxes. Submit needs a coid, builds a
 * LeaveWorkflowReq and calls ReplacementOfficerUpdateAsync, and the reply is handled on the main
 * thread.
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
	public partial class pAddTukaranPengganti : ContentPage
	{
		protected override void OnAppearing()
		{
			base.OnAppearing();
			Device.StartTimer(TimeSpan.FromSeconds(1), () =>
			{
				Task.Factory.StartNew(() =>
				{
					Device.BeginInvokeOnMainThread(() =>
					{

					});
				});
				return false;
			});
		}

		public pAddTukaranPengganti()
		{
			InitializeComponent();

			// The handler reads App.App_AddPengganti, so the sender must set that field before
			// posting the message; the coid box it fills is what submit later parses.
			MessagingCenter.Subscribe<pCarianTukarPengganti>(this, "TukarPengganti", (sender) => {
				txtPenggantiname.Text = App.App_AddPengganti.personnelNo.Trim() + " " + App.App_AddPengganti.name.Trim();
				txtPengganticoid.Text = App.App_AddPengganti.coid.ToString().Trim();

			});

			// Only these four codes change the label; any other code leaves the text the control
			// already has.
			if (App.App_applvTypeCd == "L0101")
			{
				dpapplicationtype.Text = "Cuti Rehat";
			}
			if (App.App_applvTypeCd == "L0201")
			{
				dpapplicationtype.Text = "Cuti Sakit";
			}
			if (App.App_applvTypeCd == "L0406")
			{
				dpapplicationtype.Text = "Cuti Sambilan";
			}
			if(App.App_applvTypeCd == "PERGERAKAN")
			{
				dpapplicationtype.Text = "Pergerkan";
			}

			// DateTime.Parse uses the current culture and throws FormatException on an unreadable
			// string, so the three App date strings must be set before this page is built.
			dpDateApply.Date = DateTime.Parse(App.App_dpDateApplication);
			dpDateApply.IsEnabled = false;
			dpDateApply.BackgroundColor = Color.Red;

			dpDateFrom.Date = DateTime.Parse(App.App_dpDateFrom);
			dpDateFrom.IsEnabled = false;
			dpDateFrom.BackgroundColor = Color.Red;

			dpDateTo.Date = DateTime.Parse(App.App_dpDateTo);
			dpDateTo.IsEnabled = false;
			dpDateTo.BackgroundColor = Color.Red;

			btnSemak.Clicked += (sender1, f) =>
			{
				Navigation.PushModalAsync(new pCarianTukarPengganti());
			};

			btnSubmit.Clicked += (sender2, g) =>
			{
				if (String.IsNullOrEmpty(txtPengganticoid.Text))
				{
					DisplayAlert("HRMIS Mobile", "Sila pilih Pengganti baru.", "Ok");
					return;
				}
						bool check = false;
						if(!String.IsNullOrEmpty(txtPengganticoid.Text))
							{
								check = true;
							}
						if (check)
						{
							if (CrossConnectivity.Current.IsConnected)
							{
								UserDialogs.Instance.ShowLoading("Sila Tunggu", MaskType.Black);

								LeaveWorkflowReq LWReq = new LeaveWorkflowReq();

								LWReq.header = new HrmisGatewayModel.Dto.MessageHeader();
								LWReq.header.requestId = DateTime.Now.ToString("yyyyMMdd_HHmmssfff");
								LWReq.header.token = App.App_Token;

								LWReq.coid = App.App_COID;
								LWReq.data = new HrmisGatewayModel.Dto.LeaveWorkflowDetail();
								LWReq.data.LvTypeCd = App.App_applvTypeCd;
								// Int32.Parse throws if the box does not hold a whole number; the
								// message handler fills it from a numeric coid.
								LWReq.data.TrxListTargetCOID = Int32.Parse(txtPengganticoid.Text);
								LWReq.data.TrxListUniqueAppId = App.App_leaveAppNo;


								LeaveAppServiceClient ccSvc = new LeaveAppServiceClient(App.CreateBinding(), App.GetEndpoint());

								ccSvc.ReplacementOfficerUpdateCompleted += (sender, e) =>
								{
									Device.BeginInvokeOnMainThread(async () =>
									{
										// When App.CallFailed returns true, the rest of this
										// handler, including hiding the loading dialog, is
										// skipped.
										if (App.CallFailed(this, e.Error)) return;
										UserDialogs.Instance.HideLoading();
										if (e.Result.status == "1")
										{
											// With a null accept button only "OK" is shown, and
											// tapping it returns false, so a status of "1" closes
											// the page once the message is dismissed.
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

								ccSvc.ReplacementOfficerUpdateAsync(LWReq);
							}
							else
							{
								DisplayAlert("HRMIS Mobile", "Sambungan internet tidak boleh dicapai.", "Ok");
							}
						}
                
            };
		}

		private void OnTapBackSenaraiPermohonan(object sender, EventArgs e)
		{
			Navigation.PopModalAsync();
		}
	}
}
