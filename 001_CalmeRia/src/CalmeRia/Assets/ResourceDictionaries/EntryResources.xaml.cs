/*
 * Code-behind for a compiled-XAML resource dictionary; construction loads its markup-defined
 * resources.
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
            // Without this call, none of the markup's resources are added.
            InitializeComponent();
        }
    }
}
