/*
 * Builds the data templates for the passenger section's SSR items in code. One template shows a
 * bound title in a bold style, and the other joins the title and free text with a separator in a
 * single label. Both look up styling through FindStaticResource, which checks the view's own
 * resources before the application's and returns null when neither has the key.
 */
using System;
using System.Windows.Input;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using CalmeRia.Model;

namespace CalmeRia.Views.Templates
{
    public partial class PNRPagePassengerSectionTemplate : ContentView
    {

        private DataTemplate CreateTitleItemTemplate()
        {
            // The factory runs once for each rendered item, so every item gets its own label, and
            // the binding resolves against that item's binding context.
            return new DataTemplate(() =>
            {
                var titleLabel = new Label
                {
                    Style = (Style)FindStaticResource("TextSmallBold")
                };
                titleLabel.SetBinding(Label.TextProperty, "ItemTitle");

                return new ContentView { Content = titleLabel };
            });
        }

        private DataTemplate CreateTitleWithFreeTextItemTemplate()
        {
            return new DataTemplate(() =>
            {
                var titleSpan = new Span
                {
                    FontAttributes = FontAttributes.Bold,
                    FontSize = (double)FindStaticResource("FontSizeSmall")
                };
                titleSpan.SetBinding(Span.TextProperty, "ItemTitle");

                var separatorSpan = new Span { Text = " | " };

                var freeTextSpan = new Span
                {
                    FontSize = (double)FindStaticResource("FontSizeSmall")
                };
                freeTextSpan.SetBinding(Span.TextProperty, "FreeText");

                // The spans are added in this order, so an item titled "Meal" with free text
                // "Vegetarian" reads "Meal | Vegetarian".
                var formattedText = new FormattedString();
                formattedText.Spans.Add(titleSpan);
                formattedText.Spans.Add(separatorSpan);
                formattedText.Spans.Add(freeTextSpan);

                return new ContentView
                {
                    Content = new Label { FormattedText = formattedText }
                };
            });
        }

        private object FindStaticResource(string key)
        {
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return value;

            if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value))
                return value;

            return null;
        }
    }
}
