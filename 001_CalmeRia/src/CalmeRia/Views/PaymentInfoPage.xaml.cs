/*
 * Chooses how the payment page's content area is drawn from the gateway on its view model. The
 * constructor sets the view model as the binding context, registers three control templates under
 * fixed resource keys, then calls SetContent, which picks one by key and assigns it to the content
 * view. The scroller's height is tied to the parent's height minus the action bar.
 */
using System;
using CalmeRia.ViewModel;
using CalmeRia.Views.Templates;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalmeRia.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PaymentInfoPage : ContentPage
    {
        /// <summary>
        /// Resource keys; only the last three are added here, so the card view is used only if the
        /// page's resources already hold this key.
        /// </summary>
        const string CARD_VIEW = "creditCardView";
        const string MOBILE_VIEW = "mobileNumberView";
        const string EMAIL_VIEW = "emailView";
        const string CASH_VIEW = "cashView";

        public PaymentInfoPage(PaymentInfoPageViewModel vm)
        {
            BindingContext = vm;
            InitializeComponent();
            // content exists only after InitializeComponent, so this must follow it.
            content.BindingContext = vm;
            Resources.Add(MOBILE_VIEW, CreateContactDetailsTemplate());
            Resources.Add(EMAIL_VIEW, new ControlTemplate(() => Templated(CreateEmailEntryTemplate())));
            Resources.Add(CASH_VIEW, new ControlTemplate(() => Templated(CreateCashPaymentTemplate())));
            // Must run after the Resources.Add calls, since SetContent finds templates only
            // through TryGetValue.
            SetContent(vm);
            RelativeLayout.SetHeightConstraint(ContentScroller, Constraint.RelativeToParent((parent) =>
            {
                // A parent 800 high with a 60-high action bar gives the scroller 740.
                return parent.Height - ActionBar.Height;
            }));
        }

        // Their root binds its context to itself, null inside a ControlTemplate: it takes the templated parent's.
        static object Templated(DataTemplate template)
        {
            var root = (BindableObject)template.CreateContent();
            root.SetBinding(BindingContextProperty, new Binding("BindingContext", source: RelativeBindingSource.TemplatedParent));
            return root;
        }

        void SetContent(PaymentInfoPageViewModel vm)
        {
            // Stays null if no key is found, which clears the content's template.
            ControlTemplate template = null;
            // Order sets precedence: an exact, case-sensitive gateway name wins first; a null
            // GatewayType makes both type checks false.
            if (vm.Gateway.GatewayInfo.GatewayName.Equals("PayCashOption")
                && Resources.TryGetValue(CASH_VIEW, out object cash))
                template = (ControlTemplate)cash;

            else if (vm.Gateway.GatewayType?.Equals("MA", StringComparison.InvariantCultureIgnoreCase) == true
                && Resources.TryGetValue(MOBILE_VIEW, out object mobile))
                template = (ControlTemplate)mobile;

            else if (vm.Gateway.GatewayType?.Equals("OTC", StringComparison.InvariantCultureIgnoreCase) == true
                && Resources.TryGetValue(EMAIL_VIEW, out object email))
                template = (ControlTemplate)email;

            else if (Resources.TryGetValue(CARD_VIEW, out object card))
                template = (ControlTemplate)card;

            content.ControlTemplate = template;
        }
    }
}
