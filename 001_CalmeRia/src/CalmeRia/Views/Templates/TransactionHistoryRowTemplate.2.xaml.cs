/*
 * Backs a reusable ContentView row whose layout is compiled from XAML at build time.
 */
using Xamarin.Essentials;
using Xamarin.Forms;
using CalmeRia.ViewModel;
using Xamarin.Forms.Xaml;
using CalmeRia.Converters;

namespace CalmeRia.Views.Templates
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TransactionHistoryRowTemplate : ContentView
    {
        public TransactionHistoryRowTemplate()
        {
            // Builds the XAML-declared child views, which do not exist before this call.
            InitializeComponent();
        }
    }
}
