/*
 * Code-behind for a compiled XAML page that loads its layout, then sets the page title from a
 * resource string.
 */
using CalmeRia.Services;
using CalmeRia.ViewModel;
using CalmeRia.Views.Templates;
using CalmeRia.Services.Api;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Forms.Shapes;
using Xamarin.Essentials;
using Xamarin.Forms.Internals;

namespace CalmeRia.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RefundPage : ContentPage
    {
        public RefundPage()
        {
            InitializeComponent();
            // Set after InitializeComponent, so it replaces any title the XAML assigns.
            this.Title = PageResources.TicketRefundStepOnePageTitle;
        }
    }
}
