using CalmeRia.Model;
using CalmeRia.ViewModel;
using CalmeRia.Views.Templates;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalmeRia.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ExchangeBookingPage : ContentPage
    { }
}
