using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalmeRia.Views
{
    /// <summary>
    /// The More tab: a menu of links bound to MorePageViewModel's commands and visibility flags.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MorePage : ContentPage
    {
        public MorePage()
        {
            InitializeComponent();
        }
    }
}
