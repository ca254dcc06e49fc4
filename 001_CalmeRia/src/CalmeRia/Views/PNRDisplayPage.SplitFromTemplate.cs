/*
 * Builds the item template for an associated booking: a styled frame holding a label that reads
 * "Split From: " followed by the bound PNR code in bold. Font size and frame style are looked up
 * by key, first in the page's resources and then in the application's.
 */
using CalmeRia.CustomControl;
using CalmeRia.Domain.PNRDisplay.ViewModels;
using CalmeRia.Model;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.CommunityToolkit.UI.Views.Options;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalmeRia.Views
{
    public partial class PNRDisplayPage : ContentPage
    {
        private DataTemplate CreateAssociatedPNRTemplate()
        {
            // The factory runs once per rendered item, so each item gets its own spans and label,
            // and the binding resolves against that item's BindingContext.
            return new DataTemplate(() =>
            {
                var splitFromSpan = new Span
                {
                    FontSize = GetResource<double>("FontSizeTiny"),
                    Text = "Split From: "
                };

                var pnrCodeSpan = new Span
                {
                    FontAttributes = FontAttributes.Bold,
                    FontSize = GetResource<double>("FontSizeTiny")
                };
                pnrCodeSpan.SetBinding(Span.TextProperty, nameof(Booking.PNRCode));

                var formattedText = new FormattedString();
                formattedText.Spans.Add(splitFromSpan);
                formattedText.Spans.Add(pnrCodeSpan);

                var label = new Label
                {
                    FormattedText = formattedText
                };

                return new Frame
                {
                    Style = GetResource<Style>("AssociatedPNRButton"),
                    Content = label
                };
            });
        }

        /// <summary>
        /// A page resource wins over an application resource with the same key. A missing key
        /// yields default(T): 0 for a font size, null for the style. A stored value of another type
        /// throws InvalidCastException at the cast.
        /// </summary>
        private T GetResource<T>(string key)
        {
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return (T)value;

            if (Application.Current?.Resources != null && Application.Current.Resources.TryGetValue(key, out value))
                return (T)value;

            return default(T);
        }
    }
}
