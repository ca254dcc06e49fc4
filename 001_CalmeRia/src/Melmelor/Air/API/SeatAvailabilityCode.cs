namespace Melmelor.Air.API {
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Seat availability codes for passenger seating assignment.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="SeatAvailabilityCode", Namespace="http://schemas.datacontract.org/2004/07/Melmelor.Air.API")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    public enum SeatAvailabilityCode {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Available = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Assigned = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Unavailable = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Advanced_boarding_pass_seat = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Checkin_reserved_seat = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Seat_blocked_for_with_deadload = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Extra_seat = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Seat_is_free = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Seat_for_group_preallocation = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Courtesy_reserved_seat = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Seat_is_not_available_for_interline_through_check_in = 11,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Seat_occupied_for_medical_reasons = 12,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Seat_occupied_for_medical_reasons_2 = 13,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Seat_is_occupied = 14,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Protected_seat = 15,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        No_seat_here = 16,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Reserved_seat_generic = 17,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Seat_protected_for_code_sharing = 18,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Transit_passengerseat_occupied_by_a_transit_passenger_or_load = 19,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Upline_protected_seat = 20,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Downline_protected_seats = 21,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Seat_is_not_available_for_partner_airlines_use = 22,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Advanced_seat_selection_seat = 23,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Seat_blocked_for_other_reason = 24,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Seat_blocked_for_airport_use = 25,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Seat_blocked_for_local_passenger_boarded = 26,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Seat_blocked_for_through_passenger_boarded = 27,
    }
}
