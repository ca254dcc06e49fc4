/*
 * Code-behind for a reusable content view whose layout is defined in XAML and compiled.
 */
using CalmeRia.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalmeRia.Views.Templates
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FlightView : ContentView
    {
        public FlightView()
        {
            InitializeComponent();
        }
    }
}
