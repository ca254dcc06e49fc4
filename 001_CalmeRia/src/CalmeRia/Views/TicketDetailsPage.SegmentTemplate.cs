/*
 * Builds the views for one flight segment entry on the ticket details page and returns the root
 * grid. A narrow left column holds a framed block label. The wider right column is a grid with
 * three rows of content: the departure date between two dividers, then origin, cabin and
 * destination, then fare basis, baggage and status. Every text binding is made without a source,
 * so all values come from the binding context the root grid later receives. Paths starting with
 * FlightSegment read a nested object, while FareBasis, FreeBaggageLabel and Status are read off
 * that context directly. Colors, styles and the suitcase icon are looked up by resource key
 * through SetDynamicResource, so they follow later changes to those resources.
 */
using CalmeRia.CustomControl;
using CalmeRia.CustomControl.Effects;
using Xamarin.Forms;

namespace CalmeRia.Views
{
    public partial class TicketDetailsPage : ContentPage
    {
        private sealed partial class SegmentTemplate
        {
            /// <summary>
            /// Builds a new view tree on every call, because a view can only sit in one parent. The
            /// object return type matches the Func&lt;object&gt; form that a Xamarin.Forms
            /// DataTemplate accepts. Each child gets its Grid row and column attached properties
            /// before it is added, and the grid reads them at layout time.
            /// </summary>
            internal object LoadDataTemplate()
            {
                // The Auto column is only as wide as the framed block label needs, and the Star
                // column takes all remaining width for the segment details.
                var parentGrid = new Grid
                {
                    ColumnSpacing = 0,
                    ColumnDefinitions =
                    {
                        new ColumnDefinition { Width = GridLength.Auto },
                        new ColumnDefinition { Width = GridLength.Star },
                    },
                };

                // A padding of 8 on every side keeps the block text off the frame edges. The
                // frame's background color comes from the MutedColorLight resource on the next
                // line.
                var blockFrame = new Frame
                {
                    Padding = new Thickness(8),
                };
                blockFrame.SetDynamicResource(VisualElement.BackgroundColorProperty, "MutedColorLight");
                Grid.SetColumn(blockFrame, 0);

                var blockLabel = new Label
                {
                    HorizontalOptions = LayoutOptions.Center,
                    VerticalOptions = LayoutOptions.CenterAndExpand,
                };
                blockLabel.SetDynamicResource(VisualElement.StyleProperty, "TextSmall");
                // The path is relative and has no source, so it resolves against the inherited
                // binding context. If FlightSegment is null, the label gets its default empty text
                // rather than throwing.
                blockLabel.SetBinding(Label.TextProperty, "FlightSegment.SegmentBlock");
                blockFrame.Content = blockLabel;
                parentGrid.Children.Add(blockFrame);

                // The three Star columns share the width left after margins and gaps. For a right
                // column 300 wide, the margins of 8 on each side leave 284, and the two 4-unit
                // column gaps leave 276, so each column gets 92. Every row is Auto, so each is as
                // tall as its tallest child.
                var segmentGrid = new Grid
                {
                    Margin = new Thickness(8, 0, 8, 8),
                    ColumnSpacing = 4,
                    RowSpacing = 4,
                    ColumnDefinitions =
                    {
                        new ColumnDefinition { Width = GridLength.Star },
                        new ColumnDefinition { Width = GridLength.Star },
                        new ColumnDefinition { Width = GridLength.Star },
                    },
                    RowDefinitions =
                    {
                        new RowDefinition { Height = GridLength.Auto },
                        new RowDefinition { Height = GridLength.Auto },
                        new RowDefinition { Height = GridLength.Auto },
                        new RowDefinition { Height = GridLength.Auto },
                        new RowDefinition { Height = GridLength.Auto },
                    },
                };
                Grid.SetColumn(segmentGrid, 1);

                // Title row: divider, departure date, divider
                var titleStack = new StackLayout
                {
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    Orientation = StackOrientation.Horizontal,
                };
                Grid.SetRow(titleStack, 0);
                Grid.SetColumn(titleStack, 0);
                // Spanning all three columns lets the date and its dividers run across the full
                // width instead of one third of it.
                Grid.SetColumnSpan(titleStack, 3);

                // The height request of 2 makes the divider a thin rule. Everything else about its
                // look is left to the segmentDivider style.
                var leftDivider = new BoxView { HeightRequest = 2 };
                leftDivider.SetDynamicResource(VisualElement.StyleProperty, "segmentDivider");
                titleStack.Children.Add(leftDivider);

                var departureLabel = new Label();
                departureLabel.SetDynamicResource(VisualElement.StyleProperty, "segmentTitle");
                // No converter or StringFormat is set, so the label shows the bound value's
                // default string form.
                departureLabel.SetBinding(Label.TextProperty, "FlightSegment.DepartureDate");
                titleStack.Children.Add(departureLabel);

                var rightDivider = new BoxView { HeightRequest = 2 };
                rightDivider.SetDynamicResource(VisualElement.StyleProperty, "segmentDivider");
                titleStack.Children.Add(rightDivider);
                segmentGrid.Children.Add(titleStack);

                // Origin
                var originStack = new StackLayout
                {
                    HorizontalOptions = LayoutOptions.Start,
                    Spacing = 0,
                };
                // Origin takes row 1, column 0. Start alignment and zero spacing keep its two
                // labels stacked tightly against the left edge.
                Grid.SetRow(originStack, 1);
                Grid.SetColumn(originStack, 0);

                var originNameLabel = new Label
                {
                    HorizontalOptions = LayoutOptions.Start,
                    HorizontalTextAlignment = TextAlignment.Start,
                };
                originNameLabel.SetDynamicResource(VisualElement.StyleProperty, "Subtitle");
                originNameLabel.SetBinding(Label.TextProperty, "FlightSegment.OriginName");
                originStack.Children.Add(originNameLabel);

                var originLabel = new Label
                {
                    HorizontalOptions = LayoutOptions.Start,
                    HorizontalTextAlignment = TextAlignment.Start,
                };
                originLabel.SetDynamicResource(VisualElement.StyleProperty, "segmentMainText");
                originLabel.SetBinding(Label.TextProperty, "FlightSegment.Origin");
                originStack.Children.Add(originLabel);
                segmentGrid.Children.Add(originStack);

                // Cabin
                var cabinStack = new StackLayout
                {
                    VerticalOptions = LayoutOptions.Center,
                };
                // Cabin takes the middle column. Its stack is centered vertically within row 1,
                // whose Auto height is set by the tallest stack in that row.
                Grid.SetRow(cabinStack, 1);
                Grid.SetColumn(cabinStack, 1);

                var cabinLabel = new Label
                {
                    HorizontalOptions = LayoutOptions.Center,
                    HorizontalTextAlignment = TextAlignment.Center,
                };
                cabinLabel.SetDynamicResource(VisualElement.StyleProperty, "SubtitleBoldSmall");
                cabinLabel.SetBinding(Label.TextProperty, "FlightSegment.SelectedCabin");
                cabinStack.Children.Add(cabinLabel);

                // Unlike the title dividers, this BoxView has no HeightRequest, so its size rests
                // on the segmentDivider style or the BoxView defaults.
                var cabinDivider = new BoxView();
                cabinDivider.SetDynamicResource(VisualElement.StyleProperty, "segmentDivider");
                cabinStack.Children.Add(cabinDivider);
                segmentGrid.Children.Add(cabinStack);

                // Destination
                var destinationStack = new StackLayout
                {
                    HorizontalOptions = LayoutOptions.End,
                    Spacing = 0,
                };
                // Destination mirrors origin in column 2, with End alignment so both labels sit
                // against the right edge. No HorizontalTextAlignment is set on these labels, so
                // text that wraps keeps the default start alignment.
                Grid.SetRow(destinationStack, 1);
                Grid.SetColumn(destinationStack, 2);

                var destinationNameLabel = new Label
                {
                    HorizontalOptions = LayoutOptions.End,
                };
                destinationNameLabel.SetDynamicResource(VisualElement.StyleProperty, "Subtitle");
                destinationNameLabel.SetBinding(Label.TextProperty, "FlightSegment.DestinationName");
                destinationStack.Children.Add(destinationNameLabel);

                var destinationLabel = new Label
                {
                    HorizontalOptions = LayoutOptions.End,
                };
                destinationLabel.SetDynamicResource(VisualElement.StyleProperty, "segmentMainText");
                destinationLabel.SetBinding(Label.TextProperty, "FlightSegment.Destination");
                destinationStack.Children.Add(destinationLabel);
                segmentGrid.Children.Add(destinationStack);

                // Fare basis, baggage and status
                var detailsGrid = new Grid
                {
                    ColumnDefinitions =
                    {
                        new ColumnDefinition { Width = GridLength.Star },
                        new ColumnDefinition { Width = GridLength.Star },
                        new ColumnDefinition { Width = GridLength.Star },
                    },
                };
                // The details grid goes in row 3 and spans all three columns. Its own three Star
                // columns split that width again, so fare basis, baggage and status each get a
                // third.
                Grid.SetRow(detailsGrid, 3);
                Grid.SetColumn(detailsGrid, 0);
                Grid.SetColumnSpan(detailsGrid, 3);

                var fareBasisStack = new StackLayout
                {
                    HorizontalOptions = LayoutOptions.Start,
                    Spacing = 0,
                };
                Grid.SetColumn(fareBasisStack, 0);

                // The section titles are fixed literal text rather than bindings, so they read the
                // same for every item.
                var fareBasisTitle = new Label
                {
                    HorizontalOptions = LayoutOptions.Start,
                    HorizontalTextAlignment = TextAlignment.Start,
                    Text = "fare basis",
                };
                fareBasisTitle.SetDynamicResource(VisualElement.StyleProperty, "SubtitleBoldSmall");
                fareBasisStack.Children.Add(fareBasisTitle);

                var fareBasisLabel = new Label
                {
                    HorizontalOptions = LayoutOptions.Start,
                    HorizontalTextAlignment = TextAlignment.Start,
                };
                fareBasisLabel.SetDynamicResource(VisualElement.StyleProperty, "TextSmall");
                // FareBasis is bound directly on the binding context, not through FlightSegment,
                // so the bound item must expose this property itself.
                fareBasisLabel.SetBinding(Label.TextProperty, "FareBasis");
                // Each label that needs a LabelFontResizeBehavior gets its own instance. Only the
                // fare basis and status values have one.
                fareBasisLabel.Behaviors.Add(new LabelFontResizeBehavior());
                fareBasisStack.Children.Add(fareBasisLabel);
                detailsGrid.Children.Add(fareBasisStack);

                var baggageStack = new StackLayout
                {
                    HorizontalOptions = LayoutOptions.Center,
                    Spacing = 0,
                };
                Grid.SetColumn(baggageStack, 1);

                var baggageTitle = new Label
                {
                    HorizontalOptions = LayoutOptions.Center,
                    HorizontalTextAlignment = TextAlignment.Center,
                    Text = "baggage",
                };
                baggageTitle.SetDynamicResource(VisualElement.StyleProperty, "SubtitleBoldSmall");
                baggageStack.Children.Add(baggageTitle);

                var baggageValueStack = new StackLayout
                {
                    HorizontalOptions = LayoutOptions.Center,
                    Orientation = StackOrientation.Horizontal,
                };

                // Both the image source and the style come from resources by key. A missing key
                // leaves that property at its default instead of raising an error.
                var suitcaseIcon = new ImageIcon();
                suitcaseIcon.SetDynamicResource(ImageIcon.ImageSourceProperty, "fontAwesomeSuitcase");
                suitcaseIcon.SetDynamicResource(VisualElement.StyleProperty, "TextIconTinyColored");
                baggageValueStack.Children.Add(suitcaseIcon);

                var freeBaggageLabel = new Label();
                freeBaggageLabel.SetDynamicResource(VisualElement.StyleProperty, "TextSmall");
                // FreeBaggageLabel is another top-level property on the binding context. It shows
                // beside the suitcase icon in a horizontal stack centered under the baggage title.
                freeBaggageLabel.SetBinding(Label.TextProperty, "FreeBaggageLabel");
                baggageValueStack.Children.Add(freeBaggageLabel);

                baggageStack.Children.Add(baggageValueStack);
                detailsGrid.Children.Add(baggageStack);

                var statusStack = new StackLayout
                {
                    HorizontalOptions = LayoutOptions.End,
                    Spacing = 0,
                };
                Grid.SetColumn(statusStack, 2);

                var statusTitle = new Label
                {
                    HorizontalOptions = LayoutOptions.End,
                    HorizontalTextAlignment = TextAlignment.End,
                    Text = "status",
                };
                statusTitle.SetDynamicResource(VisualElement.StyleProperty, "SubtitleBoldSmall");
                statusStack.Children.Add(statusTitle);

                var statusLabel = new Label
                {
                    HorizontalOptions = LayoutOptions.End,
                    HorizontalTextAlignment = TextAlignment.End,
                };
                statusLabel.SetDynamicResource(VisualElement.StyleProperty, "TextSmall");
                // Status is read from the top level of the binding context as well. It is
                // right-aligned in column 2, so it lines up under the destination labels above.
                statusLabel.SetBinding(Label.TextProperty, "Status");
                statusLabel.Behaviors.Add(new LabelFontResizeBehavior());
                statusStack.Children.Add(statusLabel);
                detailsGrid.Children.Add(statusStack);

                // The grids are assembled from the inside out: the details grid joins segmentGrid
                // last, and segmentGrid then joins the root. The order of children within a grid
                // only affects drawing order, and these children occupy separate cells.
                segmentGrid.Children.Add(detailsGrid);
                parentGrid.Children.Add(segmentGrid);
                // No binding context is set anywhere in this method, so every binding above stays
                // empty until a context is inherited or assigned to the returned grid.
                return parentGrid;
            }
        }
    }
}
