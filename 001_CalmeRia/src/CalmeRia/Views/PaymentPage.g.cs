namespace CalmeRia.Views {
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;
    using CalmeRia.ViewModel;

    public partial class PaymentPage : ContentPage {

        private sealed partial class PaymentOptionTemplate {
            // Searches the application resources with the dictionaries merged into them.
            private static object Resource(string key) =>
                Application.Current.Resources.TryGetValue(key, out var found) ? found : throw new System.Collections.Generic.KeyNotFoundException(key);

            internal object LoadDataTemplate() {
                var grid = new Grid {
                    Padding = new Thickness(6),
                    BackgroundColor = Color.White,
                    RowSpacing = 3
                };
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });

                var tap = new TapGestureRecognizer();
                tap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding(
                    "Commands[PaymentOptionSelectedCommand]",
                    source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(PaymentPageViewModel))));
                tap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
                grid.GestureRecognizers.Add(tap);

                var ring = new Frame {
                    Padding = new Thickness(0),
                    BackgroundColor = (Color)Resource("MutedColorLight"),
                    BorderColor = (Color)Resource("MutedColor"),
                    CornerRadius = 8,
                    HeightRequest = 16,
                    HorizontalOptions = LayoutOptions.Center,
                    VerticalOptions = LayoutOptions.Center,
                    WidthRequest = 16
                };
                Grid.SetRow(ring, 0);
                Grid.SetRowSpan(ring, 2);
                Grid.SetColumn(ring, 0);
                grid.Children.Add(ring);

                var dot = new Frame {
                    Padding = new Thickness(0),
                    BackgroundColor = (Color)Resource("MutedColor"),
                    CornerRadius = 3,
                    HeightRequest = 6,
                    HorizontalOptions = LayoutOptions.Center,
                    VerticalOptions = LayoutOptions.Center,
                    WidthRequest = 6
                };
                Grid.SetRow(dot, 0);
                Grid.SetRowSpan(dot, 2);
                Grid.SetColumn(dot, 0);
                dot.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsSelected", BindingMode.OneWay));
                grid.Children.Add(dot);

                var title = new Label {
                    Style = (Style)Resource("Text"),
                    Text = "Jazzcash Mobile"
                };
                Grid.SetColumn(title, 1);
                grid.Children.Add(title);

                var account = new Label {
                    Style = (Style)Resource("Text")
                };
                Grid.SetRow(account, 1);
                Grid.SetColumn(account, 1);
                var accountText = new FormattedString();
                accountText.Spans.Add(new Span { Text = "Mobile account number: " });
                var numberSpan = new Span();
                numberSpan.SetBinding(Span.TextProperty, new Binding("PaymentOption.CCNumber"));
                accountText.Spans.Add(numberSpan);
                account.FormattedText = accountText;
                grid.Children.Add(account);

                return grid;
            }
        }
    }
}
