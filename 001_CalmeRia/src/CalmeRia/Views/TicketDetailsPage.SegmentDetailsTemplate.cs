/*
 * Builds, in code, the view tree shown for one flight segment on the ticket details page: a narrow
 * left cell with the segment block and a right grid with the date, origin, cabin, destination and
 * a four-column fare row. Every style, color, converter, icon and format string is looked up by
 * key through FindResource, which tries the owner element's resources before the application's.
 * LoadDataTemplate creates new views on each call and binds them by path, so they show data only
 * once their binding context carries FlightSegment, FareBasis, FreeBaggageLabel, Currency,
 * FarePrice, IsTour, BaseFareDisplayCode and Status.
 */
using System;
using CalmeRia.CustomControl;
using CalmeRia.CustomControl.Effects;
using CalmeRia.ViewModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalmeRia.Views
{
    public partial class TicketDetailsPage : ContentPage
    {
        /// <summary>
        /// Holds only the element whose resources take priority; all views are built fresh inside
        /// LoadDataTemplate, so the same instance can be asked for a tree any number of times.
        /// </summary>
        private sealed class SegmentDetailsTemplate
        {
            /// <summary>
            /// May be null; FindResource then goes straight to the application resources.
            /// </summary>
            private readonly VisualElement resourceOwner;

            internal SegmentDetailsTemplate(VisualElement resourceOwner)
            {
                this.resourceOwner = resourceOwner;
            }

            /// <summary>
            /// Looks in the owner's resources first, so a page-level key overrides an
            /// application-level key of the same name. When the owner is null, has no resources, or
            /// lacks the key, the application dictionary is tried; if TryGetValue fails there too,
            /// the indexer is read, so a missing key fails at that lookup instead of quietly
            /// yielding null.
            /// </summary>
            private object FindResource(string key)
            {
                if (resourceOwner != null && resourceOwner.Resources != null && resourceOwner.Resources.TryGetValue(key, out object value))
                {
                    return value;
                }
                return Application.Current.Resources.TryGetValue(key, out value) ? value : Application.Current.Resources[key];
            }

            /// <summary>
            /// The cast fails for a resource of another type, so every key passed here must name a
            /// Style.
            /// </summary>
            private Style StyleOf(string key)
            {
                return (Style)FindResource(key);
            }

            internal object LoadDataTemplate()
            {
                // Column 0 is Auto, so it is only as wide as the segment block frame, while column
                // 1 is Star and takes the rest of the row; ColumnSpacing 0 keeps the two cells
                // touching.
                Grid root = new Grid { ColumnSpacing = 0 };
                root.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
                root.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

                Frame segmentBlockFrame = new Frame
                {
                    Padding = new Thickness(8),
                    BackgroundColor = (Color)FindResource("MutedColorLight")
                };
                Grid.SetColumn(segmentBlockFrame, 0);

                Label segmentBlockLabel = new Label
                {
                    HorizontalOptions = LayoutOptions.Center,
                    Style = StyleOf("TextSmall"),
                    VerticalOptions = LayoutOptions.CenterAndExpand
                };
                // Paths starting with FlightSegment read a nested object of the binding context;
                // the unprefixed paths used in the fare row read properties of the context itself.
                segmentBlockLabel.SetBinding(Label.TextProperty, "FlightSegment.SegmentBlock");
                segmentBlockFrame.Content = segmentBlockLabel;
                root.Children.Add(segmentBlockFrame);

                Grid detailsGrid = new Grid
                {
                    Margin = new Thickness(8, 0, 8, 8),
                    ColumnSpacing = 4,
                    RowSpacing = 4
                };
                Grid.SetColumn(detailsGrid, 1);
                // Three equal Star columns give origin, cabin and destination a third each of the
                // width left after the 8-unit side margins and the 4-unit column spacing.
                detailsGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
                detailsGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
                detailsGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
                // Five Auto rows are declared, but only rows 0, 1 and 3 receive children, so rows
                // 2 and 4 hold no views and size to no content.
                for (int row = 0; row < 5; row++)
                {
                    detailsGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                }

                // Departure date between two dividers
                StackLayout topRow = new StackLayout
                {
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    Orientation = StackOrientation.Horizontal
                };
                Grid.SetRow(topRow, 0);
                Grid.SetColumn(topRow, 0);
                // Spanning all three columns lets the date and its dividers run across the whole
                // width of the details grid.
                Grid.SetColumnSpan(topRow, 3);

                BoxView leftDivider = new BoxView { HeightRequest = 2, Style = StyleOf("segmentDivider") };
                topRow.Children.Add(leftDivider);

                Label departureDateLabel = new Label { Style = StyleOf("segmentTitle") };
                departureDateLabel.SetBinding(Label.TextProperty, "FlightSegment.DepartureDate");
                topRow.Children.Add(departureDateLabel);

                BoxView rightDivider = new BoxView { HeightRequest = 2, Style = StyleOf("segmentDivider") };
                topRow.Children.Add(rightDivider);
                detailsGrid.Children.Add(topRow);

                // Origin
                StackLayout originLayout = new StackLayout { HorizontalOptions = LayoutOptions.Start, Spacing = 0 };
                Grid.SetRow(originLayout, 1);
                Grid.SetColumn(originLayout, 0);

                // Start alignment on both the layout and the text pins the origin to the left edge
                // of column 0, mirroring the End alignment used for the destination in column 2.
                Label originNameLabel = new Label
                {
                    HorizontalOptions = LayoutOptions.Start,
                    HorizontalTextAlignment = TextAlignment.Start,
                    Style = StyleOf("Subtitle")
                };
                originNameLabel.SetBinding(Label.TextProperty, "FlightSegment.OriginName");
                originLayout.Children.Add(originNameLabel);

                Label originCodeLabel = new Label
                {
                    HorizontalOptions = LayoutOptions.Start,
                    HorizontalTextAlignment = TextAlignment.Start,
                    Style = StyleOf("segmentMainText")
                };
                originCodeLabel.SetBinding(Label.TextProperty, "FlightSegment.Origin");
                originLayout.Children.Add(originCodeLabel);
                detailsGrid.Children.Add(originLayout);

                // Cabin
                StackLayout classCabinLayout = new StackLayout { VerticalOptions = LayoutOptions.Center };
                Grid.SetRow(classCabinLayout, 1);
                Grid.SetColumn(classCabinLayout, 1);

                Label classCabinLabel = new Label
                {
                    HorizontalOptions = LayoutOptions.Center,
                    HorizontalTextAlignment = TextAlignment.Center,
                    Style = StyleOf("SubtitleBoldSmall")
                };
                classCabinLabel.SetBinding(Label.TextProperty, "FlightSegment.SelectedCabin");
                classCabinLayout.Children.Add(classCabinLabel);

                // This divider has no HeightRequest, unlike the top-row ones, so its size comes
                // from the segmentDivider style and the defaults alone.
                BoxView classCabinDivider = new BoxView { Style = StyleOf("segmentDivider") };
                classCabinLayout.Children.Add(classCabinDivider);
                detailsGrid.Children.Add(classCabinLayout);

                // Destination
                StackLayout destinationLayout = new StackLayout { HorizontalOptions = LayoutOptions.End, Spacing = 0 };
                Grid.SetRow(destinationLayout, 1);
                Grid.SetColumn(destinationLayout, 2);

                Label destinationNameLabel = new Label
                {
                    HorizontalOptions = LayoutOptions.End,
                    Style = StyleOf("Subtitle")
                };
                destinationNameLabel.SetBinding(Label.TextProperty, "FlightSegment.DestinationName");
                destinationLayout.Children.Add(destinationNameLabel);

                Label destinationCodeLabel = new Label
                {
                    HorizontalOptions = LayoutOptions.End,
                    Style = StyleOf("segmentMainText")
                };
                destinationCodeLabel.SetBinding(Label.TextProperty, "FlightSegment.Destination");
                destinationLayout.Children.Add(destinationCodeLabel);
                detailsGrid.Children.Add(destinationLayout);

                // Fare basis, baggage, price and status
                Grid fareGrid = new Grid();
                // The fare row sits in row 3 and spans all three detail columns, then splits that
                // width into four equal Star columns, so each fare field gets a quarter.
                Grid.SetRow(fareGrid, 3);
                Grid.SetColumn(fareGrid, 0);
                Grid.SetColumnSpan(fareGrid, 3);
                for (int column = 0; column < 4; column++)
                {
                    fareGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
                }

                StackLayout fareBasisLayout = new StackLayout { HorizontalOptions = LayoutOptions.Start, Spacing = 0 };
                Grid.SetColumn(fareBasisLayout, 0);

                Label fareBasisTitle = new Label
                {
                    HorizontalOptions = LayoutOptions.Start,
                    HorizontalTextAlignment = TextAlignment.Start,
                    Style = StyleOf("SubtitleBoldSmall"),
                    Text = "fare basis"
                };
                fareBasisLayout.Children.Add(fareBasisTitle);

                Label fareBasisText = new Label
                {
                    HorizontalOptions = LayoutOptions.Center,
                    HorizontalTextAlignment = TextAlignment.Start,
                    Style = StyleOf("TextSmall")
                };
                fareBasisText.SetBinding(Label.TextProperty, "FareBasis");
                // The resize behavior is attached to the fare basis, price and status values but
                // not to the free baggage text.
                fareBasisText.Behaviors.Add(new LabelFontResizeBehavior());
                fareBasisLayout.Children.Add(fareBasisText);
                fareGrid.Children.Add(fareBasisLayout);

                // The four fare cells use Start, Center, Center and End alignment, so the first
                // and last hug the outer edges of their quarter columns.
                StackLayout baggageLayout = new StackLayout { HorizontalOptions = LayoutOptions.Center, Spacing = 0 };
                Grid.SetColumn(baggageLayout, 1);

                Label baggageTitle = new Label
                {
                    HorizontalOptions = LayoutOptions.Center,
                    HorizontalTextAlignment = TextAlignment.Center,
                    Style = StyleOf("SubtitleBoldSmall"),
                    Text = "baggage"
                };
                baggageLayout.Children.Add(baggageTitle);

                StackLayout freeBaggageLayout = new StackLayout
                {
                    HorizontalOptions = LayoutOptions.Center,
                    Orientation = StackOrientation.Horizontal
                };

                // The icon source is read as a string resource, so the fontAwesomeSuitcase key
                // must hold a string or the cast fails.
                ImageIcon suitcaseIcon = new ImageIcon
                {
                    ImageSource = (string)FindResource("fontAwesomeSuitcase"),
                    Style = StyleOf("TextIconTinyColored")
                };
                freeBaggageLayout.Children.Add(suitcaseIcon);

                Label freeBaggageText = new Label { Style = StyleOf("TextSmall") };
                freeBaggageText.SetBinding(Label.TextProperty, "FreeBaggageLabel");
                freeBaggageLayout.Children.Add(freeBaggageText);

                baggageLayout.Children.Add(freeBaggageLayout);
                fareGrid.Children.Add(baggageLayout);

                StackLayout priceLayout = new StackLayout { HorizontalOptions = LayoutOptions.Center, Spacing = 0 };
                Grid.SetColumn(priceLayout, 2);

                Label priceTitle = new Label
                {
                    HorizontalOptions = LayoutOptions.Center,
                    HorizontalTextAlignment = TextAlignment.Center,
                    Style = StyleOf("SubtitleBoldSmall"),
                    Text = "price"
                };
                priceLayout.Children.Add(priceTitle);

                Label priceText = new Label
                {
                    HorizontalOptions = LayoutOptions.Center,
                    HorizontalTextAlignment = TextAlignment.Center,
                    Style = StyleOf("TextSmall")
                };
                priceText.Behaviors.Add(new LabelFontResizeBehavior());

                // The format string comes from resources and receives the two bindings in the
                // order they are added: the converted currency fills slot 0 and FarePrice, after
                // the Precision converter, fills slot 1, so for a format shaped like {0} {1} the
                // currency text precedes the amount.
                MultiBinding priceBinding = new MultiBinding { StringFormat = (string)FindResource("CurrencyLabelFormat") };
                priceBinding.Bindings.Add(new Binding { Path = "Currency", Converter = (IValueConverter)FindResource("CurrencyCodeConverter") });
                priceBinding.Bindings.Add(new Binding { Path = "FarePrice", Converter = (IValueConverter)FindResource("Precision") });
                priceText.SetBinding(Label.TextProperty, priceBinding);

                // While IsTour matches "True", the setter replaces the formatted price with a
                // plain BaseFareDisplayCode binding; when the condition stops matching, the
                // trigger restores the multi-binding value.
                DataTrigger priceTextDataTrigger = new DataTrigger(typeof(Label)) { Binding = new Binding { Path = "IsTour" }, Value = "True" };
                priceTextDataTrigger.Setters.Add(new Setter { Property = Label.TextProperty, Value = new Binding { Path = "BaseFareDisplayCode" } });
                priceText.Triggers.Add(priceTextDataTrigger);

                priceLayout.Children.Add(priceText);
                fareGrid.Children.Add(priceLayout);

                StackLayout statusLayout = new StackLayout { HorizontalOptions = LayoutOptions.End, Spacing = 0 };
                Grid.SetColumn(statusLayout, 3);

                Label statusTitle = new Label
                {
                    HorizontalOptions = LayoutOptions.End,
                    HorizontalTextAlignment = TextAlignment.End,
                    Style = StyleOf("SubtitleBoldSmall"),
                    Text = "status"
                };
                statusLayout.Children.Add(statusTitle);

                Label statusText = new Label
                {
                    HorizontalOptions = LayoutOptions.End,
                    HorizontalTextAlignment = TextAlignment.End,
                    Style = StyleOf("TextSmall")
                };
                statusText.SetBinding(Label.TextProperty, "Status");
                statusText.Behaviors.Add(new LabelFontResizeBehavior());
                statusLayout.Children.Add(statusText);
                fareGrid.Children.Add(statusLayout);

                detailsGrid.Children.Add(fareGrid);
                // Each child's cell comes from the attached Grid.SetColumn and SetRow values set
                // earlier, not from the order in which children are added.
                root.Children.Add(detailsGrid);
                // The caller receives the root Grid typed as object, with both columns filled; a
                // new tree is built on every call, so no view is shared between items.
                return root;
            }
        }
    }
}
