/*
 * Sets up a page whose layout is declared in XAML and compiled ahead of time; the constructor's
 * only work is to build that layout.
 */
using CalmeRia.ViewModel;
using CalmeRia.Services;
using Melmelor.CCGateway.API;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.Security.Cryptography;
using Newtonsoft.Json;
using System.Security;
using System.Web.Services;
using System.Web;
using Microsoft.AppCenter.Crashes;
using Newtonsoft.Json.Serialization;
using static CalmeRia.Helpers.PageResourceManager;
using Xamarin.Essentials;
using System.Net.NetworkInformation;

namespace CalmeRia.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PaymentInfoPage : ContentPage
    {

        public PaymentInfoPage()
        {
            // Builds the controls declared in the page's XAML. Named elements stay unset until
            // this call returns, so any setup that touches them must come after it.
            InitializeComponent();
        }
    }
}
