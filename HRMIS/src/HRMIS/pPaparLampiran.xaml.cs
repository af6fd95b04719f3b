/*
 * Shows a modal page with the attachment name and image, read from App's static fields each time
 * it appears; Cancel pops the modal.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using HrmisGatewayModel.Dto;
using Plugin.DeviceInfo;
using Acr.UserDialogs;

namespace HRMIS
{
    public partial class pPaparLampiran : ContentPage
    {
        protected override void OnAppearing()
        {
            base.OnAppearing();

            attchmentName.Text = App.App_Namaappattachment;

            // Convert.FromBase64String throws FormatException when App_Attachment is not valid
            // Base64, and ArgumentNullException when it is null.
            byte[] imageAsBytes = Convert.FromBase64String(App.App_Attachment);
            // The factory returns a new MemoryStream on every call, as the loader disposes each.
            imgAttachment.Source = ImageSource.FromStream(() => { return new System.IO.MemoryStream(imageAsBytes, 0, imageAsBytes.Length); });

        }

        public pPaparLampiran()
        {
            InitializeComponent();

            btnCancel.Clicked += (sender, e) =>
            {
                Navigation.PopModalAsync();
            };
        }
    }
}
