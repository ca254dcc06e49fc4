/*
 * Groups the refund coupons of one passenger with ticket data and a selection flag; only
 * IsSelected raises PropertyChanged.
 */
using System.Collections.Generic;
using Xamarin.CommunityToolkit.ObjectModel;
using Melmelor.Air.API.Client;

namespace CalmeRia.Model
{
    public class RefundPassengerModel : ObservableObject
    {
        private bool _isSelected;

        public string Name { get; set; }
        public string Type { get; set; }
        /// <summary>
        /// Starts as an empty list, so callers can add items without a null check.
        /// </summary>
        public List<RefundItemModel> RefundItems { get; set; } = new List<RefundItemModel>();
        public string TicketReference { get; set; }
        public string TicketNumber { get; set; }
        public InfantsParentReference ParentReference { get; set; }

        public bool IsSelected
        {
            get => _isSelected;
            set => SetProperty(ref _isSelected, value);
        }
        public bool RefundIsAllowed { get; set; }
    }
}
