/*
 * Builds in code the view for one flight segment on RefundChangeRulesPage. The view is a framed
 * vertical stack with a date header between two dividers, then a three-column route grid
 * (departure, flight details, arrival), then an exchange validity block, then a list of zone fee
 * groups. Nearly every label takes its text from a binding, so the result shows data only once a
 * BindingContext reaches it from whoever hosts the returned frame. Styles, colors, the date
 * converter and the icon source are all looked up through FindResource.
 */
using CalmeRia.CustomControl;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalmeRia.Views
{
    public partial class RefundChangeRulesPage : ContentPage
    {

        /// <summary>
        /// Looks in the page's own ResourceDictionary first, so a key defined there shadows an
        /// application-level entry with the same key.
        /// </summary>
        private object FindResource(string key)
        {
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return value;
            // When TryGetValue fails at application level, the indexer is tried with the same key,
            // so a key found in neither dictionary ends in an exception instead of a null.
            return Application.Current.Resources.TryGetValue(key, out value) ? value : Application.Current.Resources[key];
        }

        /// <summary>
        /// Returns the outer Frame typed as object, so callers must cast it. No BindingContext is
        /// set here; paths such as "Date" and "zoneFees" resolve against whatever context the frame
        /// inherits or is given.
        /// </summary>
        private object CreateSegmentView()
        {
            // Each (Style), (Color) and (string) cast in this method assumes the resource holds
            // that type, and a mismatch throws while the view is being built.
            var segmentFrame = new Frame
            {
                Style = (Style)FindResource("SegmentBlock")
            };
            var segmentLayout = new StackLayout();

            // Date header with dividers
            var headerLayout = new StackLayout
            {
                Margin = new Thickness(8, 8),
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Orientation = StackOrientation.Horizontal
            };
            // Only the height is set here, so how far the dividers stretch on either side of the
            // date comes from the segmentDivider style.
            var leftDivider = new BoxView
            {
                HeightRequest = 2,
                Style = (Style)FindResource("segmentDivider")
            };
            headerLayout.Children.Add(leftDivider);
            var dateLabel = new Label();
            // The converter receives the format string as its parameter, and how it applies that
            // string is up to the converter.
            dateLabel.SetBinding(Label.TextProperty, new Binding("Date",
                converter: (IValueConverter)FindResource("dateConverter"),
                converterParameter: "dd-MMM-yyyy"));
            dateLabel.Style = (Style)FindResource("segmentTitle");
            headerLayout.Children.Add(dateLabel);
            var rightDivider = new BoxView
            {
                HeightRequest = 2,
                Style = (Style)FindResource("segmentDivider")
            };
            headerLayout.Children.Add(rightDivider);
            segmentLayout.Children.Add(headerLayout);

            // Route grid
            var routeGrid = new Grid
            {
                Padding = new Thickness(8, 0),
                ColumnSpacing = 0,
                RowSpacing = 4
            };
            // Three star columns share the width equally, one third each. None of the children
            // calls Grid.SetRow, so all of them sit in row 0 and the other two auto rows stay
            // empty.
            routeGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            routeGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            routeGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            routeGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            routeGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            routeGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

            // Departure content hugs the left edge, while the arrival column at index 2 mirrors it
            // with End alignment.
            var departureLayout = new StackLayout { Spacing = 0 };
            Grid.SetColumn(departureLayout, 0);
            var departureCityLabel = new Label
            {
                VerticalOptions = LayoutOptions.End,
                HorizontalOptions = LayoutOptions.Start
            };
            departureCityLabel.SetBinding(Label.TextProperty, "DepartureCity");
            departureCityLabel.Style = (Style)FindResource("Text");
            departureLayout.Children.Add(departureCityLabel);
            var departureCodeLabel = new Label();
            departureCodeLabel.SetBinding(Label.TextProperty, "DepartureCityCode");
            departureCodeLabel.TextColor = (Color)FindResource("PrimaryColorLight");
            departureCodeLabel.Style = (Style)FindResource("Title");
            departureLayout.Children.Add(departureCodeLabel);
            routeGrid.Children.Add(departureLayout);

            // The middle column stacks the flight number and fare family, a divider with 16 units
            // of space above and below it, the fixed "Valid Until" caption and the expiration
            // value.
            var flightLayout = new StackLayout { VerticalOptions = LayoutOptions.Center };
            Grid.SetColumn(flightLayout, 1);
            var flightNumberLabel = new Label { HorizontalOptions = LayoutOptions.Center };
            flightNumberLabel.SetBinding(Label.TextProperty, "FlightNumber");
            flightNumberLabel.TextColor = (Color)FindResource("PrimaryColorLight");
            flightNumberLabel.Style = (Style)FindResource("Subtitle");
            flightLayout.Children.Add(flightNumberLabel);
            var fareFamilyLabel = new Label { HorizontalOptions = LayoutOptions.Center };
            fareFamilyLabel.SetBinding(Label.TextProperty, "FareFamily");
            fareFamilyLabel.Style = (Style)FindResource("Text");
            flightLayout.Children.Add(fareFamilyLabel);
            var flightDivider = new BoxView
            {
                Margin = new Thickness(0, 16),
                Style = (Style)FindResource("segmentDivider")
            };
            flightLayout.Children.Add(flightDivider);
            // Values set directly on an element take precedence over style setters, so this red
            // bold text survives the "Text" style applied on the next line.
            var validUntilLabel = new Label
            {
                HorizontalOptions = LayoutOptions.Center,
                Text = "Valid Until",
                TextColor = (Color)FindResource("InvalidColor"),
                FontAttributes = FontAttributes.Bold
            };
            validUntilLabel.Style = (Style)FindResource("Text");
            flightLayout.Children.Add(validUntilLabel);
            var expirationLabel = new Label { HorizontalOptions = LayoutOptions.Center };
            // This binding has no converter, so the bound value is shown through its default
            // string conversion.
            expirationLabel.SetBinding(Label.TextProperty, "ExpirationDate");
            expirationLabel.TextColor = (Color)FindResource("InvalidColor");
            expirationLabel.Style = (Style)FindResource("Text");
            flightLayout.Children.Add(expirationLabel);
            routeGrid.Children.Add(flightLayout);

            var arrivalLayout = new StackLayout { Spacing = 0 };
            Grid.SetColumn(arrivalLayout, 2);
            var arrivalCityLabel = new Label
            {
                HorizontalOptions = LayoutOptions.End,
                VerticalOptions = LayoutOptions.End
            };
            arrivalCityLabel.SetBinding(Label.TextProperty, "ArrivalCity");
            arrivalCityLabel.Style = (Style)FindResource("Text");
            arrivalLayout.Children.Add(arrivalCityLabel);
            var arrivalCodeLabel = new Label
            {
                HorizontalOptions = LayoutOptions.End,
                VerticalOptions = LayoutOptions.Center
            };
            arrivalCodeLabel.SetBinding(Label.TextProperty, "ArrivalCityCode");
            arrivalCodeLabel.TextColor = (Color)FindResource("PrimaryColorLight");
            arrivalCodeLabel.Style = (Style)FindResource("Title");
            arrivalLayout.Children.Add(arrivalCodeLabel);
            routeGrid.Children.Add(arrivalLayout);
            segmentLayout.Children.Add(routeGrid);

            // Exchange validity block
            var validityFrame = new Frame();
            // When ExchangeFromDatesVisible is false, the frame and everything inside it take no
            // space in the stack.
            validityFrame.SetBinding(VisualElement.IsVisibleProperty, "ExchangeFromDatesVisible");
            validityFrame.Style = (Style)FindResource("SegmentBlockAlternate");
            var validityGrid = new Grid
            {
                Margin = new Thickness(8, 0),
                Padding = new Thickness(8),
                RowSpacing = 0
            };
            // The Auto column is only as wide as the icon, and the star column gives the remaining
            // width to the two text lines.
            validityGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            validityGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            validityGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            validityGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

            var calendarIcon = new ImageIcon
            {
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.CenterAndExpand
            };
            Grid.SetRow(calendarIcon, 0);
            // Spanning both rows keeps the icon vertically centered against the label above it and
            // the date below it.
            Grid.SetRowSpan(calendarIcon, 2);
            Grid.SetColumn(calendarIcon, 0);
            calendarIcon.ImageSource = (string)FindResource("svgIconCalendarWhite");
            calendarIcon.Style = (Style)FindResource("TextIconColored");
            validityGrid.Children.Add(calendarIcon);

            var validityLabel = new Label
            {
                HorizontalTextAlignment = TextAlignment.Center,
                HorizontalOptions = LayoutOptions.Center
            };
            Grid.SetRow(validityLabel, 0);
            Grid.SetColumn(validityLabel, 1);
            validityLabel.SetBinding(Label.TextProperty, "ValidityLabel");
            validityLabel.TextColor = (Color)FindResource("PrimaryColor");
            validityLabel.Style = (Style)FindResource("Text");
            // This is set after the style, so it is a local value and overrides any vertical
            // alignment in "Text".
            validityLabel.VerticalOptions = LayoutOptions.End;
            validityGrid.Children.Add(validityLabel);

            var validityDateLabel = new Label
            {
                VerticalOptions = LayoutOptions.End,
                HorizontalOptions = LayoutOptions.Center,
                HorizontalTextAlignment = TextAlignment.Center
            };
            Grid.SetRow(validityDateLabel, 1);
            Grid.SetColumn(validityDateLabel, 1);
            validityDateLabel.TextColor = (Color)FindResource("PrimaryColor");
            validityDateLabel.FontAttributes = FontAttributes.Bold;
            validityDateLabel.SetBinding(Label.TextProperty, "ValidityDateLabel");
            validityDateLabel.Style = (Style)FindResource("Text");
            validityGrid.Children.Add(validityDateLabel);

            validityFrame.Content = validityGrid;
            segmentLayout.Children.Add(validityFrame);

            // Zone fees
            var zoneFeesLayout = new StackLayout { Margin = new Thickness(8, 0) };
            // Binding paths are case-sensitive, so the bound context must expose a property named
            // exactly "zoneFees".
            zoneFeesLayout.SetBinding(BindableLayout.ItemsSourceProperty, "zoneFees");
            // Each zone fee item gets its own view, built by CreateRuleGroupTemplate, with that item as
            // its BindingContext.
            BindableLayout.SetItemTemplate(zoneFeesLayout, CreateRuleGroupTemplate());
            segmentLayout.Children.Add(zoneFeesLayout);

            // The frame wraps the stack in this order: header, route grid, validity block and zone
            // fees.
            segmentFrame.Content = segmentLayout;
            return segmentFrame;
        }
    }
}
