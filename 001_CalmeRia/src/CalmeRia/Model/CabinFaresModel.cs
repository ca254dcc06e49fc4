/*
 * Groups one cabin's fares with the text shown for its lowest fare and flags for expanding and
 * sold-out state.
 */
using System.Collections.Generic;

namespace CalmeRia.Model
{
    public class CabinFaresModel
    {
        /// <summary>
        /// A true soldOut makes LowestFare "Sold Out" whatever lowestFare holds. Null cabin and
        /// fare text become empty strings, while fares is stored as given.
        /// </summary>
        public CabinFaresModel(string cabinClass, List<FareDetailsResultModel> fares, string lowestFare, bool expandable = true, bool soldOut = false)
        {
            Cabin = cabinClass ?? string.Empty;
            Fares = fares;
            LowestFare = soldOut ? "Sold Out" : lowestFare ?? string.Empty;
            SoldOut = soldOut;
            Expandable = expandable;
        }
        public string Cabin { get; set; }
        public List<FareDetailsResultModel> Fares { get; set; }
        public string LowestFare { get; set; }
        public bool Expandable { get; set; }
        public bool SoldOut { get; set; }

    }
}
