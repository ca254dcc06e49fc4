/*
 * Builds a data template for a frame labelled "View Current Reservation", taking its font size,
 * colour and style by key from the page's resources first, then the application's.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalmeRia.Views
{
    public partial class PNRDisplayPage : ContentPage
    {
        private DataTemplate CreateCurrentReservationTemplate()
        {
            // The factory runs once per created item, so each item gets its own Label and Frame,
            // with resources looked up at that time.
            return new DataTemplate(() =>
            {
                var label = new Label
                {
                    FontSize = (double)FindResource("FontSizeTiny"),
                    Text = "View Current Reservation"
                };

                return new Frame
                {
                    BackgroundColor = (Color)FindResource("AccentColor"),
                    Style = (Style)FindResource("AssociatedPNRButton"),
                    Content = label
                };
            });
        }

        private object FindResource(string key)
        {
            // Checking the page first lets a page-level entry override an application entry with
            // the same key.
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return value;
            return Application.Current.Resources.TryGetValue(key, out value) ? value : Application.Current.Resources[key];
        }
    }
}
