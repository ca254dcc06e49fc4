/*
 * Maps each booking in a list to a row template by its BookingType. Cancelled, refunded and
 * expired bookings share one void template, and any other type falls back to the general booking
 * template.
 */
using CalmeRia.Model;
using Xamarin.Forms;

namespace CalmeRia.TemplateSelectors
{
    public class AssociatedPNRsTemplateSelector : DataTemplateSelector
    {
        public DataTemplate BookingTemplate { get; set; }
        public DataTemplate ReservationTemplate { get; set; }
        public DataTemplate eTicketTemplate { get; set; }
        public DataTemplate ExchangeFromTemplate { get; set; }
        public DataTemplate ExchangeToTemplate { get; set; }
        public DataTemplate SplitFromTemplate { get; set; }
        public DataTemplate SplitToTemplate { get; set; }
        public DataTemplate VoidTemplate { get; set; }

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            var type = ((Booking)item).BookingType;
            // Any BookingType value without its own arm here, including values added to the enum,
            // lands on BookingTemplate. A new type therefore needs an arm to get a distinct
            // template. A non-Booking item fails the cast above with InvalidCastException.
            return type switch
            {
                BookingType.Reservation => ReservationTemplate,
                BookingType.eTicket => eTicketTemplate,
                BookingType.ExchangeFrom => ExchangeFromTemplate,
                BookingType.ExchangeTo => ExchangeToTemplate,
                BookingType.SplitFrom => SplitFromTemplate,
                BookingType.SplitTo => SplitToTemplate,
                BookingType.Cancelled => VoidTemplate,
                BookingType.Refunded => VoidTemplate,
                BookingType.Expired => VoidTemplate,
                _ => BookingTemplate,
            };
        }
    }
}
