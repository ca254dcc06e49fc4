using Xamarin.Forms;
using Xamarin.Forms.Xaml;
namespace CalmeRia.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TransactionHistoryPage : ContentPage
    {
    }
}
