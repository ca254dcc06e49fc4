/*
 * Builds the password recovery page from its compiled XAML, bound to a new view model for each
 * page instance.
 */
using CalmeRia.CustomControl;
using CalmeRia.ViewModel;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Xamarin.Forms.Xaml;

namespace CalmeRia.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PasswordRecoveryPage : ContentPage
    {

        public PasswordRecoveryPage()
        {
            // Set before InitializeComponent, so XAML bindings resolve against this view model as
            // soon as they are created.
            BindingContext = new PasswordRecoveryPageViewModel();
            InitializeComponent();
        }

    }
}
