/*
 * Plain data holder for one ancillary selection: charge amount and currency, item count, paid and
 * current flags, and item, group, inventory and reference codes, with no change notification.
 */
namespace CalmeRia.Model
{
    public class AncillarySelectionModel
    {
        public decimal ChargeAmount { get; set; }


        public string ChargeCurrency { get; set; }


        public bool IsCurrent { get; set; }


        public bool IsPaid { get; set; }


        public int ItemCount { get; set; }


        public string ReferenceCode { get; set; }


        public decimal Value { get; set; }


        public string GroupCode { get; set; }


        public string ItemCode { get; set; }


        public string InventoryCode { get; set; }
    }
}
