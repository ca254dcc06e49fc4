/*
 * Builds the data template for a single charge on the transactions details page. Each charge shows
 * a header row with its description and a formatted total, above a breakdown of base fare,
 * surcharges, taxes, fees and other amounts. Most bindings resolve against the charge item itself.
 * The tour trigger is the exception: it reads the binding context of the page's content. Styles,
 * converters and the format string are fetched through GetResource inside the factory, so those
 * keys must resolve each time an item is built.
 */
using CalmeRia.ViewModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalmeRia.Views
{
    public partial class TransactionsDetailsPage : ContentPage
    {
        private DataTemplate CreateChargeTemplate()
        {
            // The factory runs for every item, so each charge gets its own labels and trigger
            // instances.
            return new DataTemplate(() =>
            {
                var descriptionLabel = new Label { Style = (Style)GetResource("SubtitleBoldSmall") };
                descriptionLabel.SetBinding(Label.TextProperty, "description");

                var totalBinding = new MultiBinding
                {
                    StringFormat = (string)GetResource("CurrencyLabelFormat")
                };
                // The two bindings are added in this order, currency first and then total, and
                // that order decides which argument of CurrencyLabelFormat each one fills.
                totalBinding.Bindings.Add(new Binding("currency", converter: (IValueConverter)GetResource("CurrencyCodeConverter")));
                totalBinding.Bindings.Add(new Binding("total", converter: (IValueConverter)GetResource("Precision")));

                var totalLabel = new Label { Style = (Style)GetResource("CurrencyTextBoldSmall") };
                totalLabel.SetBinding(Label.TextProperty, totalBinding);
                totalLabel.Triggers.Add(CreateTourTrigger());

                var headerRow = new StackLayout
                {
                    Margin = new Thickness(8),
                    Orientation = StackOrientation.Horizontal
                };
                headerRow.Children.Add(descriptionLabel);
                headerRow.Children.Add(totalLabel);

                var baseFareLabel = CreateAmountLabel("baseFare");
                baseFareLabel.Triggers.Add(CreateTourTrigger());

                var breakdown = new StackLayout();
                // Visibility comes from NotEqualConverter applied to description with "Change Fee"
                // as the parameter.
                breakdown.SetBinding(VisualElement.IsVisibleProperty,
                    new Binding("description",
                        converter: (IValueConverter)GetResource("NotEqualConverter"),
                        converterParameter: "Change Fee"));
                breakdown.Children.Add(CreateBreakdownRow("Base Fare", baseFareLabel));
                breakdown.Children.Add(CreateBreakdownRow("Surcharges", CreateAmountLabel("surcharges")));
                breakdown.Children.Add(CreateBreakdownRow("Taxes", CreateAmountLabel("taxes")));
                breakdown.Children.Add(CreateBreakdownRow("Fees", CreateAmountLabel("fees")));
                breakdown.Children.Add(CreateBreakdownRow("Other", CreateAmountLabel("other")));

                var root = new StackLayout();
                root.Children.Add(headerRow);
                root.Children.Add(breakdown);
                return root;
            });
        }

        private DataTrigger CreateTourTrigger()
        {
            // The binding source is the page content rather than the item, because IsTour and
            // BaseFareDisplayCode are read from that element's binding context.
            var trigger = new DataTrigger(typeof(Label))
            {
                Binding = new Binding("BindingContext.IsTour", source: TransactionsDetailsPageContent),
                Value = "True"
            };
            // The setter's value is a binding, so while the trigger is active the label follows
            // BaseFareDisplayCode instead of its own amount binding.
            trigger.Setters.Add(new Setter
            {
                Property = Label.TextProperty,
                Value = new Binding("BindingContext.BaseFareDisplayCode", source: TransactionsDetailsPageContent)
            });
            return trigger;
        }

        private Label CreateAmountLabel(string path)
        {
            var label = new Label { Style = (Style)GetResource("CurrencyTextSmall") };
            // The path is relative to the charge item and has no converter, unlike the header
            // total.
            label.SetBinding(Label.TextProperty, path);
            return label;
        }

        /// <summary>
        /// The value label is passed in so callers can attach triggers before the row is built, as
        /// is done for base fare.
        /// </summary>
        private StackLayout CreateBreakdownRow(string caption, Label valueLabel)
        {
            var captionLabel = new Label
            {
                Style = (Style)GetResource("TextSmall"),
                Text = caption
            };

            var row = new StackLayout
            {
                Margin = new Thickness(8, 0),
                Orientation = StackOrientation.Horizontal
            };
            row.Children.Add(captionLabel);
            row.Children.Add(valueLabel);
            return row;
        }

    }
}
