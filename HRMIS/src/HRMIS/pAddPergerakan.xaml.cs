/*
 * Builds and submits a leave application whose type code is "PERGERAKAN" through
 * LeaveAppServiceClient. The constructor sets default times and calls GetDefault to prefill the
 * replacement officer from the server. It also subscribes to "AddPengganti" so a choice made in
 * pCarianPengganti overwrites that officer. The attach button takes a camera photo, resizes it,
 * saves a copy and stores it as a string in App.App_FullImagePath. Submit validates the form,
 * attaches that photo only if the string is set, and closes the page when the server reports
 * status "1". The docFile fields carry the photo's details from attach to submit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using System.Threading.Tasks;
using Plugin.Media.Abstractions;
using Plugin.Media;
using Plugin.DeviceInfo;
using System.IO;
using Plugin.Permissions.Abstractions;
using Plugin.Permissions;
using Plugin.Connectivity;
using HRMIS._Model;
using Acr.UserDialogs;

namespace HRMIS
{
    public partial class pAddPergerakan : ContentPage
	{
		private string photoPath = string.Empty;
		public string  docFileOriName ="";
			public string  docFileExt ="";
			public string docFileDesc="";
		protected override void OnAppearing()
		{
			base.OnAppearing();

			// Fires once after one second, because the callback returns false, and clears
			// boolcheck on the main thread.
			Device.StartTimer(TimeSpan.FromSeconds(1), () =>
			{
				Task.Factory.StartNew(() =>
				{
					Device.BeginInvokeOnMainThread(() =>
					{
						if (boolcheck == true)
						{
							boolcheck = false;
						}
					});
				});
				return false;
			});
		}

		public pAddPergerakan ()
		{
			InitializeComponent ();
			// Cleared so that submit only attaches a photo taken on this page.
			App.App_FullImagePath = null;

			// The handler reads App.App_AddPengganti, which pCarianPengganti sets before it sends
			// this message.
			MessagingCenter.Subscribe<pCarianPengganti>(this, "AddPengganti", (sender) => {
				                txtPenggantiname.Text = App.App_AddPengganti.personnelNo.Trim () + " " + App.App_AddPengganti.name.Trim ();
				                txtPengganticoid.Text = App.App_AddPengganti.coid.ToString ().Trim ();
			                }); 
			// Captured by the attach handler and used to name the photo file.
			string photoName = string.Empty;
			string photoType = "jpg";

			// Defaults: leave from 08:00, leave until 23:59, and return to work at 08:00.
			tmTimeMoveFrom.Time = new TimeSpan( 8, 0, 0);
			tmTimeMoveTo.Time = new TimeSpan(23, 59, 0);
			tmTimeBackWork.Time = new TimeSpan(8, 0, 0);

			GetDefault();

			btnAttach.Clicked += async (sender, e) => {
				try
				{
					// If permission is not granted, the request is made, and the rationale alert
					// is shown first when the platform asks for it. The status is then replaced by
					// the request's result.
					var status = await CrossPermissions.Current.CheckPermissionStatusAsync(Permission.Camera);
					if (status != PermissionStatus.Granted)
					{
						if (await CrossPermissions.Current.ShouldShowRequestPermissionRationaleAsync(Permission.Camera))
						{
							await DisplayAlert("Amaran", "Kamera Permission.", "OK");
						}

						var results = await CrossPermissions.Current.RequestPermissionsAsync(Permission.Camera);
						status = results[Permission.Camera];
					}

					if (status == PermissionStatus.Granted)
					{
						await CrossMedia.Current.Initialize();

						if (!CrossMedia.Current.IsCameraAvailable || !CrossMedia.Current.IsTakePhotoSupported)
						{
							await DisplayAlert("Amaran", "Tiada Kamera.", "OK");
							return;
						}

						// A 14-digit timestamp from year to second, so photos taken in the same
						// second share a name.
						photoName = DateTime.Now.ToString("yyyyMMddHHmmss");

						var file = await CrossMedia.Current.TakePhotoAsync(new StoreCameraMediaOptions
						{
							Directory = "HRMISMobilePhoto",
							Name = photoName + "." + photoType
						});

						// No file comes back, for example when the capture is cancelled, and the
						// form is left unchanged.
						if (file == null)
						{
							return;
						}

						// Keeps the text after the last '/'. If there is no '/', LastIndexOf gives
						// -1 and the whole path is kept.
						var fileNamePath = file.Path.Substring(file.Path.LastIndexOf('/') + 1);

						lblDokumenSokongan.Text = fileNamePath;
						// The description and the original name both get the timestamp without an
						// extension.
						docFileDesc = photoName;
						docFileOriName = photoName;
						docFileExt = photoType;

 
						byte[] photoBytes = ReadFully(file.GetStream());
						byte[] imageByteArray = DependencyService.Get<IimageResizer>().ResizeImage(photoBytes, 0, 0);
 
						// Every ".jpg" in the path becomes "c.jpg", so "…/name.jpg" is saved
						// beside the original as "…/namec.jpg".
						photoPath = file.Path.Replace(".jpg", "c.jpg");
						DependencyService.Get<IimageResizer>().saveImage(photoPath, imageByteArray);
						// This string is what submit tests to decide whether a document is
						// attached.
						App.App_FullImagePath = App.ByteArrayToString(imageByteArray);
 
					}
					else if (status != PermissionStatus.Unknown)
					{
						await DisplayAlert("Amaran", "Kamera tidak dapat akses.", "OK");
					}
				}
				catch (Exception ex)
				{
					await DisplayAlert("Amaran", "Kamera tidak bersedia. " + ex.Message, "OK");
				}
			};
			btnSemak.Clicked += (sender, e) =>
			{
				Navigation.PushModalAsync (new pCarianPengganti ());
			};
			btnSubmit.Clicked += async(sender, e) => {
				// Only the dates are compared; the times chosen go into the request below.
				if (dpDateMoveFrom.Date > dpDateMoveTo.Date) {
					DisplayAlert("HRMIS Mobile", "Pastikan Tarikh & Masa Hingga lebih besar dari Tarikh Dari.", "Ok");
				}
				else {
					// Checks run in this order: the replacement officer, then the purpose, then
					// connectivity. Only the first failure is reported.
					if (!string.IsNullOrEmpty(txtPengganticoid.Text)) {
						if (!string.IsNullOrEmpty(txtTujuan.Text)) {
							if (CrossConnectivity.Current.IsConnected) {
								UserDialogs.Instance.ShowLoading("Sila Tunggu", MaskType.Black);
								LeaveAppReq req = new LeaveAppReq();
								req.header = new HrmisGatewayModel.Dto.MessageHeader();
								// The request id is the current time down to milliseconds.
								req.header.requestId = DateTime.Now.ToString("yyyyMMdd_HHmmssfff");
								req.header.token = App.App_Token;
								req.coid = App.App_COID;
								req.data = new HrmisGatewayModel.Dto.LeaveAppDetail();
								// The picker's date plus the chosen time, e.g. the end date at
								// 23:59 by default.
								req.data.LvAppEndDt = dpDateMoveTo.Date + tmTimeMoveTo.Time;
								req.data.LvAppReasonDesc = txtTujuan.Text;
								// The return to work is the day after the end date at the time
								// chosen, e.g. an end date of the 3rd gives the 4th at 08:00.
								req.data.LvAppRetDt = dpDateMoveTo.Date.Date.AddDays(1) + tmTimeBackWork.Time;
								req.data.LvAppStDt = dpDateMoveFrom.Date + tmTimeMoveFrom.Time;
								req.data.LvAppTypeCd = "01";
								req.data.LvReplcmtOffID = txtPengganticoid.Text;
								req.data.LvTypeCd = "PERGERAKAN";
								if (!string.IsNullOrEmpty(App.App_FullImagePath)) {

									List<HrmisGatewayModel.Dto.LeaveAppDocDetail> items = new List<HrmisGatewayModel.Dto.LeaveAppDocDetail>();
									// At most one document is sent, built from the fields that the
									// attach handler set.
									items.Insert(0, new HrmisGatewayModel.Dto.LeaveAppDocDetail(docFileDesc, docFileExt, docFileOriName, App.App_FullImagePath));

									req.data.docs = items.ToArray();

								}

								req.setLeaveAppType = HrmisGatewayModel.Dto.SetLeaveAppType.LeaveApplication;

								LeaveAppServiceClient client = new LeaveAppServiceClient(App.CreateBinding(), App.GetEndpoint());
								// The handler is attached before the async call starts. Both
								// status branches hide the loading dialog.
								client.SetLeaveAppMovementCompleted += (object sender2, SetLeaveAppMovementCompletedEventArgs g) => {
									Device.BeginInvokeOnMainThread(async () => {
										if (App.CallFailed(this, g.Error)) return;
										if (g.Result.status == "1") {
											UserDialogs.Instance.HideLoading();
											// With a null accept button, DisplayAlert returns
											// false when "OK" is tapped, so the page is popped
											// after the success message.
											if (!await DisplayAlert("HRMIS Mobile", g.Result.statusMessage, null, "OK")) {
												await Navigation.PopModalAsync();
											}
										}
										else {
											UserDialogs.Instance.HideLoading();
											await DisplayAlert("HRMIS Mobile", g.Result.statusMessage, "Ok");
										}
									});
								};
								client.SetLeaveAppMovementAsync(req);
							}
							else {
								DisplayAlert("HRMIS Mobile", "Sambungan internet tidak boleh dicapai.", "Ok");
							}
						}
						else {
							DisplayAlert("HRMIS Mobile", "Sila masukkan Tujuan.", "Ok");
						}
					}
					else {
						DisplayAlert("HRMIS Mobile", "Sila pilih Pengganti.", "Ok");
					}
				}
			};
		}

		/// <summary>
		/// Prefills the replacement officer from the server's stored previous replacement. The
		/// fields change only when status is "1".
		/// </summary>
		async void GetDefault() {
			if (CrossConnectivity.Current.IsConnected) {
				LeaveAppDefaultReq req = new LeaveAppDefaultReq();
				req.header = new HrmisGatewayModel.Dto.MessageHeader();
				req.header.requestId = DateTime.Now.ToString("yyyyMMdd_HHmmssfff");
				req.header.token = App.App_Token;
				req.coid = App.App_COID;
				LeaveAppServiceClient client = new LeaveAppServiceClient(App.CreateBinding(), App.GetEndpoint());
				client.DefaultValueCompleted += (object sender, DefaultValueCompletedEventArgs e) => {
					Device.BeginInvokeOnMainThread(() => {
						if (App.CallFailed(this, e.Error)) return;
						if (e.Result.status == "1") {
							UserDialogs.Instance.HideLoading();
							// Shown as IC number then name, while the id field gets the value that
							// submit sends.
							txtPenggantiname.Text = e.Result.strPrevRepICNo.Trim() + " " + e.Result.strPrevRepName.Trim();
							txtPengganticoid.Text = e.Result.strPrevRepID.Trim();
						}
					});
				};
				client.DefaultValueAsync(req);
			}
			else {
				await DisplayAlert("HRMIS Mobile", "Sambungan internet tidak boleh dicapai.", "Ok");
			}
		}

		private bool boolcheck = true;


		 void OnTapBackPermohonanMenu(object sender, EventArgs e)
		{
				Navigation.PopModalAsync();
		}

		/// <summary>
		/// Copies the stream in 16 KB chunks until Read returns 0. The input stream is not disposed
		/// here.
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
