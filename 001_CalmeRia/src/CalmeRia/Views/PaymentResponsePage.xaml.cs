using System;
using Xamarin.CommunityToolkit.ObjectModel;
using CalmeRia.ViewModel;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Xamarin.Forms.Xaml;

namespace CalmeRia.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PaymentResponsePage : ContentPage
    {
        public PaymentResponsePage()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Cancelling the navigation keeps phone-number links in the result message from opening
        /// the dialler; every other link still navigates normally.
        /// </summary>
        void HtmlLabel_Navigating(object sender, WebNavigatingEventArgs e)
        {
            // This is a substring match, so any URL containing "tel" in any letter case is
            // blocked.
            if (e.Url.Contains("tel", StringComparison.InvariantCultureIgnoreCase))
                e.Cancel = true;
        }
    }
}
