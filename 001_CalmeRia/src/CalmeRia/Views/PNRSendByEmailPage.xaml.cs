using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalmeRia.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PNRSendByEmailPage : ContentPage
    {
        public PNRSendByEmailPage()
        {
            InitializeComponent();

            // Hides the Shell navigation bar; the XAML ActionBar template serves as the header
            // instead.
            Shell.SetNavBarIsVisible(this, false);
        }
    }
}
