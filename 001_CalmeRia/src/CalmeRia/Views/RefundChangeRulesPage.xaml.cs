/*
 * Sets up a compiled XAML page that lists rules and sizes its scroll area around the action bar.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Essentials;
using CalmeRia.Views.Templates;

namespace CalmeRia.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RefundChangeRulesPage : ContentPage
    {
        public RefundChangeRulesPage()
        {
            InitializeComponent();
            // Must follow InitializeComponent, which creates rulesList; each bound item is then
            // built by CreateSegmentView.
            BindableLayout.SetItemTemplate(rulesList, new DataTemplate(CreateSegmentView));

            // Scroll height is the parent's height minus the action bar's, computed at layout
            // time.
            RelativeLayout.SetHeightConstraint(mainContentScrollView, Constraint.RelativeToParent(parentContainer => parentContainer.Height - actionBar.Height));
        }
    }
}
