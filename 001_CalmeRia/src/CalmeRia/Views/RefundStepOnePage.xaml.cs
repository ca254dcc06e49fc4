/*
 * Page that binds its XAML-built controls to the supplied refund view model.
 */
using CalmeRia.ViewModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalmeRia.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RefundPage : ContentPage
    {
        public RefundPage(RefundStepOnePageViewModel vm)
        {
            // Set first so XAML bindings already have a source when they are created.
            BindingContext = vm;

            InitializeComponent();
        }
    }
}
