/*
 * Code-behind for a reusable content view whose layout comes from compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalmeRia.Views.Templates
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HomePageButtons : ContentView
    {
        public HomePageButtons()
        {
            // Builds the XAML-declared child controls, so it must run before they are used.
            InitializeComponent();
        }
    }
}
