/*
 * Constructs the page by loading the layout declared in its XAML markup.
 */
using CalmeRia.Services;
using CalmeRia.ViewModel;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalmeRia.Views
{
    public partial class PaymentPage : ContentPage
    {
        public PaymentPage()
        {
            // Without this call the page shows nothing.
            InitializeComponent ();
        }
    }
}
