/*
 * Code-behind for a XAML resource dictionary of button resources, compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;


namespace CalmeRia.Assets.ResourceDictionaries
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ButtonResources : ResourceDictionary

    {
        public ButtonResources()
        {
            // Loads the XAML-declared entries into this dictionary; without this call it stays
            // empty.
            this.InitializeComponent();
        }
    }
}
