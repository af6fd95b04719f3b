/*
 * A modal page that lists leave applications waiting for support and sends a support or
 * non-support decision for one of them. On first appearance a one-shot timer loads the list from
 * VerifiedLeaveList into lvDetails and wires the agree and disagree buttons, and boolcheck stops
 * later appearances from repeating this. Row switches add or remove their LeaveWorkflowDetail in
 * toBeApprove, and Callservices sends exactly one selected item to VerifiedLeaveAction with status
 * "02" or "03". An attachment button stores the row's application number and leave type in App and
 * opens pSenaraiLampiran.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.ServiceModel;
using System.Threading.Tasks;
using Xamarin.Forms.Xaml;
using Xamarin.Forms;
using HrmisGatewayModel;

using Acr.UserDialogs;
using HrmisGatewayModel.Dto;
using Plugin.Media;
using Plugin.Media.Abstractions;
using Plugin.Connectivity;

using HRMIS._Model;
using System.Runtime.CompilerServices;

namespace HRMIS
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class pSenaraiSokongan : ContentPage
    {

        /// <summary>
        /// Stays true until the load request has been sent while connected. After that it stops the
        /// page from loading again, and from attaching the button handlers a second time, when the
        /// page reappears, for instance after the attachment page closes.
        /// </summary>
        private bool boolcheck = true;
        /// <summary>
        /// Holds the rows whose switch is on, in toggle order; Callservices acts on this list and
        /// requires exactly one entry.
        /// </summary>
        private List<LeaveWorkflowDetail> toBeApprove = new List<LeaveWorkflowDetail>();
        /// <summary>
        /// The setter raises PropertyChanged for "Name" so bindings to it refresh.
        /// </summary>
        public ObservableCollection<WaitForSupport> _name;
        public ObservableCollection<WaitForSupport> Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
                OnPropertyChanged("Name");
            }
        }

        public pSenaraiSokongan()
        {
            InitializeComponent();
        }

        void OnTapBackMainMenu(object sender, EventArgs e)
        {
            Navigation.PopModalAsync();
        }
        protected override void OnAppearing()
        {
            base.OnAppearing();

            // The timer fires once, a second after appearing, because the callback returns false.
            // The worker task at once posts back to the main thread, so the check, the request and
            // the button wiring all run there.
            Xamarin.Forms.Device.StartTimer(TimeSpan.FromSeconds(1), () =>
            {
                Task.Factory.StartNew(() =>
                {
                    Device.BeginInvokeOnMainThread(() =>
                    {

                        if (boolcheck == true)
                        {
                            if (CrossConnectivity.Current.IsConnected)
                            {
                                UserDialogs.Instance.ShowLoading("Sila Tunggu", MaskType.Black);

                                LeaveWorkflowReq req = new LeaveWorkflowReq();

                                req.header = new MessageHeader();

                                req.header.requestId = DateTime.Now.ToString("yyyyMMdd_HHmmssfff");
                                req.header.token = App.App_Token;

                                req.coid = App.App_COID;

                                LeaveAppServiceClient client = new LeaveAppServiceClient(App.CreateBinding(), App.GetEndpoint());
                                client.VerifiedLeaveListCompleted += (sender, e) =>
                                {
                                    Xamarin.Forms.Device.BeginInvokeOnMainThread(async () =>
                                    {
                                        if (App.CallFailed(this, e.Error)) return;
                                        UserDialogs.Instance.HideLoading();

                                        // A reply whose detail is null goes on to the status
                                        // check, so its statusMessage is shown.
                                        if (e.Result.detail?.Length != 0)
                                        {
                                            if (e.Result.status == "1")
                                            {
                                                lvDetails.ItemsSource = e.Result.detail;
                                            }
                                            else
                                            {
                                                await DisplayAlert("HRMIS Mobile", e.Result.statusMessage, "Ok");
                                            }
                                        }
                                        else
                                        {
                                            // An empty array is still bound so the list shows no
                                            // rows alongside the no-record alert.
                                            lvDetails.ItemsSource = e.Result.detail;
                                            await DisplayAlert("HRMIS Mobile", "Tiada rekod.", "Ok");
                                        }
                                    });
                                };

                                client.VerifiedLeaveListAsync(req);
                            }
                            else
                            {
                                // Returning here leaves boolcheck true, so the next appearance
                                // tries the load again, and the buttons have not been wired yet.
                                this.DisplayAlert("HRMIS Mobile", "Sambungan internet tidak boleh dicapai.", "Ok");
                                return;
                            }

                            boolcheck = false;

                            // Handlers are attached once because boolcheck is cleared just above.
                            // Agree sends "02" and disagree sends "03" as LvAppStatus.
                            btnAgree.Clicked += (sender, e) =>
                            {
                                Callservices("02");
                            };


                            btnDisagree.Clicked += (sender, e) =>
                            {
                                Callservices("03");
                            };
                        }

                    });
                });
                return false;
            });

        }

        /// <summary>
        /// Clearing the selection stops rows staying highlighted; the null reset raises the event
        /// once more, which only sets null again.
        /// </summary>
        public void OnItemSelected(object sender, SelectedItemChangedEventArgs args)
        {
            ((ListView)sender).SelectedItem = null;
        }

        private void Handle_Toggled(object sender, Xamarin.Forms.ToggledEventArgs e)
        {
            ListSwitch _check = (ListSwitch)sender;
            // ConfigurationItem must hold this row's LeaveWorkflowDetail, and the switch state
            // then decides whether that object is in toBeApprove.
            HrmisGatewayModel.Dto.LeaveWorkflowDetail _leaveCheck = (HrmisGatewayModel.Dto.LeaveWorkflowDetail)_check.ConfigurationItem;

            if (_check.IsToggled)
            {
                // The Contains checks keep toBeApprove free of duplicates when a switch reports the
                // same state twice.
                if (!toBeApprove.Contains(_leaveCheck))
                {
                    toBeApprove.Add(_leaveCheck);
                }
            }
            else
            {
                if (toBeApprove.Contains(_leaveCheck))
                {
                    toBeApprove.Remove(_leaveCheck);
                }
            }
        }

        public void Callservices(string actNumber)
        {
            if (CrossConnectivity.Current.IsConnected)
            {
                // With zero or several rows switched on, the user is told and nothing is sent, so
                // the loop below runs for exactly one item.
                if (toBeApprove.Count == 0)
                {
                    DisplayAlert("HRMIS Mobile", "Sila pilih sekurang-kurangnya satu permohonan.", "Ok");
                    return;
                }

                if (toBeApprove.Count > 1)
                {
                    DisplayAlert("HRMIS Mobile", "Sokongan hanya dibenarkan pada satu permohonan sahaja.", "Ok");
                    return;
                }

                foreach (var item in toBeApprove)
                {
                    UserDialogs.Instance.ShowLoading("Sila Tunggu", MaskType.Black);

                    LeaveWorkflowReq req = new LeaveWorkflowReq();

                    req.header = new MessageHeader();

                    req.header.requestId = DateTime.Now.ToString("yyyyMMdd_HHmmssfff");
                    req.header.token = App.App_Token;

                    req.coid = App.App_COID;

                    // Only the new status and four fields copied from the selected row are sent.
                    req.data = new LeaveWorkflowDetail();

                    req.data.LvAppStatus = actNumber;
                    req.data.TrxListId = item.TrxListId;
                    req.data.TrxListRecOwner = item.TrxListRecOwner;
                    req.data.TrxListUniqueAppId = item.TrxListUniqueAppId;
                    req.data.LvTypeCd = item.LvTypeCd;

                    // A fresh client keeps one Completed handler per request.
                    LeaveAppServiceClient client = new LeaveAppServiceClient(App.CreateBinding(), App.GetEndpoint());
                    client.VerifiedLeaveActionCompleted += (sender, e) =>
                    {

                        Xamarin.Forms.Device.BeginInvokeOnMainThread(async () =>
                        {
                            if (App.CallFailed(this, e.Error)) return;
                            UserDialogs.Instance.HideLoading();

                            if (e.Result.status == "1")
                            {
                                // The badge count drops by one only when the service reports
                                // status "1".
                                App.App_Penyokong_Badge--;

                                // With accept null the alert shows only an OK cancel button, so it
                                // returns false when dismissed and the page then closes.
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

                    client.VerifiedLeaveActionAsync(req);
                }

            }
            else
            {
                this.DisplayAlert("HRMIS Mobile", "Sambungan internet tidak boleh dicapai.", "Ok");
            }
        }

        void Attachment_Clicked(object sender, EventArgs e)
        {
            // The cast needs CommandParameter to be a LeaveWorkflowDetail. Both App values are set
            // before the push, so they are in place before pSenaraiLampiran is created.
            var x = (HrmisGatewayModel.Dto.LeaveWorkflowDetail)((Button)sender).CommandParameter;

            App.App_leaveAppNo = x.TrxListUniqueAppId;

            App.App_applvTypeCd = x.LvTypeCd;

            Navigation.PushModalAsync(new pSenaraiLampiran());
        }
    }
}
