/*
 * Displays the user's profile details: the constructor copies values kept in static fields of App
 * into labels declared in the page's XAML, and a tap handler closes the page. The page expects to
 * be shown modally, because closing it pops the modal stack.
 */
using System;

using Xamarin.Forms;

namespace HRMIS
{
    public partial class Profiles : ContentPage
    {
        /// <summary>
        /// Shows the profile that Login stored in App. It is read once, when the page is built.
        /// </summary>
        public Profiles()
        {
            InitializeComponent();

            lblName.Text = App.App_Name;
            lblNoPersonnel.Text = App.App_NoPersonnel;
            lblGelaran.Text = App.App_Gelaran;
            lblJabatan.Text = App.App_Jabatan;
            lblBahagian.Text = App.App_Bahagian;
            lblJawatan.Text = App.App_Jawatan;
            lblTarikhLahir.Text = App.App_TarikhLahir;
            lblUmur.Text = App.App_Umur.ToString();
            lblNegeraKelahiran.Text = App.App_NegeraKelahiran;
            lblBandarKelahiran.Text = App.App_BandarKelahiran;
            lblSuratBeranak.Text = App.App_SuratBeranak;
            lblJantina.Text = App.App_Jantina;
            lblBangsa.Text = App.App_Bangsa;
            lblAgama.Text = App.App_Agama;
            lblStatusPerkahwinan.Text = App.App_StatusPerkahwinan;
            lblKumpulanDarah.Text = App.App_KumpulanDarah;
            lblTelBimbit.Text = App.App_TelBimbit;
            lblTelBimbitRasmi.Text = App.App_TelBimbitRasmi;
            lblTelPejabat.Text = App.App_TelPejabat;
            lblTelExt.Text = App.App_TelExt;
            lblEmel.Text = App.App_Emel;
            lblAlamat.Text = App.App_strAddress;
            lblPoskod.Text = App.App_strLvAppPostcode;
        }

        private void OnTapBackMainMenu(object sender, EventArgs e)
        {
            // The pop is started but not awaited, so the handler returns before the page is gone.
            Navigation.PopModalAsync();
        }
    }
}
