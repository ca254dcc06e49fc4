/*
 * Binds the injected view model to the page, then sizes the scroll area to the parent's height
 * minus the action bar.
 */
using CalmeRia.ViewModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalmeRia.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CheckInVerificationPage : ContentPage
    {
        public CheckInVerificationPage(CheckInVerificationPageViewModel vm)
        {
            BindingContext = vm;
            InitializeComponent();
            // This must follow InitializeComponent, which creates scrollStack; the lambda runs at
            // layout time, so a parent 800 high with a 60-high bar gives 740.
            RelativeLayout.SetHeightConstraint(scrollStack, Constraint.RelativeToParent(p => p.Height - ActionBar.Height));
        }
    }
}
