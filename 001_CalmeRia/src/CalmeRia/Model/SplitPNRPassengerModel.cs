/*
 * Plain data holder for one passenger in a split list: names, type, reference, coupon references
 * and two flags; no property raises change notifications.
 */
using System.Collections.Generic;

namespace CalmeRia.Model
{
    public class SplitPNRPassengerModel
    {
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string DisplayName { get; set; }
        public string Type { get; set; }
        public string Reference { get; set; }
        public List<string> CouponReference { get; set; }
        public List<string> ParentCouponReferences { get; set; }
        public bool CanSplit { get; set; }
        public bool WillSplit { get; set; }
    }
}
