/*
 * Builds the row template for the page's list of refund coupons in code. Each row is a
 * three-column grid with the coupon number, a route line (origin, destination, departure date) and
 * the refund amount in dark red. Most values bind to the row's own item, but the currency comes
 * from the page's view model, found up the visual tree. Styles, font sizes and the converter are
 * looked up by key through FindStaticResource each time a row is built, so every key must resolve
 * by then.
 */
using System.Collections.Generic;
using CalmeRia.ViewModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalmeRia.Views;

public partial class RefundStepTwoPage : ContentPage
{
    private DataTemplate CreateCouponTemplate()
    {
        return new DataTemplate(() =>
        {
            // Star widths 1:2:1 give the route column half the row and each side column a quarter,
            // so 400 units become 100, 200 and 100.
            var grid = new Grid
            {
                Padding = new Thickness(8),
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) },
                    new ColumnDefinition { Width = new GridLength(2, GridUnitType.Star) },
                    new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) }
                }
            };

            var couponLabel = new Label
            {
                Style = (Style)FindStaticResource("TextSmallBold")
            };
            Grid.SetColumn(couponLabel, 0);
            couponLabel.SetBinding(Label.TextProperty, new Binding("CouponNumber"));
            grid.Children.Add(couponLabel);

            var routeText = new FormattedString();

            var originSpan = new Span
            {
                FontAttributes = FontAttributes.Bold,
                FontSize = (double)FindStaticResource("FontSizeSmall")
            };
            originSpan.SetBinding(Span.TextProperty, new Binding("OriginCityCode"));
            routeText.Spans.Add(originSpan);

            // This separator sets no FontSize, so it takes the label's default size rather than
            // FontSizeSmall.
            routeText.Spans.Add(new Span
            {
                FontAttributes = FontAttributes.Bold,
                Text = " - "
            });

            var destinationSpan = new Span
            {
                FontAttributes = FontAttributes.Bold,
                FontSize = (double)FindStaticResource("FontSizeSmall")
            };
            destinationSpan.SetBinding(Span.TextProperty, new Binding("DestinationCityCode"));
            routeText.Spans.Add(destinationSpan);

            routeText.Spans.Add(new Span
            {
                FontSize = (double)FindStaticResource("FontSizeSmall"),
                Text = " - "
            });

            var departureSpan = new Span
            {
                FontSize = (double)FindStaticResource("FontSizeSmall")
            };
            // The format keeps only the date part of DepartureDateTime and drops the time.
            departureSpan.SetBinding(Span.TextProperty, new Binding("DepartureDateTime", stringFormat: "{0:yyyy-MM-dd}"));
            routeText.Spans.Add(departureSpan);

            var routeLabel = new Label
            {
                FormattedText = routeText
            };
            Grid.SetColumn(routeLabel, 1);
            grid.Children.Add(routeLabel);

            var amountText = new FormattedString();

            var currencySpan = new Span
            {
                FontAttributes = FontAttributes.Bold,
                FontSize = (double)FindStaticResource("FontSizeSmall")
            };
            // The coupon items carry no currency, so this binding skips the item and reads
            // RefundCurrency from the nearest ancestor whose binding context is a
            // RefundStepTwoPageViewModel.
            currencySpan.SetBinding(Span.TextProperty, new Binding(
                "RefundCurrency",
                source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(RefundStepTwoPageViewModel))));
            amountText.Spans.Add(currencySpan);

            amountText.Spans.Add(new Span { Text = " " });

            var amountSpan = new Span
            {
                FontSize = (double)FindStaticResource("FontSizeSmall")
            };
            // The path must match the item's property name exactly, spelling included, or the span
            // stays empty.
            amountSpan.SetBinding(Span.TextProperty, new Binding(
                "RefundAmmount",
                converter: (IValueConverter)FindStaticResource("Precision")));
            amountText.Spans.Add(amountSpan);

            var amountLabel = new Label
            {
                HorizontalOptions = LayoutOptions.End,
                TextColor = Color.DarkRed,
                FormattedText = amountText
            };
            Grid.SetColumn(amountLabel, 2);
            grid.Children.Add(amountLabel);

            return grid;
        });
    }

    /// <summary>
    /// Page resources are checked before application resources, so a page key hides an application
    /// key with the same name. A missing key throws, and the callers' casts throw if the stored
    /// value has another type.
    /// </summary>
    private object FindStaticResource(string key)
    {
        if (Resources != null && Resources.TryGetValue(key, out var value))
            return value;

        if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value))
            return value;

        throw new KeyNotFoundException($"StaticResource not found for key {key}");
    }
}
