/*
 * Builds three data templates for associated-booking buttons, each a Frame styled
 * AssociatedPNRButton around one label, and resolves styles, font size and colour through
 * GetStaticResource, which searches the page's own resources before the application's.
 */
using System;
using System.Net.Http;
using CalmeRia.Domain.PNRDisplay.ViewModels;
using CalmeRia.Domain.PNRDisplay.Views;
using CalmeRia.Model;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Device = Xamarin.Forms.Device;

namespace CalmeRia.Views
{
    public partial class PNRDisplayPage : ContentPage
    {
        /// <summary>
        /// Expression-bodied, so every read returns a new template; the (double) cast unboxes, so
        /// the resource must be stored as a double.
        /// </summary>
        private DataTemplate CurrentBookingTemplate => new DataTemplate(() => new Frame
        {
            Style = (Style)GetStaticResource("AssociatedPNRButton"),
            Content = new Label
            {
                FontSize = (double)GetStaticResource("FontSizeTiny"),
                Text = "View Current Booking"
            }
        });

        private DataTemplate ExchangedFromTemplate => new DataTemplate(() => new Frame
        {
            Style = (Style)GetStaticResource("AssociatedPNRButton"),
            Content = new Label
            {
                FontSize = (double)GetStaticResource("FontSizeTiny"),
                Text = "View Exchanged From",
                TextColor = (Color)GetStaticResource("MutedColor")
            }
        });

        private DataTemplate ExchangedBookingTemplate => new DataTemplate(() =>
        {
            // Text arrives through a single span instead of Text, and unlike the other templates
            // no font size or colour is set.
            var formattedText = new FormattedString();
            formattedText.Spans.Add(new Span { Text = "Exchanged Booking" });

            return new Frame
            {
                Style = (Style)GetStaticResource("AssociatedPNRButton"),
                Content = new Label
                {
                    FormattedText = formattedText
                }
            };
        });

        private object GetStaticResource(string key)
        {
            // Page entries win, so a page resource overrides an application resource with the same
            // key.
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return value;

            return Application.Current.Resources.TryGetValue(key, out value) ? value : Application.Current.Resources[key];
        }
    }
}
