namespace CalmeRia.Validation
{
    /// <summary>
    /// Use to identify the destination type of the itinerary (Domestic or international) or both if there's both type of flights
    /// included in the itinerary
    /// </summary>
    public enum DestinationType
    {
        /// <summary>
        /// None is zero, so an unset value means neither domestic nor international.
        /// </summary>
        None,
        Domestic,
        International,
        Both
    }
}
