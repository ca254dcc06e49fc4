/*
 * Holds fare-family data for display: an event argument carrying one family, the family with its
 * description and detail rows, and each row's key, icon, value and optional sort order.
 */
using System;

namespace CalmeRia.Model
{
    public class FareInfoTappedEventArgs : EventArgs
    {
        public FareFamilyDetails Fare;
    }

    public class FareFamilyDetails
    {
        public string FamilyCode { get; set; }
        public string FamilyName { get; set; }
        public FareFamilyDetailRow[] Details { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// False when Details is null or empty, because a null length does not compare as greater
        /// than zero.
        /// </summary>
        public bool HasDetails => Details?.Length > 0;
    }

    public class FareFamilyDetailRow
    {
        public string Key { get; set; }
        public string KeyIcon { get; set; }
        public string Value { get; set; }
        public int? SortOrder { get; set; }
    }
}
