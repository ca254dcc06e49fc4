/*
 * Picks the flight segment template with or without pricing from each segment's own ShowPricing
 * flag.
 */
using CalmeRia.Model;
using Xamarin.Forms;

namespace CalmeRia.TemplateSelectors
{
    public class TicketDetailsFlightSegmentTemplateSelector : DataTemplateSelector
    {
        public bool ShowTicketPricing { get; set; }
        public DataTemplate FlightSegmentTemplate { get; set; }
        public DataTemplate FlightSegmentWithPricingTemplate { get; set; }

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            // The cast throws InvalidCastException if the item is not a TicketDetailsSegment.
            var segment = (TicketDetailsSegment)(item);
            return segment.ShowPricing ?  FlightSegmentWithPricingTemplate : FlightSegmentTemplate;
        }
    }
}
