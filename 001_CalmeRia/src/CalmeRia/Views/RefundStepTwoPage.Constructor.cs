/*
 * Creates the refund step two page and loads its XAML-defined layout.
 */
using CalmeRia.Model;
using CalmeRia.Services;
using Newtonsoft.Json;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalmeRia.Views
{
    public partial class RefundStepTwoPage : ContentPage
    {
        public RefundStepTwoPage()
        {
            // This must run before any code uses controls named in the XAML.
            this.InitializeComponent();
        }
    }
}
