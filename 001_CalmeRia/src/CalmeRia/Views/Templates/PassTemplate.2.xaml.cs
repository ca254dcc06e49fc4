/*
 * Code-behind for a Xamarin.Forms view whose layout is compiled from its XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalmeRia.Views.Templates
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PassTemplate : ContentView
    {
        public PassTemplate()
        {
            // Builds the controls declared in XAML; without it the view stays empty.
            this.InitializeComponent();
        }
    }
}
