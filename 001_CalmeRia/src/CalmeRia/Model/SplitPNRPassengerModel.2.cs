namespace CalmeRia.Model
{
    /// <summary>
    /// SplitPNR Passengers
    /// </summary>
    public class SplitPNRPassengerModel
    {
        /// <summary>
        /// gets or sets name
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// gets or sets passenger ID
        /// </summary>
        public string PassengerID { get; set; }
        /// <summary>
        /// gets or sets checkbox state
        /// </summary>
        public bool IsChecked { get; set; }
    }
}
