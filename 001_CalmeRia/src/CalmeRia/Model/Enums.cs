/*
 * Shared model types: a generic cloning contract, plus enumerations for calendar day selection
 * states, flight stop kinds, booking kinds and family detail icon colors.
 */
using System;

namespace CalmeRia.Model
{
    public interface ICloneableObject<T>
    {
        /// <summary>
        /// Unlike System.ICloneable, the clone is typed as T, so callers need no cast.
        /// </summary>
        T Clone();
    }

    public enum CalendarDayModes
    {
        None,
        Single,
        Start,
        InRange,
        End,
        Disabled
    };


    public enum FlightStopLocationType
    {
        STOP,
        CONNECTION,
    };

    public enum BookingType
    {
        Reservation,
        eTicket,
        ExchangeFrom,
        ExchangeTo,
        SplitFrom,
        SplitTo,
        Cancelled,
        Expired,
        Refunded
    };

    public enum FamilyDetailIconColors
    {
        CheckMarkColor,
        CheckedBagsColor,
        HandBagsColor,
        MealsColor,
        SeatsColor,
        RewardsColor,
        RefundsColor,
        ChangeFeesColor,
        XColor
    }
}
