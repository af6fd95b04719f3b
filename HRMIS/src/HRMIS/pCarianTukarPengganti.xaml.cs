/*
 * A modal search page that lists possible replacement staff for a leave application and returns
 * the one picked. The search button copies the text box into strSearch and reruns OnAppearing.
 * After a one-shot 500 ms timer, OnAppearing calls one of two service operations on a worker task:
 * the full replacement list when strSearch is empty, or a lookup by personnel number otherwise.
 * Replies are handled on the main thread and fill lvDetails. Picking a row stores it in
 * App.App_AddPengganti, sends "TukarPengganti" and closes the page.
 */
using System;
using Acr.UserDialogs;
using Plugin.Connectivity;
using System.ServiceModel;
using HrmisGatewayModel.Dto;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using HRMIS._Model;

namespace HRMIS
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class pCarianTukarPengganti : ContentPage
    {
        /// <summary>
        /// Empty or null means list everyone, and any other text is sent as the personnel number.
        /// The value is kept between appearances, so a later OnAppearing repeats the last search.
        /// </summary>
        public string strSearch = "";
        public ObservableCollection<Person> _name;
        /// <summary>
        /// The setter raises PropertyChanged for "Name" so XAML bindings to it refresh.
        /// </summary>
        public ObservableCollection<Person> Name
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


        public pCarianTukarPengganti()
        {
            InitializeComponent();

            btnCancel.Clicked += (sender, e) =>
            {
                Navigation.PopModalAsync();
            };

            btnCarian.Clicked += BtnCarian_Clicked;
        }

        void BtnCarian_Clicked(object sender, EventArgs e)
        {
            // Calling OnAppearing directly reuses the page-load path as the search, and each call
            // schedules a new timer and builds a new client.
            strSearch = txtCarian.Text;
            OnAppearing();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Returning false below makes the timer fire only once, 500 ms after the page shows or
            // a search starts.
            Xamarin.Forms.Device.StartTimer(TimeSpan.FromMilliseconds(500), () =>
            {
                Task.Factory.StartNew(() =>
                {
                    if (CrossConnectivity.Current.IsConnected)
                    {
                        LeaveAppReplacementReq req = new LeaveAppReplacementReq();

                        req.header = new MessageHeader();

                        // The request id is the local time to milliseconds; for 09:05:03.042 it
                        // ends in _090503042, so two requests in the same millisecond share an id.
                        req.header.requestId = DateTime.Now.ToString("yyyyMMdd_HHmmssfff");
                        req.header.token = App.App_Token;

                        req.coid = App.App_COID;

                        // A new client per run means the Completed handler attached below is the
                        // only one on it, so a reply is handled once.
                        LeaveAppServiceClient client = new LeaveAppServiceClient(App.CreateBinding(), App.GetEndpoint());
                        if (string.IsNullOrEmpty(strSearch))
                        {
                            client.GetLeaveAppReplacementCompleted += (sender, e) =>
                            {
                                Xamarin.Forms.Device.BeginInvokeOnMainThread(async () =>
                                {
                                    if (App.CallFailed(this, e.Error)) return;
                                    // As on the support list, a null detail array goes on to
                                    // the status check.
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
                                        // An empty array is still assigned so rows from a previous
                                        // search are cleared before the no-record alert.
                                        lvDetails.ItemsSource = e.Result.detail;
                                        await DisplayAlert("HRMIS Mobile", "Tiada rekod.", "Ok");
                                    }
                                });
                            };

                            client.GetLeaveAppReplacementAsync(req);
                        }
                        else
                        {

                            // Only this branch sets req.data; the full-list call is sent without
                            // setting it.
                            req.data = new LeaveAppReplacementDetail();

                            req.data.personnelNo = strSearch;

                            // Reply handling matches the full-list branch, except that the loading
                            // dialog is hidden on each path that reaches the result.
                            client.GetCO_ByNoPersonnelCompleted += (sender, e) =>
                            {
                            Xamarin.Forms.Device.BeginInvokeOnMainThread(async () =>
                            {
                                if (App.CallFailed(this, e.Error)) return;

                                if (e.Result.detail?.Length != 0)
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
                    else
                    {
                        // On the worker thread: the alert is shown from the main thread.
                        Xamarin.Forms.Device.BeginInvokeOnMainThread(() => this.DisplayAlert("HRMIS Mobile", "Sambungan internet tidak boleh dicapai.", "Ok"));
                    }
                });
                return false;
            });
        }
        void Handle_Clicked(object sender, EventArgs e)
        {
            // CommandParameter must hold a LeaveAppReplacementDetail or the cast throws. The value
            // is stored before the message is sent so a subscriber to "TukarPengganti" can read it
            // from App.
            App.App_AddPengganti = (HrmisGatewayModel.Dto.LeaveAppReplacementDetail)((Button)sender).CommandParameter;
            MessagingCenter.Send(this, "TukarPengganti");
            Navigation.PopModalAsync();
        }

        /// <summary>
        /// Clearing the selection keeps a tapped row from staying highlighted. The reset raises
        /// ItemSelected again with null, which only sets null once more.
        /// </summary>
        public void OnItemSelected(object sender, SelectedItemChangedEventArgs args)
        {
            ((ListView)sender).SelectedItem = null;
        }
    }
}
