/*
 * Represents a booking reference that converts to and from the API client's PNRID, and merges such
 * references into an ObservableCollection. The conversion operators decide whether a PNRID
 * reference is an instance code or a passenger name. AddAssociatedPNR keeps split and exchange
 * entries for one reference from both appearing. GetTransactionsByAssociatedType later attaches
 * descriptions, parent references and cancelled or expired status from payment line items.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Melmelor.Air.API.Client;

namespace CalmeRia.Model
{
    public class Booking : IEquatable<Booking>
    {
        public string PNRCode { get; set; }
        public string PNRInstance { get; set; }

        public string PassengerName { get; set; }
        public BookingType? BookingType { get; set; }
        public string Description { get; set; }

        public string ParentPNRInstance
        {
            get; set;
        }
        public bool HasParent => !string.IsNullOrWhiteSpace(ParentPNRInstance);
        public Booking()
        {

        }

        /// <summary>
        /// Fills the fields through the PNRID-to-Booking operator below, so the same digit rule
        /// decides whether PNRInstance or PassengerName gets filled. Description and
        /// ParentPNRInstance stay null.
        /// </summary>
        public Booking(PNRID pnr, BookingType? bookingtype = null)
        {
            PNRCode = ((Booking)pnr).PNRCode;
            PNRInstance = ((Booking)pnr).PNRInstance;
            PassengerName = ((Booking)pnr).PassengerName;
            BookingType = bookingtype;
        }

        public static implicit operator PNRID(Booking pnr)
        {
            // The reference carries the instance when there is one and falls back to the passenger
            // name. This is the pair of fields the reverse operator splits it back into.
            var id = new PNRID
            {
                PNRNumber = pnr.PNRCode,
                PNRReference = pnr.PNRInstance == null ? pnr.PassengerName : pnr.PNRInstance
            };

            return id;
        }

        public static implicit operator Booking(PNRID pnr)
        {
            Booking booking = new Booking();
            booking.PNRCode = pnr.PNRNumber;
            // A reference with at least one digit becomes the instance and one with none becomes
            // the passenger name, so "ABC123" fills PNRInstance and "SMITH" fills PassengerName.
            // BookingType is left null either way.
            if (pnr.PNRReference.Any(Char.IsDigit))
            {
                booking.PNRInstance = pnr.PNRReference;
            }
            else
            {
                booking.PassengerName = pnr.PNRReference;
            }
            return booking;
        }


        /// <summary>
        /// Equality needs matching PNRCode and PNRInstance under ordinal, case-sensitive
        /// comparison. Passenger name, type and description are ignored, so two name-only bookings
        /// with the same code compare equal.
        /// </summary>
        public bool Equals(Booking other)
        {
            if (other == null)
                return false;

            if (ReferenceEquals(this, other))
                return true;

            return string.Equals(PNRCode, other.PNRCode)
                && string.Equals(PNRInstance, other.PNRInstance);
        }

        public override int GetHashCode()
        {
            int hPNRCode = PNRCode == null ? 0 : PNRCode.GetHashCode();
            int hPNRInstance = PNRInstance == null ? 0 : PNRInstance.GetHashCode();

            // XOR of the two field hashes, where a null field counts as zero, so bookings that are
            // equal under Equals get equal hashes.
            return hPNRCode ^ hPNRInstance;
        }

    }

    public static class BookingExtensions
    {
        /// <summary>
        /// Returns the collection to keep using. It is a new one when bookings is null, so callers
        /// must take the return value. A null bookingToAdd leaves the list unchanged.
        /// </summary>
        public static ObservableCollection<Booking> AddAssociatedPNR(this ObservableCollection<Booking> bookings, PNRID bookingToAdd, BookingType? bookingType, PNRPaymentLineItems transaction=null)
        {
            if (bookings == null)
                bookings = new ObservableCollection<Booking>();

            if (bookingToAdd == null)
                return bookings;
            Booking bkg = bookingToAdd;
            // The converted booking starts with a null type, so with no bookingType argument it
            // falls to the default branch and is simply added.
            if (bookingType.HasValue)
                bkg.BookingType = bookingType;
            if(transaction!=null)
                bkg.Description = transaction.Description;
            // add to booking based on reservation type
            switch (bkg.BookingType)
            {
                case BookingType.Reservation:
                case BookingType.eTicket:
                case BookingType.SplitTo:
                case BookingType.Cancelled:
                case BookingType.Expired:
                    bookings.Add(bkg);
                    break;
              
                // An exchange entry is skipped when a SplitFrom entry with the same instance,
                // compared ignoring case, is already present.
                case BookingType.ExchangeFrom:
                    var splitExists = bookings.Where(pnr => pnr.BookingType.Equals(BookingType.SplitFrom))
                                              .Any(pnr => pnr.PNRInstance?.ToLower() == bookingToAdd.PNRReference.ToLower());
                    if (!splitExists)
                    {
                        bookings.Add(bkg);
                    }
                    break;
                case BookingType.SplitFrom:
                    // remove the 'exchange from' that is in the list
                    var exchangeFrom = bookings.Where(pnr => pnr.BookingType.Equals(BookingType.ExchangeFrom))
                                               .FirstOrDefault(pnr => pnr.PNRInstance?.ToLower() == bookingToAdd.PNRReference.ToLower());
                    // Remove returns false when nothing matched, so the SplitFrom is still added.
                    // With the ExchangeFrom branch, only the SplitFrom entry remains for a
                    // reference, whichever of the two arrives first.
                    bookings.Remove(exchangeFrom);
                    bookings.Add(bkg);
                    break;
                default:
                    bookings.Add(bkg);
                    break;
            }

            return bookings;
        }

        /// <summary>
        /// Adds each PNRID in order through the single-item overload. Each one gets the first
        /// transaction whose reference text equals its own exactly, with case counting here.
        /// Without a match the booking gets no description.
        /// </summary>
        public static ObservableCollection<Booking> AddAssociatedPNR(this ObservableCollection<Booking> bookings, PNRID[] bookingsToAdd, BookingType? bookingType, PNRPaymentLineItems[] transactions=null)
        {
            if (bookings == null)
                bookings = new ObservableCollection<Booking>();

            if (bookingsToAdd == null || bookingsToAdd.Length == 0)
                return bookings;

            foreach(PNRID booking in bookingsToAdd)
            {
                var trans = transactions != null ? transactions.Where(t => t?.PNRReference?.PNRReference == booking?.PNRReference).ToList() : null;
                bookings.AddAssociatedPNR(booking, bookingType, trans != null ? trans.FirstOrDefault() : null);

            }

            return bookings;
        }

        /// <summary>
        /// Returns a new collection holding the same Booking objects, updated in place, so the
        /// input collection sees the changes too. A null input is returned as is.
        /// </summary>
        public static ObservableCollection<Booking> GetTransactionsByAssociatedType(this ObservableCollection<Booking> bookings, PNRPaymentDetails[] transactions)
        {
            if (bookings == null)
                return bookings;

            var bookingsTrans = transactions.ToList();
            // Flattens the line items of every payment detail into a reference, parent reference
            // and description. Each booking then takes the first line whose reference matches its
            // PNRInstance, ignoring case.
            var data = bookingsTrans.SelectMany(t => t.LineItems)
                                    .Select(li => new
                                    {
                                        PNRInstance = li.PNRReference?.PNRReference,
                                        ParenrPNRInstance = li.PNRParentReference?.PNRReference,
                                        Desciption = li.Description
                                    })
                                    .ToArray();

            if (data == null)
                return bookings;

            ObservableCollection<Booking> updatedBookings = new ObservableCollection<Booking>();

            foreach (var booking in bookings)
            {
                var line = data.FirstOrDefault(t => t.PNRInstance?.ToLower() == booking.PNRInstance?.ToLower());
                if (line != null)
                {
                    booking.Description = line.Desciption;
                    booking.ParentPNRInstance = line.ParenrPNRInstance;

                    // Only CANCELLED and EXPIRED, in any case, change the type. Any other
                    // description keeps the existing type but still replaces Description and
                    // ParentPNRInstance.
                    switch(line.Desciption?.ToUpper())
                    {
                        case "CANCELLED":
                            booking.BookingType = Model.BookingType.Cancelled;
                            break;
                        case "EXPIRED":
                            booking.BookingType = Model.BookingType.Expired;
                            break;
                      
                    }
                }
                updatedBookings.Add(booking);
            }

            return updatedBookings;
        }
    }

}
