/*
 * Holds one boarding pass as flight, passenger, seat and barcode strings, plus app, device and
 * authorization fields. Each of these is bound to a JSON key by a Newtonsoft attribute. Json.NET
 * fills and writes the settable properties. Seat and PassDescription are worked out again from
 * other properties on every read. Clone lets a caller edit a copy of a pass without changing the
 * one it came from.
 */
using System;
using Newtonsoft.Json;

namespace CalmeRia.Model
{
    public class BoardingPassModel : ICloneableObject<BoardingPassModel>
    {        
        // AppID
        [JsonProperty("AppID")]
        public string AppID { get; set; }

        // device identifier
        [JsonProperty("DeviceIdentifier")]
        public string DeviceIdentifier { get; set; }

        // PNR
        [JsonProperty("PNR")]
        public string PNR { get; set; }

        // AirlineCode
        [JsonProperty("AirlineCode")]
        public string AirlineCode { get; set; }

        // FlightNumber
        [JsonProperty("FlightNumber")]
        public string FlightNumber { get; set; }

        // FlightStatus
        [JsonProperty("FlightStatus")]
        public string FlightStatus { get; set; }

        // DepartureCity
        [JsonProperty("DepartureCity")]
        public string OriginCity { get; set; }
        // Departure City Code
        [JsonProperty("DepartureCityCode")]
        public string OriginCityCode { get; set; }

        // ScheduledDepartureDateText
        [JsonProperty("ScheduledDepartureDateText")]
        public string ScheduledDepartureDateText { get; set; }

        // DepartureDate
        [JsonProperty("DepartureDateText")]
        public string DepartureDateText { get; set; }

        /// <summary>
        /// Has no JsonProperty attribute, so Json.NET reads and writes it under its own property
        /// name. Nothing in this class fills it from DepartureDateText.
        /// </summary>
        public string DisplayedDepartureDateText { get; set; }


        // Boarding 
        [JsonProperty("BoardingDateText")]
        public string BoardingDateText { get; set; }

        /// <summary>
        /// Like DisplayedDepartureDateText, it is serialized under its own name and is never
        /// derived here from BoardingDateText.
        /// </summary>
        public string DisplayedBoardingDateText { get; set; }

        // ArrivalCity
        [JsonProperty("ArrivalCity")]
        public string DestinationCity { get; set; }
        // Arrival City Code
        [JsonProperty("ArrivalCityCode")]
        public string DestinationCityCode { get; set; }

        // ArrivalDate
        [JsonProperty("ArrivalDateText")]
        public string ArrivalDateText { get; set; }


        // Teminal
        [JsonProperty("Terminal")]
        public string Terminal { get; set; }

        // Gate
        [JsonProperty("Gate")]
        public string Gate { get; set; }

        // CouponReference
        [JsonProperty("CouponReference")]
        public string CouponReference { get; set; }


        // PassengerName
        [JsonProperty("PassengerName")]
        public string PassengerName { get; set; }

        // Sequence Number
        [JsonProperty("SequenceNumber")]
        public string SequenceNumber { get; set; }



        // Seat Group
        [JsonProperty("SeatGroup")]
        public string SeatGroup { get; set; }

        // Seat Number
        [JsonProperty("SeatNumber")]
        public string SeatNumber { get; set; }

        /// <summary>
        /// Read-only and rebuilt on each read by joining SeatGroup and SeatNumber, so "A" and "14"
        /// give "A14". A null part adds nothing, and two null parts give an empty string. Json.NET
        /// writes it out but has no setter to fill when reading.
        /// </summary>
        [JsonProperty("Seat")]
        public string Seat
        {
            get { return SeatGroup + SeatNumber; }
        }

        // Bar Code Description
        [JsonProperty("BarcodeDescription")]
        public string BarcodeDescription { get; set; }


        //PassDescription
        [JsonProperty("PassDescription")]
        public string PassDescription
        {
            // Always returns BarcodeDescription, so the same text is written under both keys.
            get { return BarcodeDescription; }
        }

        // Bar Code Encoding
        [JsonProperty("BarcodeEncoding")]
        public string BarcodeEncoding { get; set; }

        // Bar Code Type
        [JsonProperty("BarcodeType")]
        public string BarcodeType { get; set; }


        //PassBackText 
        [JsonProperty("PassBackText ")]
        public string PassBackText { get; set; }

        /// <summary>
        /// Holds an array of strings rather than one value, and Clone shares this same array with
        /// the copy, as it does AppLogo.
        /// </summary>
        [JsonProperty("AppIcon")]
        public string[] AppIcon { get; set; }

        [JsonProperty("AppLogo")]
        public string[] AppLogo { get; set; }

        // AuthorizationCode
        [JsonProperty("AuthorizationCode")]
        public string AuthorizationCode { get; set; }

        // AppleAuthorizationJWT
        [JsonProperty("AppleAuthorizationJWT")]
        public string AppleAuthorizationJWT { get; set; }

        [JsonProperty("PushToken")]
        public string PushToken { get; set; }

        [JsonProperty("OS")]
        public string OS { get; set; }

        /// <summary>
        /// MemberwiseClone makes a shallow copy. The string properties are immutable, so the two
        /// objects stay independent there. The AppIcon and AppLogo arrays, however, are the same
        /// instances in both, so changing an element through one shows in the other.
        /// </summary>
        public BoardingPassModel Clone()
        {
            return (BoardingPassModel)MemberwiseClone();
        }

    }
}
