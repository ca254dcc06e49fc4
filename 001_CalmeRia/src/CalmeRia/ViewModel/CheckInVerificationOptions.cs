namespace CalmeRia.ViewModel
{
    /// <summary>
    /// User's optional verification process
    /// </summary>
    public class CheckInVerificationOptions
    {
        /// <summary>
        /// Residential address option
        /// </summary>
        public bool VerifyResidentialAddress { get; set; }

        /// <summary>
        /// ID verification option
        /// </summary>
        public bool VerifyIDDocuments { get; set; }
    }
}
