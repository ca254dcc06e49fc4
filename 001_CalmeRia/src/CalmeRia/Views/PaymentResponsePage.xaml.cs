/*
 * Code-behind for a page whose content is built from compiled XAML, with a handler that can stop a
 * web view from following certain links.
 */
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
            // Builds the controls declared in the page's XAML.
            this.InitializeComponent();
        }

        /// <summary>
        /// Setting e.Cancel stops the web view from loading the requested URL.
        /// </summary>
        void HtmlLabel_Navigating(object sender, WebNavigatingEventArgs e)
        {
            // Only URLs using the "tel:" scheme, in any letter case, are
            // blocked.
            if (e.Url.StartsWith("tel:", StringComparison.OrdinalIgnoreCase))
                e.Cancel = true;
        }
    }
}
