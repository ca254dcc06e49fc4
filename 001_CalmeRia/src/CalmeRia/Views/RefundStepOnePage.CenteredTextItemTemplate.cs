/*
 * Hides the Shell navigation bar for the refund page and builds a template of centred labels that
 * each show their bound item.
 */
using CalmeRia.ViewModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Essentials;

namespace CalmeRia.Views
{
    public partial class RefundPage : ContentPage
    {
        public RefundPage()
        {
            InitializeComponent();
            Shell.SetNavBarIsVisible(this, false);
            // The bar is hidden on the shell itself only when the main page is an AppShell.
            if (Application.Current.MainPage is AppShell)
                Shell.SetNavBarIsVisible(Application.Current.MainPage, false);
        }

        private DataTemplate CreateCenteredTextItemTemplate()
        {
            return new DataTemplate(() =>
            {
                var label = new Label
                {
                    HorizontalOptions = LayoutOptions.Center,
                    HorizontalTextAlignment = TextAlignment.Center,
                    VerticalOptions = LayoutOptions.Center
                };

                object style;
                // Page resources take precedence over application ones; without either the label
                // keeps its default style.
                if (Resources.TryGetValue("TextSmallBold", out style)
                    || (Application.Current != null && Application.Current.Resources.TryGetValue("TextSmallBold", out style)))
                    label.Style = (Style)style;

                // Binding to "." displays the whole item, not one of its properties.
                label.SetBinding(Label.TextProperty, ".");
                return label;
            });
        }
    }
}
