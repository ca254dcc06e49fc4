namespace CalmeRia.Views.Templates
{
    /// <summary>
    /// Flags to identify which template is being rendered
    /// these flags are used to differentiate how wie render the
    /// stack layout for ancillary items in several cases:
    /// For Checkin we render PNR parameters passed from the Trip Details PNR Level information page
    /// For Seats we render the seat type information passed from the latest seatmap details query
    /// For Ancillary Items the rendering structure is different than in the previous one
    /// </summary>
    public enum DropdownTemplate
    {
        /// <summary>
        /// CheckInTemplate is zero, so an unset value reads as CheckInTemplate, not
        /// GenericTemplate.
        /// </summary>
        CheckInTemplate,
        SeatMapTemplate,
        AncillaryTemplate,
        SegmentTemplate,
        GenericTemplate
    }
}
