/*
 * Bundles the result of a flight search into one snapshot: the chosen segment groups, the
 * passenger counts, a promo code, a fare search reference and a national-citizens-only flag, all
 * set once by the constructor.
 */
using System.Collections.Generic;

namespace CalmeRia.Model
{
    public class ItineraryModel
    {
        public List<FlightSegmentGroup> SelectedSegments { get; private set; }
        public int NumberOfAdults { get; private set; }
        public int NumberOfChildren { get; private set; }
        public int NumberOfInfants { get; private set; }
        public string PromoCode { get; private set; }
        public string FareSearchReference { get; private set; }
        public bool OnlyNationalCitizens { get; private set; }

        public ItineraryModel(List<FlightSegmentGroup> segments, int[] numberOfPassengers, string fareSearchReference, string promoCode, bool onlyNationalCitizens = false)
        {
            SelectedSegments = segments;
            PromoCode = promoCode;
            FareSearchReference = fareSearchReference;
            // numberOfPassengers must hold at least three counts in the order adults, children,
            // infants; {2, 1, 0} gives two adults, one child and no infants.
            NumberOfAdults = numberOfPassengers[0];
            NumberOfChildren = numberOfPassengers[1];
            NumberOfInfants = numberOfPassengers[2];
            OnlyNationalCitizens = onlyNationalCitizens;
        }
    }
}
