/*
 * Code-behind for a Xamarin.Forms content view whose XAML layout is compiled at build time.
 */
namespace CalmeRia.Views.Templates {
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;
    
    
    [global::Xamarin.Forms.Xaml.XamlCompilationAttribute(global::Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
    public partial class FareDetailRowItem : global::Xamarin.Forms.ContentView {
        
        public FareDetailRowItem() {
            // Builds the child elements declared in the XAML; without this call the view renders
            // empty.
            this.InitializeComponent();
        }
    }
}
