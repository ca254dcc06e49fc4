using CalmeRia.Abstraction.Services;
using CalmeRia.Model;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalmeRia.Views
{
    [QueryProperty(nameof(PNRNumber), "pnr")]
    [QueryProperty(nameof(PNRLastName), "lastname")]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PNRDisplayPage : ContentPage
    {
        public PNRDisplayPage()
        {
            /// <summary>
            /// Constructor of the class.
            /// </summary>
            InitializeComponent();
        }

        private DataTemplate CreateAssociatedPNRTemplate()
        {
            return new DataTemplate(() =>
            {
                // Bold is set on the span rather than the label, so any spans added later keep
                // their own weight.
                var codeSpan = new Span { FontAttributes = FontAttributes.Bold };
                codeSpan.SetBinding(Span.TextProperty, nameof(Booking.PNRCode));

                var formattedText = new FormattedString();
                formattedText.Spans.Add(codeSpan);

                // The template delegate runs once per item, so each item gets its own frame and
                // label, and resources are looked up again each time.
                return new Frame
                {
                    Style = (Style)FindResource("AssociatedPNRButton"),
                    Content = new Label { FormattedText = formattedText }
                };
            });
        }

        private DataTemplate CreateCurrentReservationTemplate()
        {
            return new DataTemplate(() =>
            {
                var label = new Label
                {
                    FontSize = (double)FindResource("FontSizeTiny"),
                    Text = "View Current Reservation"
                };

                // The local background color takes precedence over any background the shared style
                // sets, which is what marks this button apart.
                return new Frame
                {
                    BackgroundColor = (Color)FindResource("AccentColor"),
                    Style = (Style)FindResource("AssociatedPNRButton"),
                    Content = label
                };
            });
        }

        /// <summary>
        /// Resolves a key from this page's resources first, so a page-level entry overrides the
        /// application-wide one of the same key. The application dictionary indexer throws when the
        /// key exists in neither place.
        /// </summary>
        private object FindResource(string key)
        {
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return value;
            return Application.Current.Resources[key];
        }
    }
}
