/*
 * Pairs a segment block number with its coupon details list, which starts null.
 */
using System.Collections.Generic;
using Melmelor.Air.API.Client;

namespace CalmeRia.Model
{
    public class SegmentBlockCouponDetails
    {
        public uint SegmentBlock { get; set; }
        public List<CouponDetail> CouponDetails { get; set; }
    }
}
