/*
 * Holds display data for one fare-rule segment: route, flight, fare family, validity and exchange
 * dates, and fees grouped by type. Date text is built on each read by applying a shared static
 * format string to a nullable DateTime field, so reassigning DateFormat or ExchangeLabelDateFormat
 * changes the text of every instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AirClient;
using CalmeRia.Base;
using CalmeRia.Utils;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Essentials;
using Xamarin.Forms;
using static AirClient.Utilities.ReservationExtensions;
using Device = Xamarin.Forms.Device;

namespace CalmeRia.ViewModel
{
    public class RuleSegment
    {
        #region "[DateFormat]"
        public static string DateFormat = "dd-MMM-yyyy";
        #endregion

        #region "[ExpirationDate]"
        /// <summary>
        /// Recomputed from expiration on every read; the class raises no change notification, so a
        /// bound view won't refresh when expiration changes.
        /// </summary>
        public string ExpirationDate => DateFormat.Apply(expiration);
        #endregion

        #region "[ExchangeLabelDateFormat]"
        public static string ExchangeLabelDateFormat = "dd MMMM yyyy";
        #endregion

        #region "[ExchangeFromDate]"
        public string ExchangeFromDate => ExchangeLabelDateFormat.Apply(exchangeFrom);
        #endregion

        #region "[ExchangeThruDate]"
        public string ExchangeThruDate => ExchangeLabelDateFormat.Apply(exchangeThru);
        #endregion

        #region "[Fees Zones]"
        /// <summary>
        /// Outer key is a fee type; the inner dictionary maps a string key, which the region labels
        /// zones, to its string values.
        /// </summary>
        public Dictionary<string, Dictionary<string, string[]>> feesByType = new Dictionary<string, Dictionary<string, string[]>>();

        /// <summary>
        /// Builds a new list from feesByType on every read, in the dictionary's enumeration order;
        /// editing that list leaves feesByType unchanged.
        /// </summary>
        public System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, Dictionary<string, string[]>>> zoneFees => feesByType.ToList();
        #endregion
        #region [Departure Data]
        public string DepartureCity { get; set; }
        public string DepartureCityCode { get; set; }
        #endregion

        #region [Arrival Data]
        public string ArrivalCity { get; set; }
        public string ArrivalCityCode { get; set; }
        #endregion

        #region [FlightNumber]
        public string FlightNumber { get; set; }
        #endregion

        #region [FareFamily]
        public string FareFamily { get; set; }
        #endregion

        #region [Date]
        public string Date { get; set; }
        #endregion

        #region [ValidityLabel]
        public string ValidityLabel { get; set; }
        #endregion

        #region [ValidityDateLabel]
        public string ValidityDateLabel { get; set; }
        #endregion

        #region [ExchangeFromDatesVisible]
        public bool ExchangeFromDatesVisible { get; set; }
        #endregion

        public bool disabledSegment;
        /// <summary>
        /// Public fields rather than properties; the formatted date properties above read them.
        /// </summary>
        public DateTime? expiration;
        public DateTime? exchangeFrom;
        public DateTime? exchangeThru;
    }
}
