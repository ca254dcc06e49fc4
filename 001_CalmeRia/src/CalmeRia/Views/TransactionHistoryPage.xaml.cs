/*
 * Builds the transaction history page, binds it to a new view model and sizes the date filter tab
 * indicator to one fifth of the screen width.
 */
using CalmeRia.ViewModel;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalmeRia.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TransactionHistoryPage : ContentPage
    {
        public TransactionHistoryPage()
        {
            InitializeComponent();
            BindingContext = new TransactionHistoryViewModel();
            // Dividing pixels by density gives layout units, so 1080 pixels at density 3 gives 360
            // units and a 72-unit indicator.
            DateFilterTabs.TabIndicatorWidth = (DeviceDisplay.MainDisplayInfo.Width / DeviceDisplay.MainDisplayInfo.Density) / 5;
        }
    }
}
