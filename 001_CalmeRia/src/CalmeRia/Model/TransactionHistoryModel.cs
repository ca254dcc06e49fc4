/*
 * Holds a member's miles history for a date range and turns API transaction records into bindable
 * list rows. A row's miles come from the record's reward value, and its tier miles equal that
 * value only for records flagged as tier-mile entries. Setting a row's expand state or flight-date
 * visibility also raises notifications for the derived CanExpand and ShowTierMiles.
 */
using System;
using System.Collections.Generic;
using CalmeRia.Base;
using Melmelor.Air.API.Client;

namespace CalmeRia.Model
{
    public class TransactionHistoryModel : BaseModel
    {
        private List<TransactionModel> _transactions;
        public List<TransactionModel> Transactions
        {
            get => _transactions;
            set => SetProperty(ref _transactions, value);
        }

        /// <summary>
        /// The totals are plain properties with no notification; Transactions and the dates go
        /// through SetProperty.
        /// </summary>
        public int TotalClubMiles { get; set; }
        public int TotalTierMiles { get; set; }

        private DateTime _startDate;
        public DateTime StartDate
        {
            get => _startDate;
            set => SetProperty(ref _startDate, value);
        }

        private DateTime _endDate;
        public DateTime EndDate
        {
            get => _endDate;
            set => SetProperty(ref _endDate, value);
        }
    }

    public class TransactionModel : BaseModel
    {
        public int ID { get; set; }
        public string Description { get; set; }
        public string PNR { get; set; }
        public DateTime EntryDate { get; set; }
        public DateTime FlightDate { get; set; }
        public string FlightInfo { get; set; }
        
        public int Miles { get; set; }

        public int TierMiles { get; set; }

        private bool _flightDateIsVisible;
        public bool FlightDateIsVisible
        {
            get => _flightDateIsVisible;
            set
            {
                SetProperty(ref _flightDateIsVisible, value);
                OnPropertyChanged(nameof(FlightDateIsVisible));
                OnPropertyChanged(nameof(CanExpand));
            }
        }

        private bool _isExpanded;
        public bool IsExpanded
        {
            get => _isExpanded;
            set
            {
                SetProperty(ref _isExpanded, value);
                OnPropertyChanged(nameof(ShowTierMiles));
                OnPropertyChanged(nameof(CanExpand));
            }
        }

        /// <summary>
        /// Derived from FlightInfo: null or empty flight text leaves the row with nothing to
        /// expand.
        /// </summary>
        public bool CanExpand => !string.IsNullOrEmpty(FlightInfo);

        public bool ShowTierMiles => true;

        /// <summary>
        /// The conversion and the TransactionData constructor map fields the same way; a change to
        /// one mapping needs the same change in the other.
        /// </summary>
        public static implicit operator TransactionModel(TransactionData obj)
        {
            var result = new TransactionModel()
            {
                ID = obj.RecID,
                Description = obj.Description,
                PNR = obj.PNR,
                EntryDate = obj.EntryDate,
                FlightDate = obj.FlightDate,
                FlightInfo = obj.FlightInfo,
                Miles = obj.Rewards ?? 0,
                TierMiles = obj.IsTierMile ?? false ? obj.Rewards ?? 0 : 0,
                FlightDateIsVisible = obj.FlightDate != DateTime.MinValue,
                IsExpanded = false
            };
            return result;
        }

        public TransactionModel()
        {
        }

        public TransactionModel(TransactionData obj)
        {
            ID = obj.RecID;
            Description = obj.Description;
            PNR = obj.PNR;
            EntryDate = obj.EntryDate;
            FlightDate = obj.FlightDate;
            FlightInfo = obj.FlightInfo;
            Miles = obj.Rewards ?? 0;
            // ?? binds tighter than ?:, so this reads (IsTierMile ?? false) ? (Rewards ?? 0) : 0;
            // IsTierMile true with Rewards 500 gives 500, while false or null gives 0 even though
            // Miles is still 500.
            TierMiles = obj.IsTierMile ?? false ? obj.Rewards ?? 0 : 0;
            // A FlightDate of DateTime.MinValue, the default for an unset date, hides the flight
            // date.
            FlightDateIsVisible = obj.FlightDate != DateTime.MinValue;
            IsExpanded = false;
        }
    }
}
