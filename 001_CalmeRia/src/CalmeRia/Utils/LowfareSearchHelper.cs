/*
 * Builds a low-fare flight search request from a FlightSearchModel and sends it through the
 * injected IAirAPI client. SearchFaresAsync is the entry point: it builds the request, then runs
 * the blocking LowFareSearch call on a thread-pool task and awaits it. PrepareLowfareSearchRQ sets
 * passengers, the date window, promo code and currency, and hands the itinerary to
 * PrepareOriginDestinationInformation, which builds the first leg of each handled trip type with
 * PrepareOriginInformation.
 */
using Melmelor.Air.API;
using Melmelor.Air.API.Client;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using CalmeRia.Model;

namespace CalmeRia.Utils
{
    public class LowfareSearchHelper
    {
        private IAirAPI Client;
        public LowfareSearchHelper(IAirAPI client)
        {
            this.Client = client;
        }

        public async Task<LowFareSearchRS> SearchFaresAsync(FlightSearchModel info)
        {
            var isFlex = info.IsFlexible;
            var rq = this.PrepareLowfareSearchRQ(info, isFlex);

            // LowFareSearch is synchronous, so Task.Run keeps it off the caller's thread; any
            // exception it throws surfaces at the await.
            var awaiter = Task.Run(() =>
            {
                var response = new LowFareSearchRS();

                response = Client.LowFareSearch(rq);

                return response;
            });

            return await awaiter;
        }

        private LowFareSearchRQ PrepareLowfareSearchRQ(FlightSearchModel flightSearch, bool isFlexible = false)
        {
            int adults = flightSearch.Adults;
            int children = flightSearch.Children;
            int infants = flightSearch.Infants;
            LowFareSearchRQ rq = new LowFareSearchRQ().LoadBase();

            rq = this.PrepareOriginDestinationInformation(rq, flightSearch);

            // Passenger types with a count of zero or less are dropped, e.g. 2 adults, 0 children
            // and 1 infant give two entries, ADT with 2 and INF with 1.
            var paxTypes = new List<(string code, int count)> { ("ADT", adults), ("CHD", children), ("INF", infants) };
            rq.PaxTypes = paxTypes
                .Where(pax => pax.count > 0)
                .Select(pax => new PaxTypeCount() { PaxCode = pax.code, PaxCount = (uint)pax.count })
                .ToArray();

            // A flexible search covers one day back and one day forward, or two days forward when
            // the flight date is today; a non-flexible search uses zero both ways.
            rq.DaysBack = (uint)(isFlexible ? 1 : 0);
            int maxAvailableForward = 1;
            DateTime flightDate = DateTime.Parse(flightSearch.OnDate).Date;
            if (flightDate == DateTime.Now.Date) maxAvailableForward = 2;
            rq.DaysForward = (uint)(isFlexible ? maxAvailableForward : 0);
            rq.SpecialSaleRequestedSeatsType = SpecialSaleReservationType.Confirmed;
            rq.PromoCode = flightSearch.PromoCode.Trim();
            rq.OnlyNationalCitizens = flightSearch.IsOnlyNationalCitizen;
            // The configured currency applies only to national-citizen searches with a non-empty
            // override; otherwise RequiredCurrency is not assigned here.
            if (flightSearch.IsOnlyNationalCitizen && !string.IsNullOrEmpty(ConfigHelper.NationalCurrencyOverride))
            {
                rq.RequiredCurrency = ConfigHelper.NationalCurrencyOverride;
            }

            return rq;
        }


        private LowFareSearchRQ PrepareOriginDestinationInformation(LowFareSearchRQ rq, FlightSearchModel flight)
        {
            // A trip type other than these three leaves OriginDestinationInformation as it was.
            switch (flight.TripType)
            {
                case TermsAndConditionsTripTypes.Oneway:
                    rq.OriginDestinationInformation = new FlightSearchOriginDestinationInformation[1];
                    rq.OriginDestinationInformation[0] = this.PrepareOriginInformation(flight);
                    break;

                case TermsAndConditionsTripTypes.Roundtrip:
                    rq.OriginDestinationInformation = new FlightSearchOriginDestinationInformation[2];
                    rq.OriginDestinationInformation[0] = this.PrepareOriginInformation(flight);
                    // The return leg swaps origin and destination and takes its date from
                    // ReturnDate, formatted as yyyy-MM-dd.
                    rq.OriginDestinationInformation[1] = new FlightSearchOriginDestinationInformation()
                    {
                        DepartureDateTime = String.Format(CultureInfo.InvariantCulture, "{0:yyyy-MM-dd}", DateTime.Parse(flight.ReturnDate)),
                        DestinationCode = flight.OriginCode,
                        OriginCode = flight.DestinationCode
                    };
                    break;
                
                case TermsAndConditionsTripTypes.MultiCity:
                    // Slot 0 is rebuilt from the model's own origin, destination and OnDate, and
                    // list items from index 1 onward fill the remaining slots, so the list's first
                    // item is not used. With three list items, slots 1 and 2 receive items 1 and
                    // 2.
                    rq.OriginDestinationInformation = new FlightSearchOriginDestinationInformation[flight.MultiTripOriginDestinations.Count];
                    rq.OriginDestinationInformation[0] = this.PrepareOriginInformation(flight);
                    flight.MultiTripOriginDestinations.Skip(1).ToArray().CopyTo(rq.OriginDestinationInformation, 1);
                    break;
            }

            return rq;
        }

        /// <summary>
        /// Builds the outbound leg; DateTime.Parse throws if OnDate cannot be parsed.
        /// </summary>
        private FlightSearchOriginDestinationInformation PrepareOriginInformation(FlightSearchModel flight)
        {
            return new FlightSearchOriginDestinationInformation()
            {
                DepartureDateTime = string.Format(CultureInfo.InvariantCulture, "{0:yyyy-MM-dd}", DateTime.Parse(flight.OnDate)),
                OriginCode = flight.OriginCode,
                DestinationCode = flight.DestinationCode
            };
        }
    }
}
