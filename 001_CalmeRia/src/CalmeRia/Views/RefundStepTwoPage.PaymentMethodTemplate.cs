/*
 * Builds one row of the refund payment-method list in code. The row is a grid showing the method
 * name with its short number, the maximum balance and the edited amount, plus an edit icon, an
 * amount entry and two transparent tap overlays. Resources are looked up first on the elements in
 * parentValues, then on the application. The page view model's IsEditingRefundPaymentMethod flag
 * decides which overlay and whether the entry are visible. Both fields must be set before
 * LoadDataTemplate is called, since the resource lookup reads parentValues and the start-edit tap
 * is wired to root's handler.
 */
using CalmeRia.CustomControl;
using CalmeRia.ViewModel;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace CalmeRia.Views
{
    public partial class RefundStepTwoPage
    {
        private sealed partial class RefundPaymentMethodRowTemplateLoader
        {
            /// <summary>
            /// Elements searched for resource keys in array order; only VisualElement entries with
            /// a non-null Resources dictionary are examined, and any other entries are skipped.
            /// </summary>
            internal object[] parentValues;
            /// <summary>
            /// Page whose RefundPaymentMethodTapped handler is attached to the start-edit tap for
            /// every row built.
            /// </summary>
            internal RefundStepTwoPage root;

            internal object LoadDataTemplate()
            {
                // Returns the first match for the key, so when two parents define the same key,
                // the one earlier in parentValues wins.
                object Resource(string key)
                {
                    foreach (object parent in parentValues)
                    {
                        if (parent is VisualElement element && element.Resources != null && element.Resources.TryGetValue(key, out object value))
                            return value;
                    }
                    // A key missing from every parent and from TryGetValue falls through to the
                    // application dictionary's indexer rather than yielding null.
                    return Application.Current.Resources.TryGetValue(key, out var found) ? found : Application.Current.Resources[key];
                }

                var grid = new Grid();
                var refundAmountEntry = new MainEntry();

                // Each row gets its own name scope, so every row can register the same name
                // "RefundAmountEntry" without clashing, and a lookup by that name within the row
                // finds this row's entry.
                var nameScope = new NameScope();
                NameScope.SetNameScope(grid, nameScope);
                ((INameScope)nameScope).RegisterName("RefundAmountEntry", refundAmountEntry);
                if (refundAmountEntry.StyleId == null)
                    refundAmountEntry.StyleId = "RefundAmountEntry";

                // Star columns share the width left after the auto column in the ratio 1.6:1:1.
                // For example, with 360 units remaining, they get 160, 100 and 100.
                grid.ColumnDefinitions = new ColumnDefinitionCollection
                {
                    new ColumnDefinition { Width = new GridLength(1.6d, GridUnitType.Star) },
                    new ColumnDefinition { Width = new GridLength(1d, GridUnitType.Star) },
                    new ColumnDefinition { Width = new GridLength(1d, GridUnitType.Star) },
                    new ColumnDefinition { Width = GridLength.Auto }
                };
                grid.RowDefinitions = new RowDefinitionCollection
                {
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Auto }
                };
                grid.RowSpacing = 0d;

                var paymentMethodLabel = new Label();
                Grid.SetRow(paymentMethodLabel, 0);
                Grid.SetColumn(paymentMethodLabel, 0);
                paymentMethodLabel.Margin = new Thickness(8d, 8d, 0d, 8d);
                paymentMethodLabel.Style = (Style)Resource("TextSmallBold");
                var paymentMethodSpan = new Span();
                paymentMethodSpan.SetBinding(Span.TextProperty, new Binding("PmtMethod"));
                var paymentMethodNumberSpan = new Span();
                // With PmtMethod "Card" and PmtMethodNumShort "1234", the label reads "Card
                // (1234)", because the literal space span sits between the two bound spans.
                paymentMethodNumberSpan.SetBinding(Span.TextProperty, new Binding("PmtMethodNumShort", stringFormat: "({0})"));
                paymentMethodLabel.FormattedText = new FormattedString
                {
                    Spans = { paymentMethodSpan, new Span { Text = " " }, paymentMethodNumberSpan }
                };
                grid.Children.Add(paymentMethodLabel);

                var maxBalanceLabel = new Label();
                Grid.SetRow(maxBalanceLabel, 0);
                Grid.SetColumn(maxBalanceLabel, 1);
                maxBalanceLabel.Margin = new Thickness(0d, 8d, 0d, 8d);
                maxBalanceLabel.Style = (Style)Resource("TextSmallBold");
                var maxBalanceCurrencySpan = new Span();
                // Currency and balance are each passed through their own converter resource, then
                // joined by a fixed space span.
                maxBalanceCurrencySpan.SetBinding(Span.TextProperty, new Binding("Currency", converter: (IValueConverter)Resource("CurrencyConverter")));
                var maxBalanceSpan = new Span();
                maxBalanceSpan.SetBinding(Span.TextProperty, new Binding("MaxBalance", converter: (IValueConverter)Resource("Precision")));
                maxBalanceLabel.FormattedText = new FormattedString
                {
                    Spans = { maxBalanceCurrencySpan, new Span { Text = " " }, maxBalanceSpan }
                };
                grid.Children.Add(maxBalanceLabel);

                var amountLabel = new Label();
                Grid.SetRow(amountLabel, 0);
                Grid.SetColumn(amountLabel, 2);
                amountLabel.Margin = new Thickness(0d, 8d, 0d, 8d);
                amountLabel.HorizontalOptions = LayoutOptions.End;
                amountLabel.Style = (Style)Resource("TextSmallBold");
                var amountCurrencySpan = new Span();
                amountCurrencySpan.SetBinding(Span.TextProperty, new Binding("Currency", converter: (IValueConverter)Resource("CurrencyConverter")));
                var amountSpan = new Span();
                // This label and the entry at column 2 both bind AmountWithFeeEdited, so the value
                // typed while editing is what this label shows afterwards.
                amountSpan.SetBinding(Span.TextProperty, new Binding("AmountWithFeeEdited", converter: (IValueConverter)Resource("Precision")));
                amountLabel.FormattedText = new FormattedString
                {
                    Spans = { amountCurrencySpan, new Span { Text = " " }, amountSpan }
                };
                grid.Children.Add(amountLabel);

                var editIcon = new ImageIcon();
                Grid.SetRow(editIcon, 0);
                Grid.SetColumn(editIcon, 3);
                editIcon.Margin = new Thickness(0d, 8d, 8d, 8d);
                editIcon.ImageSource = (string)Resource("svgIconEditFilledWhite");
                editIcon.Style = (Style)Resource("TextIconTinyColored");
                grid.Children.Add(editIcon);

                // This overlay covers both rows and all four columns. It is added before the
                // entry, so the entry, added later, sits above it and still takes input, while
                // taps elsewhere in the row hit the overlay.
                var applyEditFrame = new Frame();
                Grid.SetRow(applyEditFrame, 0);
                Grid.SetRowSpan(applyEditFrame, 2);
                Grid.SetColumn(applyEditFrame, 0);
                Grid.SetColumnSpan(applyEditFrame, 4);
                applyEditFrame.Padding = new Thickness(0d);
                applyEditFrame.BackgroundColor = Color.Transparent;
                // FindAncestorBindingContext walks up to the first ancestor whose binding context
                // is a RefundStepTwoPageViewModel. That lets the row read page-level state while
                // its own binding context is the list item.
                applyEditFrame.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsEditingRefundPaymentMethod",
                    source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(RefundStepTwoPageViewModel))));
                var applyEditTap = new TapGestureRecognizer();
                applyEditTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("ProcessRefundPaymentMethodEditsCommand",
                    source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(RefundStepTwoPageViewModel))));
                // The "." path passes the row's own item to the command, so the view model knows
                // which payment method to apply edits for.
                applyEditTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
                applyEditFrame.GestureRecognizers.Add(applyEditTap);
                grid.Children.Add(applyEditFrame);

                // While editing, the entry spans the amount and icon columns, so it covers the
                // read-only amount label and the edit icon.
                Grid.SetRow(refundAmountEntry, 0);
                Grid.SetColumn(refundAmountEntry, 2);
                Grid.SetColumnSpan(refundAmountEntry, 2);
                refundAmountEntry.Margin = new Thickness(0d, 0d, 8d, 0d);
                refundAmountEntry.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsEditingRefundPaymentMethod",
                    source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(RefundStepTwoPageViewModel))));
                refundAmountEntry.Keyboard = Keyboard.Numeric;
                // The converted currency is formatted with "{0}-". For example, a converter output
                // of "C" gives a sticky text of "C-".
                refundAmountEntry.SetBinding(MainEntry.StickyTextProperty, new Binding("Currency",
                    converter: (IValueConverter)Resource("CurrencyConverter"), stringFormat: "{0}-"));
                refundAmountEntry.SetBinding(MainEntry.TextProperty, new Binding("AmountWithFeeEdited",
                    converter: (IValueConverter)Resource("Precision")));
                grid.Children.Add(refundAmountEntry);

                // The divider is placed in row 0 across all four columns, with its look coming
                // from the segmentDivider style and MutedColorLight.
                var divider = new BoxView();
                Grid.SetRow(divider, 0);
                Grid.SetColumn(divider, 0);
                Grid.SetColumnSpan(divider, 4);
                divider.Style = (Style)Resource("segmentDivider");
                divider.Color = (Color)Resource("MutedColorLight");
                grid.Children.Add(divider);

                // Added last, so when visible this overlay is topmost and catches taps anywhere in
                // the row. Its visibility passes the same editing flag through the BoolInverter
                // resource.
                var startEditFrame = new Frame();
                Grid.SetRow(startEditFrame, 0);
                Grid.SetRowSpan(startEditFrame, 2);
                Grid.SetColumn(startEditFrame, 0);
                Grid.SetColumnSpan(startEditFrame, 4);
                startEditFrame.Padding = new Thickness(0d);
                startEditFrame.BackgroundColor = Color.Transparent;
                startEditFrame.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsEditingRefundPaymentMethod",
                    converter: (IValueConverter)Resource("BoolInverter"),
                    source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(RefundStepTwoPageViewModel))));
                var startEditTap = new TapGestureRecognizer();
                startEditTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("RefundPaymentMethodTappedCommand",
                    source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(RefundStepTwoPageViewModel))));
                startEditTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
                // A tap here both runs the bound command and raises Tapped into the page's
                // handler.
                startEditTap.Tapped += root.RefundPaymentMethodTapped;
                startEditFrame.GestureRecognizers.Add(startEditTap);
                grid.Children.Add(startEditFrame);

                // Every call builds a fresh set of views, bindings and name scope, so rows share
                // no view instances.
                return grid;
            }
        }
    }
}
