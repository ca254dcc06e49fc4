/*
 * Code-behind for a Xamarin.Forms page whose XAML markup is compiled at build time.
 */
using CalmeRia.CustomControl;
using CalmeRia.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalmeRia.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EnrollPage : ContentPage
    {
        public EnrollPage()
        {
            // Builds the controls declared in the paired XAML; named elements are null before
            // this.
            InitializeComponent();
        }
    }
}
