/*
 * Code-behind for a XAML-compiled page that offers a command returning to the previous page in
 * Shell navigation.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalmeRia.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ChangePasswordPage : ContentPage
    {
        /// <summary>
        /// Created once per page instance; each execution pops the top page.
        /// </summary>
        public Command BackButtonCommand { get; } = new Command(() => Shell.Current.Navigation.PopAsync());

        public ChangePasswordPage()
        {
            InitializeComponent();
        }
    }
}
