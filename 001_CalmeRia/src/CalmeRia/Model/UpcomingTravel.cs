/*
 * Upcoming flight entry whose icon and color derive from its description, with a conversion from
 * the stored database row.
 */
using Melmelor.Air.API.Client;
using CalmeRia.Database;
using Xamarin.Forms;
using System;

namespace CalmeRia.Model
{
    public class UpcomingTravel
    {
        public bool CheckInAvailable { get; set; }
        public string CouponRef { get; set; }
        public CouponDetail[] CouponDetails { get; set; }
        public DateTime Date { get; set; }
        public string Description { get; set; }
        public string PNR { get; set; }
        public string Route { get; set; }
        /// <summary>
        /// Recomputed on each read; ToLower makes the match case-insensitive, so "Ticket Sale" also
        /// picks the ticket icon and any other text picks the reservation one.
        /// </summary>
        public string StatusFont => Description.ToLower() == "ticket sale" ? (string)Application.Current.Resources["svgRewardsUpcomingTicket"] : (string)Application.Current.Resources["svgRewardsUpcomingRes"];
        public string StatusColor => Description.ToLower() == "ticket sale" ? "#51B848" : "#B83E36";
        public bool ViewBoardingPassAvailable { get; set; }

        /// <summary>
        /// Copies only date, PNR, route, description and coupon reference; both availability flags
        /// stay false and CouponDetails stays null.
        /// </summary>
        public static implicit operator UpcomingTravel(UpcomingTravelDBModel dbModel)
        {
            var result = new UpcomingTravel()
            {
                Date = dbModel.FlightDate,
                PNR = dbModel?.PNR,
                Route = dbModel.FlightRoute,
                Description = dbModel.Description,
                CouponRef = dbModel.CouponRef
            };
            return result;
        }
    }
}
