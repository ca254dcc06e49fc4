/*
 * Builds, in code, the two nested data templates of a refund passenger list. Each passenger gets a
 * card with a tick box, a name and a ticket number, then a column header and a bindable list of
 * coupon rows. PassengerCardTemplateLoader.LoadDataTemplate builds the card and hands its
 * RefundItems list a CouponRowTemplateLoader. That loader's parentValues is the card's own
 * ancestor list with the row template, the items layout and the card layout put in front. Both
 * loaders look up resources by walking parentValues, then fall back to application resources. Both
 * need parentValues and root set before LoadDataTemplate runs.
 */
namespace CalmeRia.Views {
    using System;
    using Xamarin.Forms;
    using Xamarin.Forms.Internals;
    using CalmeRia.CustomControl;
    using CalmeRia.ViewModel;

    public partial class RefundPage : ContentPage {

        /// <summary>
        /// One coupon row of a passenger card (the row RefundStepOnePage.xaml lays out): tick box,
        /// date, route, coupon statuses or REFUNDED; a tap toggles the coupon.
        /// </summary>
        private sealed class CouponRowTemplateLoader {
            /// <summary>
            /// Ancestor objects searched in array order by Resource; it must be non-null before a
            /// row is built, because the foreach over it would throw on null.
            /// </summary>
            internal object[] parentValues;
            /// <summary>
            /// The page whose BindingContext supplies the row tap command and whose
            /// CreateCenteredTextItemTemplate builds the status items; it must be set before
            /// LoadDataTemplate runs.
            /// </summary>
            internal RefundPage root;

            /// <summary>
            /// Invoked through the DataTemplate delegate, so each coupon item gets a freshly built
            /// grid whose bindings resolve against that item.
            /// </summary>
            internal object LoadDataTemplate() {
                // A fixed 16-unit tick column, then three equal star columns for date, route and
                // status, the same spec the card's header grid uses so the headings line up with
                // the rows.
                var grid = new Grid { Padding = new Thickness(8), ColumnDefinitions = (ColumnDefinitionCollection)new ColumnDefinitionCollectionTypeConverter().ConvertFromInvariantString("16, *, *, *") };
                grid.SetBinding(VisualElement.IsEnabledProperty, new Binding("CanBeSelected"));
                // Selected rows get PrimaryColorLight; the trigger below gives MutedColorLight to
                // rows whose RefundIsAllowed is false.
                var selected = new DataTrigger(typeof(Grid)) { Binding = new Binding("IsSelected"), Value = true };
                selected.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = Resource("PrimaryColorLight") });
                grid.Triggers.Add(selected);
                var notAllowed = new DataTrigger(typeof(Grid)) { Binding = new Binding("RefundIsAllowed"), Value = false };
                notAllowed.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = Resource("MutedColorLight") });
                grid.Triggers.Add(notAllowed);
                var tap = new TapGestureRecognizer();
                // The source is the page itself, so the command is read from the page's
                // BindingContext rather than from the row's item; the parameter bound on the next
                // line is the row item itself.
                tap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.RefundItemTappedCommand", source: root));
                tap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
                grid.GestureRecognizers.Add(tap);

                // The solid check glyph shows only while IsSelected; its frame shows only while
                // CanBeSelected, so rows that cannot be selected leave the 16-unit column empty.
                var checkIcon = new ImageIcon { IconImageColor = (Color)Resource("PrimaryColor"), ImageSource = (string)Resource("fontAwesomeCheckSquareSolid"), Style = (Style)Resource("TinyImageIcon") };
                checkIcon.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsSelected"));
                var checkFrame = new Frame { BorderColor = (Color)Resource("PrimaryColor"), Padding = new Thickness(0), CornerRadius = 2f, VerticalOptions = LayoutOptions.Center, Content = checkIcon };
                checkFrame.SetBinding(VisualElement.IsVisibleProperty, new Binding("CanBeSelected"));
                grid.Children.Add(checkFrame, 0, 0);

                var date = new Label { Style = (Style)Resource("TextSmallBold"), HorizontalTextAlignment = TextAlignment.Center, VerticalOptions = LayoutOptions.Center };
                // Shows only the date part of DepartureDateTime as four-digit year, month and day
                // joined by dashes.
                date.SetBinding(Label.TextProperty, new Binding("DepartureDateTime", stringFormat: "{0:yyyy-MM-dd}"));
                grid.Children.Add(date, 1, 0);

                var route = new Label { Style = (Style)Resource("TextSmallBold"), HorizontalTextAlignment = TextAlignment.Center, VerticalOptions = LayoutOptions.Center };
                // Joins the two city codes with a hyphen, so origin "AAA" and destination "BBB"
                // display as "AAA-BBB".
                route.SetBinding(Label.TextProperty, new MultiBinding { Bindings = { new Binding("OriginCityCode"), new Binding("DestinationCityCode") }, StringFormat = "{0}-{1}" });
                grid.Children.Add(route, 2, 0);

                var statuses = new StackLayout { Spacing = 0, HorizontalOptions = LayoutOptions.Center, VerticalOptions = LayoutOptions.Center };
                statuses.SetBinding(BindableLayout.ItemsSourceProperty, new Binding("CouponStatuses"));
                // The status list and the REFUNDED label share column 3 and switch on Refunded:
                // the list binds through boolInverter, the label binds to Refunded directly.
                statuses.SetBinding(VisualElement.IsVisibleProperty, new Binding("Refunded", converter: (IValueConverter)Resource("boolInverter")));
                BindableLayout.SetItemTemplate(statuses, root.CreateCenteredTextItemTemplate());
                grid.Children.Add(statuses, 3, 0);

                var refunded = new Label { Style = (Style)Resource("TextSmallBold"), Text = "REFUNDED", TextColor = Color.DarkRed, HorizontalTextAlignment = TextAlignment.Center, VerticalOptions = LayoutOptions.Center };
                refunded.SetBinding(VisualElement.IsVisibleProperty, new Binding("Refunded"));
                grid.Children.Add(refunded, 3, 0);
                return grid;
            }

            /// <summary>
            /// The first element in parentValues whose Resources holds the key wins, so entries
            /// earlier in the array shadow later ones. Non-VisualElement entries such as the
            /// DataTemplate are skipped. If no element has the key, application resources are
            /// tried, and the final indexer read throws for a key missing there too.
            /// </summary>
            private object Resource(string key) {
                foreach (object parent in parentValues)
                    if (parent is VisualElement element && element.Resources != null && element.Resources.TryGetValue(key, out object value))
                        return value;
                return Application.Current.Resources.TryGetValue(key, out var found) ? found : Application.Current.Resources[key];
            }
        }

        private sealed partial class PassengerCardTemplateLoader {
            /// <summary>
            /// The same ancestor list and page roles as in CouponRowTemplateLoader, read by
            /// FindStaticResource and copied into each row loader.
            /// </summary>
            internal object[] parentValues;
            internal RefundPage root;

            /// <summary>
            /// Returns a vertical stack of three parts: the passenger frame, the white header grid
            /// and the coupon row list.
            /// </summary>
            internal object LoadDataTemplate() {
                var layout = new StackLayout();
                // Each card gets its own name scope, so registering "PassengerNameLabel" in every
                // card instance does not collide across the list.
                var nameScope = new NameScope();
                NameScope.SetNameScope(layout, nameScope);
                layout.Spacing = 0.0;

                // Passenger card
                var passengerFrame = new Frame();
                passengerFrame.Margin = new Thickness(4.0, 0.0);
                passengerFrame.Padding = new Thickness(8.0);
                passengerFrame.BackgroundColor = (Color)FindStaticResource("WhiteColor");
                passengerFrame.BorderColor = (Color)FindStaticResource("PrimaryColor");
                // The whole card, including its tap, is enabled only while the passenger's
                // RefundIsAllowed is true.
                passengerFrame.SetBinding(VisualElement.IsEnabledProperty, new Binding("RefundIsAllowed"));

                var passengerTap = new TapGestureRecognizer();
                // Walks up the visual tree to the first ancestor whose BindingContext is a
                // RefundStepOnePageViewModel and takes PassengerTappedCommand from it. Coupon rows
                // instead reach their command through root.
                var viewModelSource = new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(RefundStepOnePageViewModel));
                passengerTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("PassengerTappedCommand", source: viewModelSource));
                passengerTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
                passengerFrame.GestureRecognizers.Add(passengerTap);

                // A selected card turns PrimaryColor; the next trigger mutes cards whose refund is
                // not allowed.
                var selectedTrigger = new DataTrigger(typeof(Frame));
                selectedTrigger.Binding = new Binding("IsSelected");
                selectedTrigger.Value = "True";
                var selectedSetter = new Setter();
                selectedSetter.Property = VisualElement.BackgroundColorProperty;
                selectedSetter.Value = FindStaticResource("PrimaryColor");
                selectedTrigger.Setters.Add(selectedSetter);
                passengerFrame.Triggers.Add(selectedTrigger);

                var notAllowedTrigger = new DataTrigger(typeof(Frame));
                notAllowedTrigger.Binding = new Binding("RefundIsAllowed");
                notAllowedTrigger.Value = "False";
                var notAllowedSetter = new Setter();
                notAllowedSetter.Property = VisualElement.BackgroundColorProperty;
                notAllowedSetter.Value = FindStaticResource("MutedColorLight");
                notAllowedTrigger.Setters.Add(notAllowedSetter);
                passengerFrame.Triggers.Add(notAllowedTrigger);

                var passengerGrid = new Grid();
                // The tick box and the ticket number size to their content, while the name takes
                // the remaining width.
                passengerGrid.ColumnDefinitions = (ColumnDefinitionCollection)new ColumnDefinitionCollectionTypeConverter().ConvertFromInvariantString("Auto, *, Auto");
                passengerGrid.ColumnSpacing = 0.0;

                // Selection check box
                var checkFrame = new Frame();
                Grid.SetColumn(checkFrame, 0);
                checkFrame.Margin = new Thickness(0.0, 0.0, 8.0, 0.0);
                checkFrame.Padding = new Thickness(0.0);
                checkFrame.BorderColor = (Color)FindStaticResource("PrimaryColor");
                checkFrame.CornerRadius = 2f;
                // The tick box frame appears only when a refund is allowed. The regular-style
                // check glyph inside it shows only while IsSelected.
                checkFrame.SetBinding(VisualElement.IsVisibleProperty, new Binding("RefundIsAllowed"));
                checkFrame.VerticalOptions = LayoutOptions.Center;

                var checkIcon = new ImageIcon();
                checkIcon.IconImageColor = (Color)FindStaticResource("PrimaryColor");
                checkIcon.ImageSource = (string)FindStaticResource("fontAwesomeCheckSquareRegular");
                checkIcon.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsSelected"));
                checkIcon.Style = (Style)FindStaticResource("TinyImageIcon");
                checkFrame.Content = checkIcon;
                passengerGrid.Children.Add(checkFrame);

                // Passenger name
                var passengerNameLabel = new Label();
                ((INameScope)nameScope).RegisterName("PassengerNameLabel", passengerNameLabel);
                // The registered name is also used as StyleId when none was set.
                if (passengerNameLabel.StyleId == null) passengerNameLabel.StyleId = "PassengerNameLabel";
                Grid.SetColumn(passengerNameLabel, 1);
                passengerNameLabel.Style = (Style)FindStaticResource("TextSmall");
                passengerNameLabel.SetBinding(Label.TextProperty, new Binding("Name"));
                // The name is drawn in PrimaryColor and turns white when selected, so it stays
                // readable on the card's PrimaryColor selected background.
                passengerNameLabel.TextColor = (Color)FindStaticResource("PrimaryColor");

                var nameSelectedTrigger = new DataTrigger(typeof(Label));
                nameSelectedTrigger.Binding = new Binding("IsSelected");
                nameSelectedTrigger.Value = "True";
                var nameSelectedSetter = new Setter();
                nameSelectedSetter.Property = Label.TextColorProperty;
                nameSelectedSetter.Value = FindStaticResource("WhiteColor");
                nameSelectedTrigger.Setters.Add(nameSelectedSetter);
                passengerNameLabel.Triggers.Add(nameSelectedTrigger);
                passengerGrid.Children.Add(passengerNameLabel);

                // Ticket number
                var ticketLabel = new Label();
                Grid.SetColumn(ticketLabel, 2);
                ticketLabel.Margin = new Thickness(8.0, 0.0, 0.0, 0.0);
                ticketLabel.HorizontalOptions = LayoutOptions.EndAndExpand;
                // Follows the name label's TextColor, so the ticket text turns white with the
                // name's trigger without needing a trigger of its own.
                ticketLabel.SetBinding(Label.TextColorProperty, new Binding("TextColor", source: passengerNameLabel));
                ticketLabel.VerticalOptions = LayoutOptions.Start;

                // Bold "Ticket: " caption followed by the bound TicketNumber, both at the
                // FontSizeSmall resource, which must hold a double for the cast to succeed.
                var ticketText = new FormattedString();
                var ticketCaptionSpan = new Span();
                ticketCaptionSpan.FontAttributes = FontAttributes.Bold;
                ticketCaptionSpan.FontSize = (double)FindStaticResource("FontSizeSmall");
                ticketCaptionSpan.Text = "Ticket: ";
                ticketText.Spans.Add(ticketCaptionSpan);

                var ticketNumberSpan = new Span();
                ticketNumberSpan.FontSize = (double)FindStaticResource("FontSizeSmall");
                ticketNumberSpan.SetBinding(Span.TextProperty, new Binding("TicketNumber"));
                ticketText.Spans.Add(ticketNumberSpan);

                ticketLabel.FormattedText = ticketText;
                passengerGrid.Children.Add(ticketLabel);

                passengerFrame.Content = passengerGrid;
                layout.Children.Add(passengerFrame);

                // Segment header
                var headerGrid = new Grid();
                headerGrid.Margin = new Thickness(5.0, 0.0);
                headerGrid.Padding = new Thickness(8.0, 4.0);
                headerGrid.BackgroundColor = (Color)FindStaticResource("WhiteColor");
                // Same column spec as CouponRowTemplateLoader's grid: column 0 stays blank above
                // the tick boxes and the three headings sit over date, route and status.
                headerGrid.ColumnDefinitions = (ColumnDefinitionCollection)new ColumnDefinitionCollectionTypeConverter().ConvertFromInvariantString("16, *, *, *");

                // Muted together with the card when RefundIsAllowed is false, keeping header and
                // card visually grouped.
                var headerNotAllowedTrigger = new DataTrigger(typeof(Grid));
                headerNotAllowedTrigger.Binding = new Binding("RefundIsAllowed");
                headerNotAllowedTrigger.Value = "False";
                var headerNotAllowedSetter = new Setter();
                headerNotAllowedSetter.Property = VisualElement.BackgroundColorProperty;
                headerNotAllowedSetter.Value = FindStaticResource("MutedColorLight");
                headerNotAllowedTrigger.Setters.Add(headerNotAllowedSetter);
                headerGrid.Triggers.Add(headerNotAllowedTrigger);

                var departureHeader = new Label();
                Grid.SetColumn(departureHeader, 1);
                departureHeader.HorizontalOptions = LayoutOptions.Center;
                departureHeader.HorizontalTextAlignment = TextAlignment.Center;
                departureHeader.Style = (Style)FindStaticResource("TextSmall");
                departureHeader.Text = "DEPARTURE";
                departureHeader.TextDecorations = TextDecorations.Underline;
                departureHeader.VerticalOptions = LayoutOptions.Center;
                headerGrid.Children.Add(departureHeader);

                var routeHeader = new Label();
                Grid.SetColumn(routeHeader, 2);
                routeHeader.HorizontalOptions = LayoutOptions.Center;
                routeHeader.HorizontalTextAlignment = TextAlignment.Center;
                routeHeader.Style = (Style)FindStaticResource("TextSmall");
                routeHeader.Text = "ROUTE";
                routeHeader.TextDecorations = TextDecorations.Underline;
                routeHeader.VerticalOptions = LayoutOptions.Center;
                headerGrid.Children.Add(routeHeader);

                var statusHeader = new Label();
                Grid.SetColumn(statusHeader, 3);
                statusHeader.HorizontalOptions = LayoutOptions.Center;
                statusHeader.HorizontalTextAlignment = TextAlignment.Center;
                statusHeader.Style = (Style)FindStaticResource("TextSmall");
                statusHeader.Text = "STATUS";
                statusHeader.TextDecorations = TextDecorations.Underline;
                statusHeader.VerticalOptions = LayoutOptions.Center;
                headerGrid.Children.Add(statusHeader);

                layout.Children.Add(headerGrid);

                // Segment rows
                var refundItemsLayout = new StackLayout();
                refundItemsLayout.Margin = new Thickness(5.0, 0.0);
                refundItemsLayout.BackgroundColor = (Color)FindStaticResource("WhiteColor");
                // Each RefundItems entry is rendered as one coupon row through the template built
                // below.
                refundItemsLayout.SetBinding(BindableLayout.ItemsSourceProperty, new Binding("RefundItems"));
                refundItemsLayout.Spacing = 0.0;

                var itemTemplateLoader = new CouponRowTemplateLoader();
                // The template keeps only the method delegate, so the loader's fields can still be
                // filled in below. They are set before SetItemTemplate, which may create rows
                // straight away if items are already present.
                var itemTemplate = new DataTemplate(itemTemplateLoader.LoadDataTemplate);
                // The nearest scopes go first. With two parent values the array is [template,
                // items layout, card layout, p0, p1], so a row's lookup checks the items layout,
                // then the card layout, then the card's own ancestors.
                object[] itemParents = new object[parentValues.Length + 3];
                Array.Copy(parentValues, 0, itemParents, 3, parentValues.Length);
                itemParents[0] = itemTemplate;
                itemParents[1] = refundItemsLayout;
                itemParents[2] = layout;
                itemTemplateLoader.parentValues = itemParents;
                itemTemplateLoader.root = root;
                // Attaching the template here lets the bound RefundItems build their rows with the
                // loader already configured.
                BindableLayout.SetItemTemplate(refundItemsLayout, itemTemplate);

                layout.Children.Add(refundItemsLayout);
                return layout;
            }

            /// <summary>
            /// Same search order and fallback as CouponRowTemplateLoader.Resource: the first
            /// VisualElement in parentValues holding the key wins, then application resources,
            /// whose indexer throws on a missing key.
            /// </summary>
            private object FindStaticResource(string key) {
                foreach (object parent in parentValues) {
                    if (parent is VisualElement element && element.Resources != null && element.Resources.TryGetValue(key, out object value)) {
                        return value;
                    }
                }
                return Application.Current.Resources.TryGetValue(key, out var found) ? found : Application.Current.Resources[key];
            }
        }
    }
}
