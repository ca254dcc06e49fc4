using CalmeRia.ViewModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalmeRia.Pages.PNRPage
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PNRCloseConfirmationPage : ContentPage
    {
    }
}
