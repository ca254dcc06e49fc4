/*
 * Code-behind for a compiled-XAML content view; its constructor builds the elements declared in
 * the markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalmeRia.Views.Templates  {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MyAccountMenuTemplate : global::Xamarin.Forms.ContentView {
        public MyAccountMenuTemplate () {
            // Named elements from the markup are null until this call runs.
            InitializeComponent ();
        }
    }
}
