/*
 * Builds the stop-and-connection graphic of a flight card each time the view's binding context
 * changes. The constructor hooks BindingContextChanged. The handler reads the Flight's stop and
 * connection city lists and empties three rows declared in XAML (cities, dots, labels). When there
 * is at least one stop or connection, it creates one SegmentGraphicTemplate per row from that
 * row's own DataTemplate and adds it. The three templates bind the same Flight members and differ
 * in the item templates given to their Stops, Connections and Flights layouts, which clone the
 * cached regions grids and bind the label found by type inside the clone.
 */
#pragma warning disable RECS0108 // Warns about static fields in generic types
#pragma warning disable RCS1195 // Use ^ operator.
#pragma warning disable RCS1077 // Optimize LINQ method call.
using System.Collections.Generic;
using System.Linq;
using CalmeRia.Converters;
using CalmeRia.Domain.FlightSegment;
using Xamarin.Forms;

namespace CalmeRia.Views.Templates
{
    public partial class FlightGraphicTemplate
    {
        /// <summary>
        /// CACHED Grid regions in order to avoid traversal, each holding the views its item templates
        /// look up: 0 stop bubble, 1 connection point, 2 and 3 flightsegment bubbles
        /// </summary>
        private readonly Grid[] regions =
        {
            new Grid { Children = { new StackLayout { Children = { new Label() } } } },
            new Grid { Children = { new Label(), new Image() } },
            new Grid { Children = { new Label(), new Image(), new BoxView() } },
            new Grid { Children = { new StackLayout { Children = { new Label() } } } }
        };

        /// <summary>
        /// Runs once per instance and only wires things up: all layout work happens inside the
        /// event handler, so it is the Flight assigned as binding context that drives what the rows
        /// show.
        /// </summary>
        public FlightGraphicTemplate()
        {
            // Creates the named rows StopsAndConenctionsCities, StopsAndConenctionsDots and
            // StopsAndConenctionsLabels that the handler clears and fills, so it has to come
            // before the subscription below.
            InitializeComponent();
            // Fires on every context change, including a change to null, so each run rebuilds the
            // three rows from scratch instead of updating them in place.
            BindingContextChanged += (sender, e) =>
            {
                // A context that is null or not a Flight gives null here, and the null-conditional
                // reads below then yield null lists instead of throwing.
                var item = (BindingContext as Flight);
                IList<string> stops = item?.StopCities;
                IList<string> connections = item?.ConnectionPointCities;

                // Missing lists count as zero. For example, a Flight with two StopCities and a
                // null ConnectionPointCities gives stopCount 2 and connectionsCount 0.
                var stopCount = stops?.Count ?? 0;
                var connectionsCount = connections?.Count ?? 0;

                // Tracing the example above, 2 + 0 is not zero, so the else branch builds the
                // graphic. A non-Flight context gives 0 + 0, so only the clearing runs and the
                // rows stay empty.
                if ((stopCount + connectionsCount) == 0)
                {
                    // On this branch the rows are only emptied. The else branch also clears them
                    // before adding new content.
                    StopsAndConenctionsCities.Children.Clear();
                    StopsAndConenctionsDots.Children.Clear();
                    StopsAndConenctionsLabels.Children.Clear();
                }
                else
                {
                    // Clearing first matters because Children.Add below appends: without it, every
                    // context change would stack another SegmentGraphicTemplate after the previous
                    // one in each row.
                    StopsAndConenctionsCities.Children.Clear();
                    StopsAndConenctionsDots.Children.Clear();
                    StopsAndConenctionsLabels.Children.Clear();
                    // Called for all three rows with the same Flight, after the rows are emptied
                    // and before any content is added to them.
                    SetSegmentWidthFullLine(StopsAndConenctionsLabels, item);
                    SetSegmentWidthFullLine(StopsAndConenctionsDots, item);
                    SetSegmentWidthFullLine(StopsAndConenctionsCities, item);
                    // A Flight whose FlightSegments is null gives null here. Each entry is the
                    // carrier and flight number joined, for example "XY" + "123" gives "XY123".
                    var flightSegments = item?.FlightSegments?.Select(segment => segment.MarketingCarrier + segment.FlightNumber).ToList();

                    var fareDetails = item?.FlightSegments
                        ?.Select(segment => segment.FareDetails?.FamilyName)
                        .ToList();

                    var fareClassColors = item?.FlightSegments
                        ?.Select(segment => segment.FareDetails?.FamilyName)
                        .ToList();

                    var stopsAndConnections = stops?.Select(stop => (stop, false))
                    .ToList();

                    var connectionPoints = connections?.Select(stop => (stop, false))
                    .ToList();

                    // First of three templates, used for the cities row. Its factory runs when
                    // CreateContent is called below, and the SegmentGraphicTemplate it returns
                    // takes its values from the binding context it inherits once it sits in the
                    // row.
                    var template = new DataTemplate(() =>
                    {
                        var result = new SegmentGraphicTemplate();
                        // The origin, destination and date labels bind to Flight members named
                        // through nameof, so renaming a Flight property keeps these paths in step.
                        // The dots and labels templates repeat the same set.
                        result.Origin.SetOwnBinding(Label.TextProperty, BindingMember(nameof(Flight.Origin)));
                        result.OriginFullName.SetOwnBinding(Label.TextProperty, BindingMember(nameof(Flight.OriginName)));
                        result.DepartureDate.SetOwnBinding(Label.TextProperty, BindingMember(nameof(Flight.DepartureDate)));
                        result.Destination.SetOwnBinding(Label.TextProperty, BindingMember(nameof(Flight.Destination)));
                        result.DestinationFullName.SetOwnBinding(Label.TextProperty, BindingMember(nameof(Flight.DestinationName)));
                        result.ArrivalDate.SetOwnBinding(Label.TextProperty, BindingMember(nameof(Flight.ArrivalDate)));
                        result.FlightCanceled.SetOwnBinding(Label.IsVisibleProperty, BindingMember(nameof(Flight.FlightCanceled)));
                        // Each flight segment becomes one item of the Flights layout. The
                        // FareClassColor layout takes its items from a member given as a plain
                        // string, which nameof does not check.
                        result.Flights.SetOwnBinding(BindableLayout.ItemsSourceProperty, BindingMember(nameof(Flight.FlightSegments)));
                        result.FareClassColor.SetOwnBinding(BindableLayout.ItemsSourceProperty, BindingMember("FareDetails"));

                        // Segment items in this row are centered grey labels, and this is the item
                        // template the Flights layout keeps in this template.
                        result.Flights.ItemTemplate = new DataTemplate(() =>
                        {
                            var lbl = new Label { TextColor = AppColor.Grey1.ToColor(), HorizontalTextAlignment = TextAlignment.Center };
                            lbl.SetOwnBinding(Label.TextProperty, BindingMember("Flights"));
                            return lbl;
                        });

                        result.FareClassColor.ItemTemplate = new DataTemplate(() =>
                        {
                            // A bar 16 wide with corner radius 10, centered above its fare-class
                            // text.
                            var view = new LeftRoundedCornerBoxView
                            {
                                WidthRequest = 16,
                                CornerRadius = 10,
                                HorizontalOptions = LayoutOptions.Center,
                                Margin = 0
                            };
                            // Color and visibility both come from the item's FareClassColor. The
                            // converter turns that value into the IsVisible flag, so the bar shows
                            // or hides according to what FareClassColorConverter returns for it.
                            view.SetBinding(Xamarin.Forms.BoxView.ColorProperty, "FareClassColor");
                            view.SetBinding(Xamarin.Forms.View.IsVisibleProperty, new Binding("FareClassColor", converter: new FareClassColorConverter()));

                            var lbl = new Label { HorizontalOptions = LayoutOptions.Start, FontSize = 10, TextColor = AppColor.Grey0.ToColor() };
                            lbl.SetOwnBinding(Label.TextProperty, BindingMember("FareClassName"));

                            // Stacks the colored bar, a divider 1 high and the fare-class label,
                            // with no spacing between them and 2 units of padding on the right.
                            var stackLayout = new StackLayout
                            {
                                Padding = new Thickness(0, 0, 2, 0),
                                HorizontalOptions = LayoutOptions.Center,
                                Spacing = 0,
                                Children =
                                    {
                                        view,
                                        new BoxView
                                        {
                                            BackgroundColor = AppColor.White2.ToColor(),
                                            HeightRequest = 1,
                                        },
                                        lbl
                                    }
                            };

                            return stackLayout;
                        });
                        // Stops and Connections take their items from the Flight's two city lists,
                        // the same lists counted at the top of the handler.
                        result.Stops.SetOwnBinding(BindableLayout.ItemsSourceProperty, BindingMember("StopCities"));
                        result.Connections.SetOwnBinding(BindableLayout.ItemsSourceProperty, BindingMember("ConnectionPointCities"));

                        result.Stops.ItemTemplate = new DataTemplate(() =>
                        {
                            var lbl = new Label { TextColor = AppColor.White1.ToColor(), HorizontalTextAlignment = TextAlignment.Center, FontAttributes = FontAttributes.Bold };
                            lbl.SetOwnBinding(Label.TextProperty, BindingMember("CareerCarrier"));
                            return lbl;
                        });

                        /// GridRegion[0] = stop bubble
                        /// GridRegion[1] = connection point
                        result.Stops.ItemTemplate = new DataTemplate(() =>
                        {
                            // Clones the cached region 0 grid and reaches the label by type
                            // through its StackLayout. First throws InvalidOperationException if
                            // the clone lacks a StackLayout or a Label, so the region's shape and
                            // these lookups must change together.
                            var outerLayout = regions[0].Clone<Grid>();
                            var stackLayout = outerLayout.Children.OfType<StackLayout>().First();
                            var lbl = stackLayout.Children.OfType<Label>().First();
                            // The "." path binds the label to the item itself, so each stop bubble
                            // shows its StopCities string unchanged.
                            lbl.SetBinding(Label.TextProperty, ".");
                            return outerLayout;
                        });

                        result.Connections.ItemTemplate = new DataTemplate(() =>
                        {
                            // Region 1 holds a Label and an Image. Only the label is bound here,
                            // and the image is left as the region defines it.
                            var outerLayout = regions[1].Clone<Grid>();
                            var lbl = outerLayout.Children.OfType<Label>().First();
                            lbl.SetOwnBinding(Label.TextProperty, BindingMember(nameof(Segment.CareerCarrier)));
                            return outerLayout;
                        });
                        // The factory hands back a new SegmentGraphicTemplate on each call, and
                        // only the CreateContent call below invokes it.
                        return result;
                    });
                    // CreateContent runs the factory once, and the result becomes the only child
                    // of the cities row, which was just emptied.
                    StopsAndConenctionsCities.Children.Add(template?.CreateContent() as View);

                    // Second template, for the dots row. It repeats the header and fare bindings
                    // of the first, while its Flights, Stops and Connections items use regions 2,
                    // 0 and 1.
                    var dotsTemplate = new DataTemplate(() =>
                    {
                        var result = new SegmentGraphicTemplate();
                        result.Origin.SetOwnBinding(Label.TextProperty, BindingMember(nameof(Flight.Origin)));
                        result.OriginFullName.SetOwnBinding(Label.TextProperty, BindingMember(nameof(Flight.OriginName)));
                        result.DepartureDate.SetOwnBinding(Label.TextProperty, BindingMember(nameof(Flight.DepartureDate)));
                        result.Destination.SetOwnBinding(Label.TextProperty, BindingMember(nameof(Flight.Destination)));
                        result.DestinationFullName.SetOwnBinding(Label.TextProperty, BindingMember(nameof(Flight.DestinationName)));
                        result.ArrivalDate.SetOwnBinding(Label.TextProperty, BindingMember(nameof(Flight.ArrivalDate)));
                        result.FlightCanceled.SetOwnBinding(Label.IsVisibleProperty, BindingMember(nameof(Flight.FlightCanceled)));
                        result.Flights.SetOwnBinding(BindableLayout.ItemsSourceProperty, BindingMember(nameof(Flight.FlightSegments)));
                        result.FareClassColor.SetOwnBinding(BindableLayout.ItemsSourceProperty, BindingMember("FareDetails"));

                        result.Flights.ItemTemplate = new DataTemplate(() =>
                        {
                            var lbl = new Label { TextColor = AppColor.Grey1.ToColor(), HorizontalTextAlignment = TextAlignment.Center };
                            lbl.SetOwnBinding(Label.TextProperty, BindingMember("Flights"));
                            return lbl;
                        });

                        result.FareClassColor.ItemTemplate = new DataTemplate(() =>
                        {
                            var view = new LeftRoundedCornerBoxView
                            {
                                WidthRequest = 16,
                                CornerRadius = 10,
                                HorizontalOptions = LayoutOptions.Center,
                                Margin = 0
                            };
                            view.SetBinding(Xamarin.Forms.BoxView.ColorProperty, "FareClassColor");
                            view.SetBinding(Xamarin.Forms.View.IsVisibleProperty, new Binding("FareClassColor", converter: new FareClassColorConverter()));

                            var lbl = new Label { HorizontalOptions = LayoutOptions.Start, FontSize = 10, TextColor = AppColor.Grey0.ToColor() };
                            lbl.SetOwnBinding(Label.TextProperty, BindingMember("FareClassName"));

                            var stackLayout = new StackLayout
                            {
                                Padding = new Thickness(0, 0, 2, 0),
                                HorizontalOptions = LayoutOptions.Center,
                                Spacing = 0,
                                Children =
                                    {
                                        view,
                                        new BoxView
                                        {
                                            BackgroundColor = AppColor.White2.ToColor(),
                                            HeightRequest = 1,
                                        },
                                        lbl
                                    }
                            };

                            return stackLayout;
                        });

                        /// GridRegion[2] = flightsegment bubble
                        result.Flights.ItemTemplate = new DataTemplate(() =>
                        {
                            // Region 2 adds a BoxView to the Label and Image of region 1. The
                            // label is bound to CareerCarrier, and the clone passes through both
                            // SafeguardingHelper calls before it is returned.
                            var outerLayout = regions[2].Clone<Grid>();
                            var lbl = outerLayout.Children.OfType<Label>().First();
                            lbl.SetOwnBinding(Label.TextProperty, BindingMember(nameof(Segment.CareerCarrier)));
                            SafeguardingHelper.SafeGuardingGridImageMethod(outerLayout);
                            SafeguardingHelper.SafeGuardingGridBoxViewMethod(outerLayout);
                            return outerLayout;
                        });

                        // Same item sources as in the cities template, so both rows get one item
                        // per stop city and per connection city.
                        result.Stops.SetOwnBinding(BindableLayout.ItemsSourceProperty, BindingMember("StopCities"));
                        result.Connections.SetOwnBinding(BindableLayout.ItemsSourceProperty, BindingMember("ConnectionPointCities"));

                        /// GridRegion[0] = stop bubble
                        result.Stops.ItemTemplate = new DataTemplate(() =>
                        {
                            var outerLayout = regions[0].Clone<Grid>();
                            var stackLayout = outerLayout.Children.OfType<StackLayout>().First();
                            var lbl = stackLayout.Children.OfType<Label>().First();
                            lbl.SetOwnBinding(Label.TextProperty, BindingMember(nameof(Segment.CareerCarrier)));
                            return outerLayout;
                        });

                        /// GridRegion[1] = connection point
                        result.Connections.ItemTemplate = new DataTemplate(() =>
                        {
                            // Unlike in the cities row, this connection point binds no label: the
                            // clone only goes through the image safeguarding call.
                            var outerLayout = regions[1].Clone<Grid>();
                            SafeguardingHelper.SafeGuardingGridImageMethod(outerLayout);
                            return outerLayout;
                        });

                        return result;
                    });
                    // Becomes the only child of the dots row, after that row was emptied and sized
                    // above.
                    StopsAndConenctionsDots.Children.Add(dotsTemplate?.CreateContent() as View);

                    // Third template, for the labels row. Stops take their items from the member
                    // named "tuple", each stop bubble is shown or hidden by its item's Item2, and
                    // flight segments use region 3.
                    var labelsTemplate = new DataTemplate(() =>
                    {
                        var result = new SegmentGraphicTemplate();
                        result.Origin.SetOwnBinding(Label.TextProperty, BindingMember(nameof(Flight.Origin)));
                        result.OriginFullName.SetOwnBinding(Label.TextProperty, BindingMember(nameof(Flight.OriginName)));
                        result.DepartureDate.SetOwnBinding(Label.TextProperty, BindingMember(nameof(Flight.DepartureDate)));
                        result.Destination.SetOwnBinding(Label.TextProperty, BindingMember(nameof(Flight.Destination)));
                        result.DestinationFullName.SetOwnBinding(Label.TextProperty, BindingMember(nameof(Flight.DestinationName)));
                        result.ArrivalDate.SetOwnBinding(Label.TextProperty, BindingMember(nameof(Flight.ArrivalDate)));
                        result.FlightCanceled.SetOwnBinding(Label.IsVisibleProperty, BindingMember(nameof(Flight.FlightCanceled)));
                        result.Flights.SetOwnBinding(BindableLayout.ItemsSourceProperty, BindingMember(nameof(Flight.FlightSegments)));
                        result.FareClassColor.SetOwnBinding(BindableLayout.ItemsSourceProperty, BindingMember("FareDetails"));

                        result.Flights.ItemTemplate = new DataTemplate(() =>
                        {
                            var lbl = new Label { TextColor = AppColor.Grey1.ToColor(), HorizontalTextAlignment = TextAlignment.Center };
                            lbl.SetOwnBinding(Label.TextProperty, BindingMember("Flights"));
                            return lbl;
                        });

                        result.FareClassColor.ItemTemplate = new DataTemplate(() =>
                        {
                            var view = new LeftRoundedCornerBoxView
                            {
                                WidthRequest = 16,
                                CornerRadius = 10,
                                HorizontalOptions = LayoutOptions.Center,
                                Margin = 0
                            };
                            view.SetBinding(Xamarin.Forms.BoxView.ColorProperty, "FareClassColor");
                            view.SetBinding(Xamarin.Forms.View.IsVisibleProperty, new Binding("FareClassColor", converter: new FareClassColorConverter()));

                            var lbl = new Label { HorizontalOptions = LayoutOptions.Start, FontSize = 10, TextColor = AppColor.Grey0.ToColor() };
                            lbl.SetOwnBinding(Label.TextProperty, BindingMember("FareClassName"));

                            var stackLayout = new StackLayout
                            {
                                Padding = new Thickness(0, 0, 2, 0),
                                HorizontalOptions = LayoutOptions.Center,
                                Spacing = 0,
                                Children =
                                    {
                                            view,
                                            new BoxView
                                            {
                                                BackgroundColor = AppColor.White2.ToColor(),
                                                HeightRequest = 1,
                                            },
                                            lbl
                                    }
                            };

                            return stackLayout;
                        });

                        // "tuple" is a plain string path, so it is matched against the binding
                        // context only at run time, with no compile-time check.
                        result.Stops.SetOwnBinding(BindableLayout.ItemsSourceProperty, BindingMember("tuple"));
                        result.Connections.SetOwnBinding(BindableLayout.ItemsSourceProperty, BindingMember("ConnectionPointCities"));
                        // Only the labels row gives its Flights layout a transparent background.
                        result.Flights.BackgroundColor = Color.Transparent;

                        /// GridRegion[0] = stop bubble
                        result.Stops.ItemTemplate = new DataTemplate(() =>
                        {
                            var outerLayout = regions[0].Clone<Grid>();
                            var stackLayout = outerLayout.Children.OfType<StackLayout>().First();
                            var lbl = stackLayout.Children.OfType<Label>().First();
                            // Item2 is the second element of a value tuple, so a stop item such as
                            // ("X", false) hides its bubble and ("X", true) shows it.
                            outerLayout.SetOwnBinding(StackLayout.IsVisibleProperty, BindingMember("Item2"));
                            lbl.SetOwnBinding(Label.TextProperty, BindingMember(nameof(Segment.CareerCarrier)));
                            return outerLayout;
                        });

                        /// GridRegion[1] = connection point
                        result.Connections.ItemTemplate = new DataTemplate(() =>
                        {
                            var outerLayout = regions[1].Clone<Grid>();
                            var lbl = outerLayout.Children.OfType<Label>().First();
                            lbl.SetOwnBinding(Label.TextProperty, BindingMember(nameof(Segment.CareerCarrier)));
                            return outerLayout;
                        });

                        /// GridRegion[3] = flightsegment bubble
                        result.Flights.ItemTemplate = new DataTemplate(() =>
                        {
                            // Region 3 has the same StackLayout-wrapped Label shape as region 0,
                            // so the label is reached through the StackLayout in the same way.
                            var outerLayout = regions[3].Clone<Grid>();
                            var travelClassLayout = outerLayout.Children.OfType<StackLayout>().First();
                            var lbl = travelClassLayout.Children.OfType<Label>().First();
                            lbl.SetOwnBinding(Label.TextProperty, BindingMember(nameof(Segment.CareerCarrier)));
                            return outerLayout;
                        });

                        return result;
                    });
                    // Added last, as the only child of the labels row, so the rows are filled in
                    // the order cities, dots, labels.
                    StopsAndConenctionsLabels.Children.Add(labelsTemplate?.CreateContent() as View);
                }
            };
        }
    }
}
