/*
 * Builds in code a tappable payment-option row: a radio-style ring and dot sit beside a credit
 * card template, and all of them bind to the row's binding context. Tapping the row runs a command
 * found on the nearest ancestor PaymentPageViewModel and passes it the row's own item. Colours
 * come from GetStaticResource, which checks page resources first and then application resources.
 */
using System.Collections.Generic;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using CalmeRia.ViewModel;
using CalmeRia.Views.Templates;
using System.Runtime.CompilerServices;

namespace CalmeRia.Views
{
    public partial class PaymentPage : ContentPage
    {
        private View CreatePaymentOptionView()
        {
            var grid = new Grid
            {
                Padding = new Thickness(8),
                BackgroundColor = (Color)GetStaticResource("WhiteColor"),
                ColumnSpacing = 8,
                RowSpacing = 0
            };

            var tapGesture = new TapGestureRecognizer();
            // The row's binding context is the option item, not the page view model, so the
            // command is looked up through the Commands indexer on the nearest ancestor whose
            // context is a PaymentPageViewModel.
            tapGesture.SetBinding(TapGestureRecognizer.CommandProperty,
                new Binding("Commands[PaymentOptionSelectedCommand]",
                    source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(PaymentPageViewModel))));
            // The "." path passes the item bound to this row, so the shared command can tell which
            // option was tapped.
            tapGesture.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
            grid.GestureRecognizers.Add(tapGesture);

            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            // Column 0 sizes to the ring and column 1 takes the remaining width for the card.
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

            var selectionRing = new Frame
            {
                Padding = new Thickness(0),
                BackgroundColor = (Color)GetStaticResource("MutedColorLight"),
                BorderColor = (Color)GetStaticResource("MutedColor"),
                CornerRadius = 8,
                HeightRequest = 16,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center,
                WidthRequest = 16
            };
            Grid.SetRow(selectionRing, 0);
            // Spanning both auto rows centres the ring vertically against the card.
            Grid.SetRowSpan(selectionRing, 2);
            Grid.SetColumn(selectionRing, 0);
            grid.Children.Add(selectionRing);

            var selectionDot = new Frame
            {
                Padding = new Thickness(0),
                BackgroundColor = (Color)GetStaticResource("MutedColor"),
                CornerRadius = 3,
                HeightRequest = 6,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center,
                WidthRequest = 6
            };
            // The dot shares the ring's cell and shows only while IsSelected is true, which draws
            // a filled radio button.
            selectionDot.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsSelected", BindingMode.TwoWay));
            Grid.SetRow(selectionDot, 0);
            Grid.SetRowSpan(selectionDot, 2);
            Grid.SetColumn(selectionDot, 0);
            grid.Children.Add(selectionDot);

            var creditCard = new WalletCreditCardTemplate();
            creditCard.SetBinding(WalletCreditCardTemplate.ExpiredProperty, new Binding("Expired"));
            Grid.SetColumn(creditCard, 1);
            Grid.SetRowSpan(creditCard, 2);
            grid.Children.Add(creditCard);

            return grid;
        }

        private object GetStaticResource(string key)
        {
            // Page resources are checked first, so a page-level key overrides an application-level
            // key with the same name.
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return value;
            if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value))
                return value;
            // A missing key fails here and reports its name.
            throw new KeyNotFoundException($"StaticResource not found for key {key}");
        }
    }
}
