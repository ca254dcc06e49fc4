/*
 * Stores the parameters of a flight search as a SQLite row in a table named FlightSearchModel,
 * keyed by an auto-incremented ID. Covered are route, dates, passenger counts, promo code, trip
 * type, multi-city legs and a few search flags.
 */
using Newtonsoft.Json;
using SQLite;
using System.Collections.Generic;
using Melmelor.Air.API;
using Melmelor.Air.API.Client;

namespace CalmeRia.Model
{
    [Table(nameof(FlightSearchModel))]
    public class FlightSearchModel
    {
        /// <summary>
        /// Sets every search field except ID, IsFlexible and IsExchange, which keep 0, false and
        /// false until they are assigned.
        /// </summary>
        public FlightSearchModel(string originCode, string destinationCode, List<FlightSearchOriginDestinationInformation> multiTripOriginDestinations, string onDate, string returnDate, int adults, int children, int infants, string promoCode, TermsAndConditionsTripTypes tripType, bool isOnlyNationalCitizen = false)
        {
            OriginCode = originCode;
            DestinationCode = destinationCode;
            OnDate = onDate;
            ReturnDate = returnDate;
            Adults = adults;
            Children = children;
            Infants = infants;
            PromoCode = promoCode;
            TripType = tripType;
            MultiTripOriginDestinations = multiTripOriginDestinations;
            IsOnlyNationalCitizen = isOnlyNationalCitizen;
        }

        /// <summary>
        /// The parameterless constructor lets SQLite create instances when it reads rows back.
        /// </summary>
        public FlightSearchModel()
        {

        }

        [PrimaryKey, AutoIncrement]
        public int ID { get; set; }
        public string OriginCode { get; set; }
        public string DestinationCode { get; set; }
        /// <summary>
        /// Dates are kept as strings, so their format is whatever the caller passes in.
        /// </summary>
        public string OnDate { get; set; }
        public string ReturnDate { get; set; }
        public int Adults { get; set; }
        public int Children { get; set; }
        public int Infants { get; set; }
        public string PromoCode { get; set; }
        public TermsAndConditionsTripTypes TripType { get; set; }
        public List<FlightSearchOriginDestinationInformation> MultiTripOriginDestinations { get; set; }
        public bool IsOnlyNationalCitizen { get; set; }
        public bool IsFlexible { get; set; }

        public bool IsExchange { get; set; }
    }
}
