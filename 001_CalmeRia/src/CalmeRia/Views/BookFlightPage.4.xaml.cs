/*
 * Builds the booking page from its XAML, logs analytics when the page appears and when any of its
 * buttons is tapped, and supplies a code-built template for recent-search rows. The click handlers
 * here only log; taps on recent-search rows go through a bound command instead. The row template's
 * styles and icon come from FindResource, which searches page resources before application
 * resources.
 */
using CalmeRia.CustomControl;
using CalmeRia.Services;
using CalmeRia.Utilities;
using CalmeRia.Views.Templates;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalmeRia.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BookFlightPage : ContentPage, IQueryAttributable
    {

        public BookFlightPage()
        {
            InitializeComponent();
            // Set after InitializeComponent, so this title replaces any title the XAML may set.
            Title = Strings.Schedule;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            Analytics.Analytics.LogEvent(Analytics.AnalyticsKey.BOOKINGVIEWAPPEARED);
        }

        void BookButton_Clicked(System.Object sender, System.EventArgs e)
        {
            // All five button handlers log the same key, so the event can't tell which button was
            // tapped.
            Analytics.Analytics.LogEvent(Analytics.AnalyticsKey.BOOKINGVIEWBUTTONTAP);
        }

        void RecentSearch_Clicked(System.Object sender, System.EventArgs e)
        {
            Analytics.Analytics.LogEvent(Analytics.AnalyticsKey.BOOKINGVIEWBUTTONTAP);
        }


        void ManageBooking_Clicked(System.Object sender, System.EventArgs e)
        {
            Analytics.Analytics.LogEvent(Analytics.AnalyticsKey.BOOKINGVIEWBUTTONTAP);
        }

        void CheckIn_Clicked(System.Object sender, System.EventArgs e)
        {
            Analytics.Analytics.LogEvent(Analytics.AnalyticsKey.BOOKINGVIEWBUTTONTAP);
        }

        void Storybook_Clicked(System.Object sender, System.EventArgs e)
        {
            Analytics.Analytics.LogEvent(Analytics.AnalyticsKey.BOOKINGVIEWBUTTONTAP);
        }

        DataTemplate CreateRecentSearchItemTemplate()
        {
            // The factory runs once per row, so each row gets its own grid, gesture and views,
            // with the search item as the row's binding context.
            return new DataTemplate(() =>
            {
                var grid = new Grid
                {
                    Padding = new Thickness(0, 4),
                    ColumnDefinitions =
                    {
                        new ColumnDefinition { Width = GridLength.Star },
                        new ColumnDefinition { Width = GridLength.Auto }
                    }
                };

                var tapGesture = new TapGestureRecognizer();
                // The command is read from the page content's binding context rather than the
                // row's, because the row's context is the search item.
                tapGesture.SetBinding(TapGestureRecognizer.CommandProperty,
                    new Binding("BindingContext.Commands[RecentSearchCommand]", source: BookFlightPageContent));
                // The path "." passes the whole item to the command as its parameter.
                tapGesture.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
                grid.GestureRecognizers.Add(tapGesture);

                var label = new Label
                {
                    HorizontalOptions = LayoutOptions.Center,
                    Style = (Style)FindResource("TextSmall"),
                    VerticalOptions = LayoutOptions.Center
                };
                label.SetBinding(Label.TextProperty, "OriginDestinationLabel");
                // Column 0 is star-sized, so the label takes the free width while the icon in
                // column 1 keeps its natural size.
                Grid.SetColumn(label, 0);
                grid.Children.Add(label);

                var icon = new ImageIcon
                {
                    ImageSource = (string)FindResource("svgIconSearchWhite"),
                    Style = (Style)FindResource("TextIconBlack")
                };
                Grid.SetColumn(icon, 1);
                grid.Children.Add(icon);

                return grid;
            });
        }

        object FindResource(string key)
        {
            // Page resources win when both dictionaries hold the key.
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return value;
            // A key missing from both falls through to the application dictionary's indexer, which
            // throws instead of returning null.
            return Application.Current.Resources.TryGetValue(key, out value) ? value : Application.Current.Resources[key];
        }
    }
}
