/*
 * Builds the per-item view for the recent-search list: each item is a tappable frame holding a
 * label with its departure and arrival dates. A tap runs the page content's recent-search command
 * with the tapped item as its parameter. Sizes and style come from resources, looked up on the
 * page first and then on the application.
 */
using System;
using Xamarin.Forms;
using Newtonsoft.Json;
using Microsoft.AppCenter.Analytics;

using CalmeRia.Model;
using CalmeRia.CustomControl;
using FFImageLoading.Svg.Forms;

namespace CalmeRia.Views
{
    public partial class BookFlightPage : ContentPage, IQueryAttributable
    {
        private DataTemplate CreateRecentSearchTemplate()
        {
            // The factory runs once per realized item, so each item gets its own frame, gesture
            // and label.
            return new DataTemplate(CreateRecentSearchItem);
        }

        private object CreateRecentSearchItem()
        {
            // Unboxing a null to double throws, so the "svgSmall" resource must exist.
            var frame = new Frame
            {
                Padding = new Thickness(0, 4),
                BackgroundColor = Color.Transparent,
                HeightRequest = (double)FindStaticResource("svgSmall")
            };

            var tapGesture = new TapGestureRecognizer();
            // The source is the page content because the item's own context is the search record,
            // which has no commands.
            tapGesture.SetBinding(TapGestureRecognizer.CommandProperty,
                new Binding("BindingContext.Commands[RecentSearchCommand]", source: BookFlightPageContent));
            // "." passes the whole bound search record to the command.
            tapGesture.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
            frame.GestureRecognizers.Add(tapGesture);

            var label = new Label
            {
                HeightRequest = (double)FindStaticResource("svgSmall"),
                Style = (Style)FindStaticResource("TextSmall"),
                VerticalTextAlignment = TextAlignment.Center
            };

            var departureSpan = new Span();
            departureSpan.SetBinding(Span.TextProperty, new Binding("DepartureDate"));
            var arrivalSpan = new Span();
            arrivalSpan.SetBinding(Span.TextProperty, new Binding("ArrivalDate"));

            var formattedText = new FormattedString();
            formattedText.Spans.Add(departureSpan);
            formattedText.Spans.Add(arrivalSpan);
            label.FormattedText = formattedText;

            frame.Content = label;
            return frame;
        }

        private object FindStaticResource(string key)
        {
            // Page resources are checked first, so a page-level key shadows an application-level
            // one; null is returned if neither has it.
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return value;
            if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value))
                return value;
            return null;
        }
    }
}
