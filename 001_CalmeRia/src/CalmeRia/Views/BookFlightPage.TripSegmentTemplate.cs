/*
 * Builds the template that shows each trip segment on the flight booking page as an
 * OriginDestinationTemplate, with its dates, airports and one-way flag bound to the segment item
 * and a link back to the page's own data.
 */
using Xamarin.Forms;
using CalmeRia.Views.Templates;

namespace CalmeRia.Views
{
    public partial class BookFlightPage : ContentPage, IQueryAttributable
    {
        private DataTemplate CreateTripSegmentTemplate()
        {
            // The factory runs for each item shown, so every segment gets its own control
            // instance.
            return new DataTemplate(() =>
            {
                var originDestination = new OriginDestinationTemplate();

                originDestination.SetBinding(OriginDestinationTemplate.DepartureDateProperty, "DepartureDate");
                originDestination.SetBinding(OriginDestinationTemplate.DestinationCodeProperty, "Destination.OriginCode");
                originDestination.SetBinding(OriginDestinationTemplate.DestinationNameProperty, "Destination.Name");
                originDestination.SetBinding(OriginDestinationTemplate.IsOneWayProperty, "IsOneWay");
                originDestination.SetBinding(OriginDestinationTemplate.OriginCodeProperty, "Origin.OriginCode");
                originDestination.SetBinding(OriginDestinationTemplate.OriginNameProperty, "Origin.Name");
                // The source is the page content, so this reaches the page's context while the
                // control's own context stays the segment.
                originDestination.SetBinding(OriginDestinationTemplate.ParentContextProperty, new Binding("BindingContext", source: BookFlightPageContent));
                originDestination.SetBinding(OriginDestinationTemplate.ReturnDateProperty, "ArrivalDate");
                originDestination.SetBinding(OriginDestinationTemplate.SegmentProperty, "Segment");
                // A fixed value rather than a binding, so every segment allows swapping.
                originDestination.SetValue(OriginDestinationTemplate.SwapEnabledProperty, true);
                // Binds the whole item object.
                originDestination.SetBinding(OriginDestinationTemplate.TripSegmentProperty, ".");

                return originDestination;
            });
        }
    }
}
