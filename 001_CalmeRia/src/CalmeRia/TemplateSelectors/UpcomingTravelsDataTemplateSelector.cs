/*
 * Chooses the template with buttons when any visible upcoming travel offers check-in or a boarding
 * pass, otherwise the plain template. The choice is made from the whole list, never from the item
 * itself.
 */
using System.Linq;
using CalmeRia.ViewModel;
using Xamarin.Forms;

namespace CalmeRia.TemplateSelectors
{
    public class UpcomingTravelsDataTemplateSelector : DataTemplateSelector
    {
        public DataTemplate TravelTemplate { get; set; }
        public DataTemplate TravelWithButtonTemplate { get; set; }
        /// <summary>
        /// The container must be a StackLayout whose context is an AccountViewModel or null, or the
        /// cast throws. A null context or null list selects TravelTemplate.
        /// </summary>
        protected override DataTemplate OnSelectTemplate(object item, BindableObject container) =>
            ((AccountViewModel)((StackLayout)container).BindingContext)?.UpcomingTravelsVisibleList?.Any(travel => travel.CheckInAvailable || travel.ViewBoardingPassAvailable) == true ? TravelWithButtonTemplate : TravelTemplate;
    }
}
