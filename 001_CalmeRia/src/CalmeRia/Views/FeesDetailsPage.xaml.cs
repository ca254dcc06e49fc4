/*
 * Code-behind for a Xamarin.Forms page whose layout is XAML compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalmeRia.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FeesDetailsPage : ContentPage
    {
        public FeesDetailsPage()
        {
            // Builds the XAML-declared controls; this must run before the page's content exists.
            InitializeComponent();
        }
    }
}
