/*
 * Builds one row of a fare breakdown as a five-column grid of small labels, with each label bound
 * to the row's binding context. The columns show passenger count and code, base fare, surcharges,
 * taxes and fees, and passenger fare. Styles and converters are found through GetResource, which
 * checks the view's own resources before the application's and throws if neither has the key. The
 * count and fare columns pass the "stack" element as their converter parameter, so those
 * converters receive it along with the passenger code.
 */
using Xamarin.Forms;

namespace CalmeRia.Views.Templates
{
    public partial class FlightSummarySegmentTemplate : ContentView
    {
        private object LoadSegmentRowTemplate()
        {
            // The element found here is used only as a converter parameter, so the count and fare
            // converters can read from it and not just from the bound item.
            var stack = this.FindByName("stack");

            var grid = new Grid
            {
                ColumnSpacing = 0d
            };
            // Five star columns split the width evenly: a 300-unit-wide row gives each column 60
            // units, and zero spacing leaves no gaps between them.
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

            var passengerCountSpan = new Span();
            // The count is not a property of the item but is derived from PassengerCode by the
            // converter.
            passengerCountSpan.SetBinding(Span.TextProperty, new Binding(
                "PassengerCode",
                converter: (IValueConverter)GetResource("PaxCountConverter"),
                converterParameter: stack));
            var passengerCodeSpan = new Span();
            passengerCodeSpan.SetBinding(Span.TextProperty, new Binding("PassengerCode"));
            var passengerCountLabel = new Label
            {
                HorizontalOptions = LayoutOptions.Start,
                Style = (Style)GetResource("TextSmallNeutral"),
                FormattedText = new FormattedString
                {
                    Spans = { passengerCountSpan, new Span { Text = "-" }, passengerCodeSpan }
                }
            };
            Grid.SetColumn(passengerCountLabel, 0);
            grid.Children.Add(passengerCountLabel);

            var baseFareSpan = new Span();
            baseFareSpan.SetBinding(Span.TextProperty, new Binding(
                "BaseFare",
                converter: (IValueConverter)GetResource("Precision")));
            var baseFareLabel = new Label
            {
                HorizontalOptions = LayoutOptions.Center,
                Style = (Style)GetResource("TextSmallNeutral"),
                FormattedText = new FormattedString { Spans = { baseFareSpan } }
            };
            Grid.SetColumn(baseFareLabel, 1);
            grid.Children.Add(baseFareLabel);

            var surchargesSpan = new Span();
            surchargesSpan.SetBinding(Span.TextProperty, new Binding(
                "TotalSurcharges",
                converter: (IValueConverter)GetResource("Precision")));
            var surchargesLabel = new Label
            {
                HorizontalOptions = LayoutOptions.Center,
                Style = (Style)GetResource("TextSmallNeutral"),
                FormattedText = new FormattedString { Spans = { surchargesSpan } }
            };
            Grid.SetColumn(surchargesLabel, 2);
            grid.Children.Add(surchargesLabel);

            var taxesAndFeesSpan = new Span();
            // The path "." binds the whole binding context, so the converter gets the entire item
            // and not a single property.
            taxesAndFeesSpan.SetBinding(Span.TextProperty, new Binding(
                ".",
                converter: (IValueConverter)GetResource("PaxTypeFareTaxesAndFeesConverter")));
            var taxesAndFeesLabel = new Label
            {
                HorizontalOptions = LayoutOptions.Center,
                Style = (Style)GetResource("TextSmallNeutral"),
                FormattedText = new FormattedString { Spans = { taxesAndFeesSpan } }
            };
            Grid.SetColumn(taxesAndFeesLabel, 3);
            grid.Children.Add(taxesAndFeesLabel);

            var passengerFareLabel = new Label
            {
                HorizontalOptions = LayoutOptions.End,
                Style = (Style)GetResource("TextSmallNeutral")
            };
            Grid.SetColumn(passengerFareLabel, 4);
            // Unlike the other columns, this binds Label.Text directly rather than a span.
            passengerFareLabel.SetBinding(Label.TextProperty, new Binding(
                "PassengerCode",
                converter: (IValueConverter)GetResource("PaxFareConverter"),
                converterParameter: stack));
            grid.Children.Add(passengerFareLabel);

            return grid;
        }

        private object GetResource(string key)
        {
            // The view's own resources are tried first, so a view-level entry shadows an
            // application entry with the same key.
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return value;
            // A key found in neither dictionary throws KeyNotFoundException naming the key.
            return (Application.Current.Resources.TryGetValue(key, out var found) ? found : throw new System.Collections.Generic.KeyNotFoundException(key));
        }
    }
}
