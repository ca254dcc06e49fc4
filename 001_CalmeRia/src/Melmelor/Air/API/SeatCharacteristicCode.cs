namespace Melmelor.Air.API {
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Seat characteristic codes for passenger seating assignment.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="SeatCharacteristicCode", Namespace="http://schemas.datacontract.org/2004/07/Melmelor.Air.API")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    public enum SeatCharacteristicCode {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Added_seat = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Adjacent_aisle_seat = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Aisle_seat = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        All_available_aisle_seats = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        All_available_window_seats = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Behind_galley_seat = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Behind_toilet_seat = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Blocked_seat_for_preferred_passenger_in_adjacent_seat = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Buffer_zone_seat = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Bulkhead_seat = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Bulkhead_seat_with_movie_screen = 11,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Center_seat_not_window_not_aisle = 12,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Center_section_seats = 13,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Crew_seat = 14,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Deportee = 15,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Electronic_connection_for_lap_top_or_fax_machine = 16,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Exit_row_seat = 17,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Front_of_cabin_class_compartment = 18,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        General_facility = 19,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Group_seat_offered_to_travelers_belonging_to_a_group = 20,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        In_front_of_galley_seat = 21,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        In_front_of_toilet_seat = 22,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Individual_airphone = 23,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Individual_movie_screen_no_choice_of_movie_selection = 24,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Individual_video_screen_choice_of_movies_games_information_etc = 25,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Individual_video_screen_no_choice = 27,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Individual_video_screen_services_unspecified = 28,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Inside_aisle_seat = 29,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Left_side_of_aircraft = 30,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Leg_rest_available = 31,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Leg_space_seat = 32,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Medically_OK_to_travel = 33,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Near_galley_seat = 34,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Near_toilet_seat = 35,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        No_facility_seat_indifferent_seat = 36,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        No_seat_airphone = 37,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        No_seat_bar = 38,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        No_seat_closet = 39,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        No_seat_emergency_exit = 40,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        No_seat_galley = 41,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        No_seat_lavatory = 42,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        No_seat_luggage_storage = 43,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        No_seat_stairs_to_upper_deck = 44,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        No_seat_storage_space = 45,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        No_seat_table = 46,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        No_seat_at_this_location = 47,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        No_seat_access_to_handicapped_lavatory = 48,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Nonsmoking_seat = 49,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Not_aisle_seat = 50,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Not_allowed_for_infants = 51,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Not_allowed_for_medical = 52,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Not_allowed_for_unaccompanied_minors = 53,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Not_an_exit_row_seat = 54,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Not_seat_exit_door = 55,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Not_window_seat = 56,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Only_available_seats = 57,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Over_wing_seats = 58,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Pet_in_cabin = 59,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Preferred_seat_preferential_seat = 60,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Rear_facing_seat = 61,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Restricted_general = 62,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Restricted_recline = 63,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Restricted_seat_offered_on_long_haul_segments = 64,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Seat_adjacent_to_bar = 65,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Seat_adjacent_to_closet = 66,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Seat_adjacent_to_galley = 67,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Seat_adjacent_to_lavatory = 68,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Seat_adjacent_to_stairs_to_upper_deck = 69,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Seat_adjacent_to_table = 70,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Seat_at_forward_end_of_cabin = 71,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Seat_in_quiet_zone = 72,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Seat_not_suitable_for_child = 73,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Seat_right_starboard = 74,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Seat_suitable_for_adult_with_infant = 75,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Seat_suitable_for_unaccompanied_minors = 76,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Seat_to_be_left_vacant_offered_last = 77,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Seat_upper_deck = 78,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Seat_with_bassinet_facility = 79,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Seat_with_facilities_for_handicapped_incapacitated_passenger = 80,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Seat_with_movie_view = 81,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Seat_without_movie_view = 82,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Smoking_seat = 83,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Upper_deck = 84,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Window = 85,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Window_and_aisle_together = 86,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Window_seat_without_window = 87,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Limited_comfort = 88,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Aisle_to_the_right = 89,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Aisle_to_the_left = 90,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Jump_seat = 91,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Aisle_across = 92,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Seat_angled_left = 93,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Seat_angled_right = 94,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Zone_1 = 1001,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Zone_2 = 1002,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Zone_3 = 1003,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Zone_4 = 1004,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Zone_5 = 1005,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Zone_6 = 1006,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Zone_7 = 1007,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Zone_8 = 1008,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Zone_9 = 1009,
    }
}
