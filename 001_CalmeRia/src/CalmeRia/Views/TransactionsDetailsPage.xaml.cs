/*
 * Sets up the transaction details page so its transaction list draws each item from a template and
 * its scroll view fills the space above the action bar.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using CalmeRia.Views.Templates;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;

namespace CalmeRia.Views {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TransactionsDetailsPage : ContentPage {

		public TransactionsDetailsPage () {
            // Must run first, since it assigns the named XAML elements used below.
            InitializeComponent();
            BindableLayout.SetItemTemplate(transactionsList, new DataTemplate(LoadTransactionTemplate));

            // For example, a parent 800 high with a 60-high action bar gives the scroll view 740.
            RelativeLayout.SetHeightConstraint(mainContentScrollView, Constraint.RelativeToParent(parentContainer => {
                return parentContainer.Height - actionBar.Height;
            }));
        }
	}
}
