/*
 * Builds in code the view tree shown for one transaction row on the transactions details page,
 * looking up styles, converters, colors and icon names by key. LoadTransactionTemplate stacks a
 * top divider, a tappable summary frame laid out on a three-by-three grid, a collapsible
 * line-items frame and a bottom divider. Bindings with no source read the row's own binding
 * context, while those with TransactionsDetailsPageContent as source reach page-level commands and
 * flags through that element's BindingContext. Tapping the row sends the row's item to the page's
 * TransactionClicked command, and tapping the description sends pnrId to an ancestor
 * PNRDisplayViewModel.
 */
using System;
using CalmeRia.ViewModel;

namespace CalmeRia.Views
{
    using CalmeRia.CustomControl;

    using Xamarin.Essentials;
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;

    public partial class TransactionsDetailsPage : ContentPage
    {

        /// <summary>
        /// Checks the page's own resources first, then the application's; if neither TryGetValue
        /// finds the key, the last indexer lookup on the application dictionary throws instead of
        /// returning null, so a misspelled key fails while the row is being built.
        /// </summary>
        private object GetResource(string key)
        {
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return value;
            return Application.Current.Resources.TryGetValue(key, out value) ? value : Application.Current.Resources[key];
        }

        /// <summary>
        /// Returns the root StackLayout typed as object; all the grid cells below are filled by
        /// position only, so moving a label means changing its SetRow and SetColumn calls together.
        /// </summary>
        private object LoadTransactionTemplate()
        {
            var content = new StackLayout { Spacing = 0d };

            var transactionTap = new TapGestureRecognizer();
            // The row's own context is the item, so the command is read from the page content's
            // BindingContext via its Commands indexer, while the "." path on the next line passes
            // the whole item as the parameter.
            transactionTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.Commands[TransactionClicked]", source: TransactionsDetailsPageContent));
            transactionTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
            content.GestureRecognizers.Add(transactionTap);

            var topDivider = new BoxView
            {
                HeightRequest = 1d,
                HorizontalOptions = LayoutOptions.Fill,
                StyleClass = new[] { "divider" }
            };
            content.Children.Add(topDivider);

            var transactionFrame = new Frame { Style = (Style)GetResource("SegmentBlockAlternate") };
            // While the item's alternateRow matches "True", the setter overrides the background
            // color from the frame's style, giving alternating rows a different shade.
            var alternateRowTrigger = new DataTrigger(typeof(Frame))
            {
                Binding = new Binding("alternateRow"),
                Value = "True"
            };
            alternateRowTrigger.Setters.Add(new Setter
            {
                Property = VisualElement.BackgroundColorProperty,
                Value = GetResource("SegmentBlockAlternateBackgroundColor")
            });
            transactionFrame.Triggers.Add(alternateRowTrigger);

            // The two star columns share equally whatever width the auto third column, sized to
            // the expand icon, leaves over; the three star rows split the height equally.
            var grid = new Grid { Padding = new Thickness(8d), RowSpacing = 0d };
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });

            // Paid on date and time
            var paidOnLabel = new Label { Style = (Style)GetResource("SubtitleBold") };
            Grid.SetRow(paidOnLabel, 0);
            Grid.SetColumn(paidOnLabel, 0);
            Grid.SetColumnSpan(paidOnLabel, 2);
            var paidOnText = new FormattedString();
            var dateSpan = new Span();
            // The same paidOnDate is bound twice through DateConverter with different parameters,
            // one for the date part and one for the time part, joined by the single-space span.
            dateSpan.SetBinding(Span.TextProperty, new Binding("paidOnDate", converter: (IValueConverter)GetResource("DateConverter"), converterParameter: "dd-MMM-yyyy"));
            paidOnText.Spans.Add(dateSpan);
            paidOnText.Spans.Add(new Span { Text = " " });
            var timeSpan = new Span();
            timeSpan.SetBinding(Span.TextProperty, new Binding("paidOnDate", converter: (IValueConverter)GetResource("DateConverter"), converterParameter: "HourMinute"));
            paidOnText.Spans.Add(timeSpan);
            paidOnLabel.FormattedText = paidOnText;
            grid.Children.Add(paidOnLabel);

            // Pending status
            var pendingLabel = new Label();
            Grid.SetRow(pendingLabel, 0);
            Grid.SetColumn(pendingLabel, 0);
            Grid.SetColumnSpan(pendingLabel, 2);
            // Placed in the same cell as the paid-on label; its visibility follows paid through
            // the boolInverter converter, so the two texts share row 0.
            pendingLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("paid", converter: (IValueConverter)GetResource("boolInverter")));
            pendingLabel.Style = (Style)GetResource("SubtitleBold");
            pendingLabel.Text = "Pending Transaction";
            grid.Children.Add(pendingLabel);

            // Agency and agent
            var agencyLabel = new Label();
            Grid.SetRow(agencyLabel, 1);
            Grid.SetColumn(agencyLabel, 0);
            agencyLabel.Style = (Style)GetResource("Text");
            agencyLabel.SetBinding(Label.TextProperty, new Binding("agencyName"));
            var agencyText = new FormattedString();
            var agencySpan = new Span();
            agencySpan.SetBinding(Span.TextProperty, new Binding("agencyName"));
            agencyText.Spans.Add(agencySpan);
            // The newline span puts the agent name on a second line inside the same label as the
            // agency name.
            agencyText.Spans.Add(new Span { Text = "\n" });
            var agentSpan = new Span();
            agentSpan.SetBinding(Span.TextProperty, new Binding("agentName"));
            agencyText.Spans.Add(agentSpan);
            agencyLabel.FormattedText = agencyText;
            grid.Children.Add(agencyLabel);

            // Payment method
            var paymentMethodLabel = new Label();
            Grid.SetRow(paymentMethodLabel, 0);
            Grid.SetColumn(paymentMethodLabel, 1);
            paymentMethodLabel.Style = (Style)GetResource("CurrencyTextSmall");
            paymentMethodLabel.SetBinding(Label.TextProperty, new Binding("paymentMethod"));
            grid.Children.Add(paymentMethodLabel);

            // Payment number
            var paymentNumberLabel = new Label
            {
                FontAttributes = FontAttributes.Bold,
                HorizontalTextAlignment = TextAlignment.End
            };
            // Sits under the payment method in column 1 and is right-aligned against the icon
            // column.
            Grid.SetRow(paymentNumberLabel, 1);
            Grid.SetColumn(paymentNumberLabel, 1);
            paymentNumberLabel.SetBinding(Label.TextProperty, new Binding("paymentNumber"));
            grid.Children.Add(paymentNumberLabel);

            // Description, opens the exchanged booking
            var descriptionLabel = new Label { FontAttributes = FontAttributes.Bold };
            Grid.SetRow(descriptionLabel, 2);
            Grid.SetColumn(descriptionLabel, 0);
            descriptionLabel.SetBinding(Label.TextProperty, new Binding("description"));
            descriptionLabel.TextColor = (Color)GetResource("PrimaryColor");
            descriptionLabel.TextDecorations = TextDecorations.Underline;
            descriptionLabel.VerticalOptions = LayoutOptions.Center;
            var descriptionTap = new TapGestureRecognizer();
            // FindAncestorBindingContext walks up the visual tree to the first ancestor whose
            // BindingContext is a PNRDisplayViewModel; if none is found the command stays unset
            // and the tap does nothing.
            descriptionTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("PopPageToExchangePNR", source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(PNRDisplayViewModel))));
            descriptionTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("pnrId"));
            descriptionLabel.GestureRecognizers.Add(descriptionTap);
            grid.Children.Add(descriptionLabel);

            // Amount
            var amountLabel = new Label();
            Grid.SetRow(amountLabel, 2);
            Grid.SetColumn(amountLabel, 1);
            amountLabel.Style = (Style)GetResource("CurrencyTextBold");
            // CurrencyLabelFormat receives the converted currency as the first argument and
            // transAmt after the Precision converter as the second, in the order the bindings are
            // added below.
            var amountBinding = new MultiBinding { StringFormat = (string)GetResource("CurrencyLabelFormat") };
            amountBinding.Bindings.Add(new Binding("currency", converter: (IValueConverter)GetResource("CurrencyCodeConverter")));
            amountBinding.Bindings.Add(new Binding("transAmt", converter: (IValueConverter)GetResource("Precision")));
            amountLabel.SetBinding(Label.TextProperty, amountBinding);
            // While the page's IsTour is true, this trigger replaces the multi-binding text with
            // the page's BaseFareDisplayCode, so a code of "X" shows "Amount: X"; the currency
            // text returns when IsTour turns false.
            var tourTrigger = new DataTrigger(typeof(Label))
            {
                Binding = new Binding("BindingContext.IsTour", source: TransactionsDetailsPageContent),
                Value = "True"
            };
            tourTrigger.Setters.Add(new Setter
            {
                Property = Label.TextProperty,
                Value = new Binding("BindingContext.BaseFareDisplayCode", stringFormat: "Amount: {0}", source: TransactionsDetailsPageContent)
            });
            amountLabel.Triggers.Add(tourTrigger);
            grid.Children.Add(amountLabel);

            // Expand / collapse icon
            var expandIcon = new ImageIcon();
            Grid.SetRow(expandIcon, 1);
            Grid.SetColumn(expandIcon, 2);
            expandIcon.HorizontalOptions = LayoutOptions.EndAndExpand;
            // The resource is cast to string, so this key must hold an icon name or path, not an
            // ImageSource.
            expandIcon.ImageSource = (string)GetResource("svgIconExpandFilledWhite");
            expandIcon.SetBinding(VisualElement.IsVisibleProperty, new Binding("ShowFareInfoAndChangeButton"));
            expandIcon.Style = (Style)GetResource("TextIconColored");
            // When the item's LineItemsOpen matches "true" the icon swaps to the collapse image,
            // staying in step with the line-items frame bound to the same property below.
            var lineItemsOpenTrigger = new DataTrigger(typeof(ImageIcon))
            {
                Binding = new Binding("LineItemsOpen"),
                Value = "true"
            };
            lineItemsOpenTrigger.Setters.Add(new Setter
            {
                Property = ImageIcon.ImageSourceProperty,
                Value = GetResource("svgIconCollapseWhite")
            });
            expandIcon.Triggers.Add(lineItemsOpenTrigger);
            grid.Children.Add(expandIcon);

            transactionFrame.Content = grid;
            content.Children.Add(transactionFrame);

            // Line items
            var lineItemsFrame = new Frame();
            // Visibility uses the same LineItemsOpen value as the icon trigger, so whatever
            // changes LineItemsOpen on the item shows the charges and flips the icon together.
            lineItemsFrame.SetBinding(VisualElement.IsVisibleProperty, new Binding("LineItemsOpen"));
            lineItemsFrame.Style = (Style)GetResource("SegmentBlock");
            var lineItemsLayout = new StackLayout();
            lineItemsLayout.SetBinding(BindableLayout.ItemsSourceProperty, new Binding("lineItems"));
            // Each line item gets its own view built by CreateChargeTemplate; an empty or null
            // lineItems list produces no children, leaving an empty frame when it is open.
            BindableLayout.SetItemTemplate(lineItemsLayout, CreateChargeTemplate());
            lineItemsFrame.Content = lineItemsLayout;
            content.Children.Add(lineItemsFrame);

            var bottomDivider = new BoxView
            {
                HeightRequest = 1d,
                HorizontalOptions = LayoutOptions.Fill,
                StyleClass = new[] { "divider" }
            };
            // The bottom divider mirrors the top one, so every row is framed by a line above and
            // below.
            content.Children.Add(bottomDivider);

            return content;
        }
    }
}
