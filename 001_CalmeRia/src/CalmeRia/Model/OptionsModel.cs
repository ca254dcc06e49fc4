/*
 * Wraps one origin-destination option from the API for display. The constructor copies the
 * option's fields and adds a currency; the class also carries a segment index, a list of flight
 * segment groups and a selection state. It implements change notification itself, raised only by
 * IsEmpty and Selected. The price label is derived on each read from the segment groups, not from
 * the copied LowestPrice.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using CalmeRia.Utils;
using Melmelor.Air.API.Client;

namespace CalmeRia.Model
{
	public class OptionsModel : OriginDestinationOptions, System.ComponentModel.INotifyPropertyChanged
	{
        #region Constructors
        public OptionsModel()
        {
        }

        public OptionsModel(OriginDestinationOptions options, string currency)
        {
            AircraftType = options.AircraftType;
            BookingCode = options.BookingCode;
            DaysBack = options.DaysBack;
            DaysForward = options.DaysForward;
            DepartureDateFound =options.DepartureDateFound;
            DepartureDateTime =options.DepartureDateTime;
            DepartureUTCOffset =options.DepartureUTCOffset;
            DestinationCode =options.DestinationCode;
            ExchangeFromCouponReferences =options.ExchangeFromCouponReferences;
            ExchangeFromPaxTypeFares =options.ExchangeFromPaxTypeFares;
            FlightNumber =options.FlightNumber;
            FlightSegmentSets =options.FlightSegmentSets;
            OriginCode =options.OriginCode;
            SegmentBlock =options.SegmentBlock;
            SSRAvailableList =options.SSRAvailableList;
            // LowestPrice comes from the options' own LowestPrice() call, falling back to 0.
            // FlightSegments starts as an empty list, separate from the copied FlightSegmentSets.
            LowestPrice = options?.LowestPrice() ?? 0;
            Currency = currency;
            FlightSegments = new List<FlightSegmentGroup>();
        }
        #endregion

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged([CallerMemberName] string name = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        public int Segment { get; set; }
        public string Currency { get; set; }
        public List<FlightSegmentGroup> FlightSegments { get; set; }
        private bool _isEmpty;
        public bool IsEmpty
        {
            get { return _isEmpty; }
            set
            {
                if (_isEmpty != value)
                {
                    _isEmpty = value;
                }

                // Notifies on every assignment, even when the value is unchanged; Selected below
                // notifies only on a real change.
                OnPropertyChanged();
            }
        }
        public decimal LowestPrice { get; set; }
        public string LowestPriceLabel
        {
            get { 
                // Picks the smallest positive segment price and skips zeros: prices 0, 120.5 and
                // 90 order as 0, 90, 120.5 and give 90. With no positive price the result is 0,
                // which shows as Sold Out. When Exchanging is set, the label instead reads "from"
                // with a zero amount, formatted to the app's currency precision.
                var price = FlightSegments.OrderBy(fs => fs.LowestPrice).FirstOrDefault(fa=> fa.LowestPrice > 0)?.LowestPrice ?? 0; 
                if (price > 0 || Exchanging)
                    return string.Format("from " + ConfigHelper.CurrencyLabelFormat, Currency, price.ToString($"n{ App.Instance.CurrentCurrencyPrecision}"));
                return "Sold Out";
            }
        }
        private bool _selected;
        public bool Selected
        {
            get { return _selected; }
            set
            {
                if (_selected != value)
                {
                    _selected = value;
                    OnPropertyChanged();
                }
            }
        }
        public bool Exchanging { get; set; }
    }
}
