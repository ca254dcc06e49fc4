/*
 * Passenger section view that exposes a bindable tap command and, when constructed, fills its SSR
 * template selector and passenger list with item templates built in code.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalmeRia.Views.Templates
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PNRPagePassengerSectionTemplate : ContentView
    {
        public static BindableProperty TapCommandProperty =
        BindableProperty.Create(nameof(TapCommand), typeof(System.Windows.Input.ICommand), typeof(PNRPagePassengerSectionTemplate), null);

        public System.Windows.Input.ICommand TapCommand
        {
            get => (System.Windows.Input.ICommand)GetValue(TapCommandProperty);
            set => SetValue(TapCommandProperty, value);
        }

        public PNRPagePassengerSectionTemplate()
        {
            InitializeComponent();
            // This must run after InitializeComponent, which loads Resources; the cast throws if
            // the key is missing or holds another type.
            var ssrTemplateSelector = (CalmeRia.TemplateSelectors.SSRTemplateSelector)Resources["SSRTemplateSelector"];
            ssrTemplateSelector.SSRTemplate = CreateTitleItemTemplate();
            ssrTemplateSelector.SSRWithCommentTemplate = CreateTitleWithFreeTextItemTemplate();
            // The factory overload calls CreatePassengerItemView to build a new view for each
            // passenger item.
            BindableLayout.SetItemTemplate(StackPassengers, new DataTemplate(CreatePassengerItemView));
        }
    }
}
