/*
 * Code-behind for a resource dictionary; InitializeComponent, called from the constructor, loads
 * the entries its XAML declares.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalmeRia.Assets.ResourceDictionaries
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SvgStringResources : ResourceDictionary
    {
        public SvgStringResources()
        {
            InitializeComponent();
        }
    }
}
