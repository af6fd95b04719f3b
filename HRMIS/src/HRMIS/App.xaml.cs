/*
 * Keeps the app's shared state in static fields behind static properties: colour codes, per-user
 * values such as App_Name, App_Emel and App_Token, the leave figures, three int badge values, and
 * the leave application being entered. Every string getter turns null or empty into "", so callers
 * never receive null from them, while the three LeaveAppReplacementDetail properties return their
 * field unchanged. The class also supplies the WCF address and binding that callers pair to reach
 * the gateway service, a shared failure check for completion handlers, and a pair of hex
 * conversion helpers. The constructor picks colours for the platform and then makes Login the main
 * page.
 */
using System;
using System.ServiceModel;
using HrmisGatewayModel.Dto;

namespace HRMIS
{
    public partial class App : Xamarin.Forms.Application
    {
        /// <summary>
        /// Every field here is static, so one value is shared by all pages, and it lives only in
        /// memory for the life of the process, since nothing in this class saves or reloads it. In
        /// this file, colorTap, colorBg and textColor are written only by the constructor.
        /// </summary>
        private static string colorTap;
        private static string colorBg;
        private static string textColor;
        private static string appname;
        private static string appnopersonnel;
        private static string appjabatan;
        private static string appbahagian;
        private static string apprank;
        private static string appjawatan;
        private static string appgelaran;
        private static string apptarikhlahir;
        /// <summary>
        /// The int fields appumur, appcoid and the three badge fields start at 0, appumur by the
        /// language default and the others explicitly, so their properties read 0 until something
        /// assigns them.
        /// </summary>
        private static int appumur;
        private static string appnegarakelahiran;
        private static string appbandarkelahiran;
        private static string appsuratberanak;
        private static string appjantina;
        private static string appbangsa;
        private static string appagama;
        private static string appstatusperkahwinan;
        private static string appkumpulandarah;
        private static string apptelbimbit;
        private static string apptelbimbitrasmi;
        private static string apptelpejabat;
        private static string apptelext;
        private static string appemel;
        private static string apptoken;
        private static int appcoid = 0;
        private static string appbakicuti;
        private static string appnocutirehat;
        private static string appnocutirehattotal;
        private static string appnocutisakit;
        private static string appnocutisakittotal;
        private static string appnocutisambilan;
        private static string appnocutisambilantotal;
        private static int apppenggantibadge = 0;
        private static int apppenyokongbadge = 0;
        private static int apppelulusbadge = 0;
        private static string appleaveAppNo;
        private static string applvTypeCd;
        private static string attachedId;
        private static string dpDateApplication;
        private static string giliranflag;
        private static string pesakitflag;
        private static string dpDateFrom;
        private static string dpDateTo;
        private static string statecd;
        private static string citycd;
        private static string city;
        private static string strcitycd;
        private static string strAddress;
        private static string strLvAppPostcode;
        private static string appphoto;
        private static string appattachment;
        private static string Namaappattachment;
        private static string appimagepath;
        private static string appfullimagepath;
        /// <summary>
        /// These three start as null. Unlike the string fields, their properties pass null straight
        /// through, so a reader must check for it before using members.
        /// </summary>
        private static LeaveAppReplacementDetail appAddPengganti;
        private static LeaveAppReplacementDetail appAddPenyokong;
        private static LeaveAppReplacementDetail appAddPelulus;

        public static string ColorTapCode
        {
            // Every string getter follows this pattern. Null and "" both come back as "", so a
            // caller cannot tell an unset value from one set to "". The setter stores whatever it
            // is given, null included.
            get { return string.IsNullOrEmpty(colorTap) ? "" : colorTap; }
            set { App.colorTap = value; }
        }

        public static string ColorBgCode
        {
            get { return string.IsNullOrEmpty(colorBg) ? "" : colorBg; }
            set { App.colorBg = value; }
        }

        public static string TextColor
        {
            get { return string.IsNullOrEmpty(textColor) ? "" : textColor; }
            set { App.textColor = value; }
        }


        public static string App_Name
        {
            get { return string.IsNullOrEmpty(appname) ? "" : appname; }
            set { App.appname = value; }
        }

        public static string App_NoPersonnel
        {
            get { return string.IsNullOrEmpty(appnopersonnel) ? "" : appnopersonnel; }
            set { App.appnopersonnel = value; }
        }

        public static string App_Jabatan
        {
            get { return string.IsNullOrEmpty(appjabatan) ? "" : appjabatan; }
            set { App.appjabatan = value; }
        }

        public static string App_Bahagian
        {
            get { return string.IsNullOrEmpty(appbahagian) ? "" : appbahagian; }
            set { App.appbahagian = value; }
        }

        public static string App_Rank
        {
            get { return string.IsNullOrEmpty(apprank) ? "" : apprank; }
            set { App.apprank = value; }
        }

        public static string App_Jawatan
        {
            get { return string.IsNullOrEmpty(appjawatan) ? "" : appjawatan; }
            set { App.appjawatan = value; }
        }

        public static string App_Gelaran
        {
            get { return string.IsNullOrEmpty(appgelaran) ? "" : appgelaran; }
            set { App.appgelaran = value; }
        }

        public static string App_TarikhLahir
        {
            get { return string.IsNullOrEmpty(apptarikhlahir) ? "" : apptarikhlahir; }
            set { App.apptarikhlahir = value; }
        }

        public static int App_Umur
        {
            // Any int, for example 0 or -5, converts to a non-empty string, so this getter returns
            // appumur exactly as stored. The same holds for App_COID and the three badge getters.
            get { return String.IsNullOrEmpty(appumur.ToString()) ? 0 : appumur; }
            set { App.appumur = value; }
        }

        public static string App_NegeraKelahiran
        {
            get { return string.IsNullOrEmpty(appnegarakelahiran) ? "" : appnegarakelahiran; }
            set { App.appnegarakelahiran = value; }
        }

        public static string App_BandarKelahiran
        {
            get { return string.IsNullOrEmpty(appbandarkelahiran) ? "" : appbandarkelahiran; }
            set { App.appbandarkelahiran = value; }
        }

        public static string App_SuratBeranak
        {
            get { return string.IsNullOrEmpty(appsuratberanak) ? "" : appsuratberanak; }
            set { App.appsuratberanak = value; }
        }

        public static string App_Jantina
        {
            get { return string.IsNullOrEmpty(appjantina) ? "" : appjantina; }
            set { App.appjantina = value; }
        }

        public static string App_Bangsa
        {
            get { return string.IsNullOrEmpty(appbangsa) ? "" : appbangsa; }
            set { App.appbangsa = value; }
        }

        public static string App_Agama
        {
            get { return string.IsNullOrEmpty(appagama) ? "" : appagama; }
            set { App.appagama = value; }
        }

        public static string App_StatusPerkahwinan
        {
            get { return string.IsNullOrEmpty(appstatusperkahwinan) ? "" : appstatusperkahwinan; }
            set { App.appstatusperkahwinan = value; }
        }

        public static string App_KumpulanDarah
        {
            get { return string.IsNullOrEmpty(appkumpulandarah) ? "" : appkumpulandarah; }
            set { App.appkumpulandarah = value; }
        }

        public static string App_TelBimbit
        {
            get { return string.IsNullOrEmpty(apptelbimbit) ? "" : apptelbimbit; }
            set { App.apptelbimbit = value; }
        }

        public static string App_TelBimbitRasmi
        {
            get { return string.IsNullOrEmpty(apptelbimbitrasmi) ? "" : apptelbimbitrasmi; }
            set { App.apptelbimbitrasmi = value; }
        }

        public static string App_TelPejabat
        {
            get { return string.IsNullOrEmpty(apptelpejabat) ? "" : apptelpejabat; }
            set { App.apptelpejabat = value; }
        }

        public static string App_TelExt
        {
            get { return string.IsNullOrEmpty(apptelext) ? "" : apptelext; }
            set { App.apptelext = value; }
        }

        public static string App_Emel
        {
            get { return string.IsNullOrEmpty(appemel) ? "" : appemel; }
            set { App.appemel = value; }
        }

        public static string App_Token
        {
            get { return string.IsNullOrEmpty(apptoken) ? "" : apptoken; }
            set { App.apptoken = value; }
        }

        public static int App_COID
        {
            get { return String.IsNullOrEmpty(appcoid.ToString()) ? 0 : appcoid; }
            set { App.appcoid = value; }
        }

        public static string App_BakiCuti
        {
            get { return string.IsNullOrEmpty(appbakicuti) ? "" : appbakicuti; }
            set { App.appbakicuti = value; }
        }

        public static string App_NoCutiRehat
        {
            get { return string.IsNullOrEmpty(appnocutirehat) ? "" : appnocutirehat; }
            set { App.appnocutirehat = value; }
        }

        public static string App_NoCutiRehatTotal
        {
            get { return string.IsNullOrEmpty(appnocutirehattotal) ? "" : appnocutirehattotal; }
            set { App.appnocutirehattotal = value; }
        }

        public static string App_NoCutiSakit
        {
            get { return string.IsNullOrEmpty(appnocutisakit) ? "" : appnocutisakit; }
            set { App.appnocutisakit = value; }
        }

        public static string App_NoCutiSakitTotal
        {
            get { return string.IsNullOrEmpty(appnocutisakittotal) ? "" : appnocutisakittotal; }
            set { App.appnocutisakittotal = value; }
        }

        public static string App_NoCutiSambilan
        {
            get { return string.IsNullOrEmpty(appnocutisambilan) ? "" : appnocutisambilan; }
            set { App.appnocutisambilan = value; }
        }

        public static string App_NoCutiSambilanTotal
        {
            get { return string.IsNullOrEmpty(appnocutisambilantotal) ? "" : appnocutisambilantotal; }
            set { App.appnocutisambilantotal = value; }
        }

        public static int App_Pengganti_Badge
        {
            get { return String.IsNullOrEmpty(apppenggantibadge.ToString()) ? 0 : apppenggantibadge; }
            set { App.apppenggantibadge = value; }
        }

        public static int App_Penyokong_Badge
        {
            get { return String.IsNullOrEmpty(apppenyokongbadge.ToString()) ? 0 : apppenyokongbadge; }
            set { App.apppenyokongbadge = value; }
        }

        public static int App_Pelulus_Badge
        {
            get { return String.IsNullOrEmpty(apppelulusbadge.ToString()) ? 0 : apppelulusbadge; }
            set { App.apppelulusbadge = value; }
        }

        /// <summary>
        /// The fields from here to App_FullImagePath hold the leave application in progress. They
        /// keep their last values until overwritten, so a new application starts with whatever the
        /// previous one left behind, except the photo, which each form with an attachment clears.
        /// </summary>
        public static string App_leaveAppNo
        {
            get { return string.IsNullOrEmpty(appleaveAppNo) ? "" : appleaveAppNo; }
            set { App.appleaveAppNo = value; }
        }

        public static string App_applvTypeCd
        {
            get { return string.IsNullOrEmpty(applvTypeCd) ? "" : applvTypeCd; }
            set { App.applvTypeCd = value; }
        }

        public static string App_attachedId
        {
            get { return string.IsNullOrEmpty(attachedId) ? "" : attachedId; }
            set { App.attachedId = value; }
        }

        public static string App_dpDateApplication
        {
            get { return string.IsNullOrEmpty(dpDateApplication) ? "" : dpDateApplication; }
            set { App.dpDateApplication = value; }
        }

        public static string App_giliranflag
        {
            get { return string.IsNullOrEmpty(giliranflag) ? "" : giliranflag; }
            set { App.giliranflag = value; }
        }

        public static string App_pesakitflag
        {
            get { return string.IsNullOrEmpty(pesakitflag) ? "" : pesakitflag; }
            set { App.pesakitflag = value; }
        }

        public static string App_dpDateFrom
        {
            get { return string.IsNullOrEmpty(dpDateFrom) ? "" : dpDateFrom; }
            set { App.dpDateFrom = value; }
        }

        public static string App_dpDateTo
        {
            get { return string.IsNullOrEmpty(dpDateTo) ? "" : dpDateTo; }
            set { App.dpDateTo = value; }
        }

        public static string App_statecd
        {
            get { return string.IsNullOrEmpty(statecd) ? "" : statecd; }
            set { App.statecd = value; }
        }

        public static string App_citycd
        {
            get { return string.IsNullOrEmpty(citycd) ? "" : citycd; }
            set { App.citycd = value; }
        }

        public static string App_city
        {
            get { return string.IsNullOrEmpty(city) ? "" : city; }
            set { App.city = value; }
        }

        public static string App_strcitycd
        {
            get { return string.IsNullOrEmpty(strcitycd) ? "" : strcitycd; }
            set { App.strcitycd = value; }
        }

        public static string App_strAddress
        {
            get { return string.IsNullOrEmpty(strAddress) ? "" : strAddress; }
            set { App.strAddress = value; }
        }

        public static string App_strLvAppPostcode
        {
            get { return string.IsNullOrEmpty(strLvAppPostcode) ? "" : strLvAppPostcode; }
            set { App.strLvAppPostcode = value; }
        }

        public static string App_Photo
        {
            get { return string.IsNullOrEmpty(appphoto) ? "" : appphoto; }
            set { App.appphoto = value; }
        }

        public static string App_Attachment
        {
            get { return string.IsNullOrEmpty(appattachment) ? "" : appattachment; }
            set { App.appattachment = value; }
        }

        public static string App_Namaappattachment
        {
            get { return string.IsNullOrEmpty(Namaappattachment) ? "" : Namaappattachment; }
            set { App.Namaappattachment = value; }
        }

        public static string App_ImagePath
        {
            get { return string.IsNullOrEmpty(appimagepath) ? "" : appimagepath; }
            set { App.appimagepath = value; }
        }

        public static string App_FullImagePath
        {
            get { return string.IsNullOrEmpty(appfullimagepath) ? "" : appfullimagepath; }
            set { App.appfullimagepath = value; }
        }

        /// <summary>
        /// The getter hands back the stored reference, not a copy, and it is null until a page
        /// assigns one. App_AddPenyokong and App_AddPelulus behave the same way.
        /// </summary>
        public static LeaveAppReplacementDetail App_AddPengganti
        {
            get { return App.appAddPengganti; }
            set { App.appAddPengganti = value; }
        }

        public static LeaveAppReplacementDetail App_AddPenyokong
        {
            get { return App.appAddPenyokong; }
            set { App.appAddPenyokong = value; }
        }

        public static LeaveAppReplacementDetail App_AddPelulus
        {
            get { return App.appAddPelulus; }
            set { App.appAddPelulus = value; }
        }

        /// <summary>
        /// Returns a new EndpointAddress on every call. The https scheme is required by the
        /// Transport security in CreateBinding. The setting HRMIS_GATEWAY_URL, when set, replaces
        /// the fixed address.
        /// </summary>
        public static System.ServiceModel.EndpointAddress GetEndpoint()
        {
            // Environment.GetEnvironmentVariable returns null when the variable does not exist,
            // and only then does ?? fall back to the fixed address. A variable that is set but
            // empty is not null, so it is passed to EndpointAddress in place of the fixed one.
            return new System.ServiceModel.EndpointAddress(Environment.GetEnvironmentVariable("HRMIS_GATEWAY_URL") ?? "https://hrmismobile.example/HrmisGatewayLive/LeaveAppService.svc/soap");
        }

        public static System.ServiceModel.BasicHttpBinding CreateBinding()
        {
            // Transport mode secures the channel with TLS. BasicHttpBinding caps received messages
            // at 65536 bytes by default, and in its default buffered transfer mode MaxBufferSize
            // must equal MaxReceivedMessageSize, so both are raised together to int.MaxValue. Name
            // is only a label for the binding.
            var binding = new System.ServiceModel.BasicHttpBinding(System.ServiceModel.BasicHttpSecurityMode.Transport) { Name = "basicHttpBinding", MaxBufferSize = int.MaxValue, MaxReceivedMessageSize = int.MaxValue};

            // The TimeSpan arguments are hours, minutes and seconds, which makes five minutes.
            // That value is applied to the send, receive and open timeouts, while CloseTimeout
            // keeps the binding's default.
            var timeout = new System.TimeSpan(0, 5, 0);
            binding.SendTimeout = timeout;
            binding.ReceiveTimeout = timeout;
            binding.OpenTimeout = timeout;

            return binding;
        }

        /// <summary>
        /// For the pages' completion handlers: a call that failed (no reply, a fault, a time-out)
        /// carries an Error and no Result. The loading mask is hidden and the user told, as Login
        /// does; true means the handler stops there.
        /// </summary>
        public static bool CallFailed(Xamarin.Forms.Page page, Exception error)
        {
            // A null error is the success path. The method returns false without touching the UI,
            // and the handler carries on to read the Result.
            if (error == null)
                return false;
            // This hides the loading indicator shown through Acr.UserDialogs, so the alert that
            // follows is not left under a running indicator.
            Acr.UserDialogs.UserDialogs.Instance.HideLoading();
            // The same text is shown for every kind of failure, and the exception's own message is
            // never displayed. DisplayAlert returns a Task that is not awaited, so true comes back
            // at once while the alert is still open. A null page throws NullReferenceException
            // here.
            page.DisplayAlert("HRMIS Mobile", "HRMIS Mobile service menghadapi masalah(1). Sila cuba semula. ", "OK");
            return true;
        }

        public static string ByteArrayToString(byte[] ba)
        {
            // The capacity is two characters per byte. A null array throws at ba.Length, and an
            // empty array gives "". The x2 format writes lowercase with zero padding, so {0x0A,
            // 0xFF} becomes "0a" then "ff", giving "0aff".
            System.Text.StringBuilder hex = new System.Text.StringBuilder(ba.Length * 2);
            foreach (byte b in ba)
                hex.AppendFormat("{0:x2}", b);
            return hex.ToString();
        }

        public static byte[] StringToByteArray(String hex)
        {
            // The input is read two characters at a time and is expected to have even length.
            // "0aff" gives a 2-byte array: "0a" becomes 10 and "ff" becomes 255, the reverse of
            // ByteArrayToString. Base 16 accepts either case.
            int NumberChars = hex.Length;
            // For odd lengths the array is still NumberChars / 2 long. For length 5 that is 2, but
            // the loop still reaches i = 4, where Substring(4, 2) runs past the end and throws
            // ArgumentOutOfRangeException. A pair that is not hex makes Convert.ToByte throw
            // FormatException.
            byte[] bytes = new byte[NumberChars / 2];
            for (int i = 0; i < NumberChars; i += 2)
                bytes[i / 2] = Convert.ToByte(hex.Substring(i, 2), 16);
            return bytes;
        }

        public App()
        {
            // This loads the XAML half of this partial class and must run first, so that anything
            // defined there exists before the rest of the constructor runs.
            InitializeComponent();
           // The tap colour is set the same way on every platform, as six hex digits with no
           // leading '#'.
           ColorTapCode = "CCCCCC";
            // Only iOS and Android have cases here. On any other RuntimePlatform, TextColor and
            // ColorBgCode stay unset, so their getters return "".
            switch (Xamarin.Forms.Device.RuntimePlatform)
            {
                case Xamarin.Forms.Device.iOS:
                    TextColor = "000000";
                    ColorBgCode = "C2E9FC";
                    break;
                case Xamarin.Forms.Device.Android:
                    TextColor = "FFFFFF";
                    ColorBgCode = "C2DEFC";
                    break;
            }
            // Login is constructed only after all three colour codes are stored, so it sees them
            // already set during its construction. Assigning MainPage makes Login the first page
            // shown.
            MainPage = new Login();
        }

        /// <summary>
        /// None of the three lifecycle overrides does anything. When the app sleeps or resumes, the
        /// static values above are neither saved nor reset, so they remain only while the process
        /// stays alive.
        /// </summary>
        protected override void OnStart()
        {
            // Handle when your app starts
        }

        protected override void OnSleep()
        {
            // Handle when your app sleeps
        }

        protected override void OnResume()
        {
            // Handle when your app resumes
        }
    }
}
