/*
 * Describes one ticket coupon in a refund list: route, departure, price and refund amount, plus
 * selection state.
 */
using System;
using System.Collections.Generic;
using Xamarin.CommunityToolkit.ObjectModel;

namespace CalmeRia.Model
{
    public class RefundItemModel : ObservableObject
    {
        private bool _canBeSelected;
        private bool _isSelected;

        public string CouponNumber { get; set; }
        /// <summary>
        /// Both lists start null until assigned.
        /// </summary>
        public List<string> CouponReferences { get; set; }

        public string OriginCityCode { get; set; }
        public string DestinationCityCode { get; set; }
        public DateTime DepartureDateTime { get; set; }
        public List<string> CouponStatuses { get; set; }
        public string CurrencyCode { get; set; }
        public decimal Price { get; set; }
        public decimal RefundAmmount { get; set; }
        /// <summary>
        /// Only CanBeSelected and IsSelected raise PropertyChanged, through
        /// ObservableObject.SetProperty; every other property is a plain auto-property whose later
        /// changes reach no binding.
        /// </summary>
        public bool CanBeSelected
        {
            get => _canBeSelected;
            set => SetProperty(ref _canBeSelected, value);
        }
        public bool IsSelected
        {
            get => _isSelected;
            set => SetProperty(ref _isSelected, value);
        }
        public bool RefundIsAllowed { get; set; }
        public bool Refunded { get; set; }
        public bool IsConnectedSegment { get; set; }
        public uint SegmnetBlock { get; set; }
    }
}
