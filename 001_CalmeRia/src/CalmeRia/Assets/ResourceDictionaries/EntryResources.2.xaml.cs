/*
 * Code-behind for a XAML resource dictionary, compiled at build time, whose entries come from its
 * paired markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalmeRia.Assets.ResourceDictionaries
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EntryResources : ResourceDictionary
    {
        public EntryResources()
        {
            // Loads the entries from the XAML; without this call the dictionary stays empty.
            InitializeComponent();
        }
    }
}
