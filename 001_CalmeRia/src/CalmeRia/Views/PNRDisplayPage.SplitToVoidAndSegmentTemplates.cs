/*
 * Builds the page's Xamarin.Forms views in code: a styled frame showing "Split To: " plus the
 * bound PNR code in bold, an empty placeholder view, and a flight summary view. Resources come
 * from the page first, then from the application.
 */
using System;
using System.Collections.Generic;
using CalmeRia.Domain.PNRDisplay.ViewModels;
using CalmeRia.Domain.PNRDisplay.Views;
using CalmeRia.Model;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalmeRia.Views
{
    public partial class PNRDisplayPage : ContentPage
    {
        private object CreateAssociatedPnrTemplate()
        {
            var splitToSpan = new Span
            {
                FontSize = (double)FindStaticResource("FontSizeTiny"),
                Text = "Split To: "
            };

            var pnrCodeSpan = new Span
            {
                FontAttributes = FontAttributes.Bold,
                FontSize = (double)FindStaticResource("FontSizeTiny")
            };
            // The binding resolves PNRCode on the label's inherited binding context, so the frame
            // needs an item with that property as context.
            pnrCodeSpan.SetBinding(Span.TextProperty, new Binding(nameof(Booking.PNRCode)));

            var formattedText = new FormattedString();
            formattedText.Spans.Add(splitToSpan);
            formattedText.Spans.Add(pnrCodeSpan);

            var label = new Label
            {
                FormattedText = formattedText
            };

            return new Frame
            {
                Style = (Style)FindStaticResource("AssociatedPNRButton"),
                Content = label
            };
        }

        private object CreateEmptyTemplate()
        {
            return new ContentView();
        }

        private object CreateFlightSummaryTemplate()
        {
            return new PNRFlightSummary();
        }

        private object FindStaticResource(string key)
        {
            // A page-level key shadows an application-level key with the same name.
            if (Resources != null && Resources.TryGetValue(key, out var value))
            {
                return value;
            }

            if (Application.Current?.Resources != null && Application.Current.Resources.TryGetValue(key, out value))
            {
                return value;
            }

            throw new KeyNotFoundException($"StaticResource not found for key {key}");
        }
    }
}
