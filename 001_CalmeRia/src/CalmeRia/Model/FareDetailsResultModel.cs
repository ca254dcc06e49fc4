/*
 * Wraps an API fare in a bindable model for fare selection, copying its fields in the constructor
 * and lowering the fare by any exchange credit. The tax, fee and surcharge totals are summed over
 * PaxTypeFares on each read, so they follow the current array. PriceLabel chooses between the
 * adult fare sum and the exchange price, formats it with the currency's precision, and shows "Sold
 * Out" instead when the fare is sold out. Only Selected raises PropertyChanged, since the event is
 * declared in this class and invoked nowhere else.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Xamarin.Essentials;
using Melmelor.Air.API;
using Melmelor.Air.API.Client;
using AirClient.Utilities;
using CalmeRia.Utils;

namespace CalmeRia.Model
{
    public class FareDetailsResultModel : FareDetails, INotifyPropertyChanged
    {
        private bool _selected;
        public string SegmentID { get; set; }
        /// <summary>
        /// Notifies only on an actual change, so setting the same value again raises no event.
        /// </summary>
        public bool Selected
        {
            get { return _selected; }
            set
            {
                if (_selected != value)
                {
                    _selected = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Selected)));
                }
            }
        }

        /// <summary>
        /// Adds taxes, fees and surcharges of every pax type fare; for example, two fares each with
        /// 10 tax, 5 fees and 2 surcharges give 34.
        /// </summary>
        public decimal TotalTaxesAndFees
        {
            get
            {
                var taxesAndFees = 0.0M;
                foreach (var ptf in PaxTypeFares)
                {
                    taxesAndFees += ptf.TotalTaxes + ptf.TotalFees + ptf.TotalSurcharges;
                }

                return taxesAndFees;
            }
        }

        public decimal TotalTaxes
        {
            get
            {
                var taxes = 0.0M;
                foreach (var ptf in PaxTypeFares)
                {
                    taxes += ptf.TotalTaxes;
                }
                return taxes;
            }
        }

        public decimal TotalFees
        {
            get
            {
                var fees = 0.0M;
                foreach (var ptf in PaxTypeFares)
                {
                    fees += ptf.TotalFees;
                }
                return fees;
            }
        }

        public decimal TotalSurcharges
        {
            get
            {
                var surcharges = 0.0M;
                foreach (var ptf in PaxTypeFares)
                {
                    surcharges += ptf.TotalSurcharges;
                }
                return surcharges;
            }
        }

        public string PriceLabel
        {
            get
            {
                var isSoldOut = ReservationStatusCode == FlightReservationStatusCode.SOLDOUT;
                decimal amount;
                switch (Exchanging)
                {
                    case false:
                        // Outside an exchange, the price is the sum of TotalFare over fares whose
                        // PassengerCode is "ADT"; ordering does not change the sum, and with no
                        // adult fares the sum is 0.
                        amount = PaxTypeFares.Where(f => f.PassengerCode.Equals("ADT")).OrderBy(f => f.TotalFare)?.Sum(fare => fare.TotalFare) ?? 0.0M;
                        break;
                    default:
                        // In an exchange, the price is the original total less the credit; for
                        // example, original 300 and credit 350 give -50, which the next check
                        // clamps to 0.
                        amount = OriginalFareTotal - ExchangeCredit;
                        break;
                }
                if (amount < 0)
                    amount = 0.00m;
                var currencyPlaceholder = Currency ?? "";
                // The number of decimal places comes from GetPrecision on the currency string.
                var amountPlaceholder = amount.ToString("n" + Currency.GetPrecision().ToString());
                var label = string.Format(ConfigHelper.CurrencyLabelFormat, currencyPlaceholder, amountPlaceholder);
                // A sold-out status replaces the whole formatted label.
                return isSoldOut ? "Sold Out" : label;
            }

        }

        public bool ShowSeatsAvailable
        {
            get
            {
                // True when seats fall below the SeatsRemainingThreshold preference, which
                // defaults to 6; for example, 5 seats shows the notice and 6 does not.
                return SeatsAvailable < Preferences.Get("SeatsRemainingThreshold", 6);
            }
        }

        public string SeatsAvailableLabel
        {
            get
            {
                if (ReservationStatusCode == FlightReservationStatusCode.WAITLISTED) return "Waitlist";
                // Uses the singular "seat" only for exactly one; for example, 0 gives "0 seats
                // available at this price".
                return $"{SeatsAvailable} seat{(SeatsAvailable == 1 ? string.Empty : "s")} available at this price";
            }
        }

        public string Currency { get; set; }

        public bool Exchanging { get; set; }
        public decimal ExchangeCredit { get; set; }
        public decimal SinglePaxExchangeCredit { get; set; }
        public decimal OriginalFareTotal { get; set; }

        /// <summary>
        /// Starts as an empty list, so connecting fares can be added straight away.
        /// </summary>
        public List<FareDetailsResultModel> ConnectingFares { get; set; } = new List<FareDetailsResultModel>();

        /// <summary>
        /// Copies the fare's fields and falls back to defaults when fare is null. TotalFare becomes
        /// the net after subtracting exchangeCredit, while OriginalFareTotal keeps the gross; for
        /// example, a fare of 500 with a credit of 120 gives 380 and 500.
        /// </summary>
        public FareDetailsResultModel(FareDetails fare, string currency, decimal exchangeCredit = 0, decimal singlePaxExchangeCredit = 0, bool isExchange = false)
        {
            this.BookingCode = fare?.BookingCode;
            this.CabinClass = fare?.CabinClass;
            this.FamilyCode = fare?.FamilyCode;
            this.FamilyName = fare?.FamilyName;
            this.FareReferenceCode = fare?.FareReferenceCode;
            this.PaxTypeFares = fare?.PaxTypeFares;
            this.ReservationStatusCode = fare?.ReservationStatusCode ?? FlightReservationStatusCode.NOT_AVAILABLE;
            this.SeatsAvailable = fare?.SeatsAvailable ?? 0;
            this.TotalFare = fare != null ? (fare.TotalFare - exchangeCredit) : 0.00m;
            this.OriginalFareTotal = fare?.TotalFare ?? 0.00m;
            this.ValidityPeriod = fare?.ValidityPeriod;
            this.Currency = currency;
            this._selected = false;
            this.Exchanging = isExchange;
            this.ExchangeCredit = exchangeCredit;
            this.SinglePaxExchangeCredit = singlePaxExchangeCredit;
        }

        public bool FaresAreMixedCabinClasses { get; set; }

        public FareDetailsResultModel()
        {
        }

        /// <summary>
        /// Collapses PaxTypeFares into one entry per PassengerCode, rebuilt on every read. Numeric
        /// totals are summed, the currency, fare basis and rule codes come from the group's first
        /// fare, and the fee, surcharge and tax arrays are combined through SelectAll. For example,
        /// two ADT fares of 100 and 120 become one ADT entry with TotalFare 220.
        /// </summary>
        public List<PaxTypeFare> MergedPaxTypeFare => PaxTypeFares
            .GroupBy(ptf => ptf.PassengerCode)
            .Select(ptfs => new PaxTypeFare
            {
                PassengerCode = ptfs.Key,
                BaseFarePreDiscount = ptfs.Sum(f => f.BaseFarePreDiscount),
                AdditionalCollect = ptfs.Sum(f => f.AdditionalCollect),
                TotalAncillaryPrice = ptfs.Sum(f => f.TotalAncillaryPrice),
                BaseFare = ptfs.Sum(f => f.BaseFare),
                CurrencyCode = ptfs.FirstOrDefault()?.CurrencyCode,
                FareBasisCode = ptfs.FirstOrDefault()?.FareBasisCode,
                FareRuleCode = ptfs.FirstOrDefault().FareRuleCode,
                Fees = ptfs.SelectAll(f => f.Fees).ToArray(),
                FiledBaseFare = ptfs.Sum(f => f.FiledBaseFare),
                FiledCurrencyCode = ptfs.FirstOrDefault().FiledCurrencyCode,
                Surcharges = ptfs.SelectAll(f => f.Surcharges).ToArray(),
                TotalSurcharges = ptfs.Sum(f => f.TotalSurcharges),
                Taxes = ptfs.SelectAll(f => f.Taxes).ToArray(),
                TotalFare = ptfs.Sum(f => f.TotalFare),
                TotalFees = ptfs.Sum(f => f.TotalFees),
                TotalMiles = ptfs.Sum(f => f.TotalMiles),
                TotalTaxes = ptfs.Sum(f => f.TotalTaxes),
                TotalTokens = ptfs.Sum(f => f.TotalTokens)
            }).ToList();

        public event PropertyChangedEventHandler PropertyChanged;
    }
}
