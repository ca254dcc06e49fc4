/*
 * Holds the English display text for the air booking client as a tree of nested classes: the
 * booking progress steps, flight search and results, passenger entry, reservation retrieval, the
 * mobile booking screens, and the reservation (PNR) view with its actions, payments, refunds,
 * exchanges, tickets, transactions and email bodies. Callers reach a value by its full path, such
 * as TEXT.PNR.ACTION.CANCEL, and every class here extends a StaticLoader type from
 * AirClient.Utilities. All values are public static fields rather than const or readonly, so they
 * get their text when the type is initialized and any code can assign a new value later. Code that
 * reads a field gets whatever value it holds at that moment. Some entries are composite format
 * strings for string.Format, and some carry HTML markup or character references that only display
 * as intended in HTML output.
 */
using System;
using AirClient.Utilities;
namespace AirClient
{
    /// <summary>
    /// Root of the text tree. Class names such as ACTION, PAX, ITINERARY and FLIGHT_RESULTS occur
    /// under more than one parent. Inside a nested class, a bare name binds to the nearest
    /// enclosing match, so TEXT.PAX and TEXT.PNR.PAX must be written out in full when the wrong one
    /// could be picked.
    /// </summary>
    public class TEXT : StaticLoader<TEXT>
    {
        /// <summary>
        /// Format patterns shared across pages rather than tied to one screen.
        /// </summary>
        public class FORMAT : StaticLoader<FORMAT>
        {
            /// <summary>
            /// A composite format with two slots. For example, string.Format(CITY_PAIR, "A", "B")
            /// gives "A &amp;#8594; B". The middle part is an HTML numeric character reference, so
            /// it shows as a single symbol only when the result is written into HTML without
            /// encoding. Plain text, or HTML-encoded output, shows the reference literally.
            /// </summary>
            public static string CITY_PAIR = "{0} &#8594; {1}";
        }

        /// <summary>
        /// Labels for the booking steps, in the order given by the numeric suffix. The code here
        /// does not tie them to page logic.
        /// </summary>
        public class PROGRESS : StaticLoader<PROGRESS>
        {
            /// <summary>
            /// The value is the same as FLIGHT_SEARCH.ACTION.FIND_FLIGHTS, but it is a separate
            /// field. Changing one label leaves the other unchanged.
            /// </summary>
            public static string STEP_1 = "Find Flights";
            public static string STEP_2 = "Choose Flights";
            public static string STEP_3 = "Passengers";
            public static string STEP_4 = "Additional Items";
            public static string STEP_5 = "Finish Booking"; 
        }

        /// <summary>
        /// Labels for the desktop flight search form. MOBILE_BOOKING.FLIGHT_SELECTION repeats most
        /// of these values in its own fields, so a wording change has to be made in both places.
        /// </summary>
        public class FLIGHT_SEARCH : StaticLoader<FLIGHT_SEARCH>
        {
            public static string FROM = "From";
            public static string TO = "To";
            public static string ON = "On";
            public static string RETURN_ON = "Return On";
            /// <summary>
            /// FLEXIBLE and FIXED label the two date modes of the search. They are kept together so
            /// the pair reads consistently.
            /// </summary>
            public static string FLEXIBLE = "Flexible Dates";
            public static string FIXED = "Fixed Dates";
            public static string PASSENGERS = "Passengers";
            public static string OPTIONS = "Options";
            public static string PROMO = "Promo Code";

            /// <summary>
            /// Button text for the search form. SEARCH_AGAIN is the label for a repeat search after
            /// results are already shown.
            /// </summary>
            public class ACTION : StaticLoader<ACTION>
            {
                public static string FIND_FLIGHTS = "Find Flights";
                public static string SEARCH_AGAIN = "Search Again";
            }
        }
        /// <summary>
        /// Column headers, notes and status words for the flight results grid.
        /// MOBILE_BOOKING.FLIGHT_RESULTS repeats the first four values in separate fields.
        /// </summary>
        public class FLIGHT_RESULTS : StaticLoader<FLIGHT_RESULTS>
        {
            public static string FLIGHT_NUMBER = "Flight(s)";
            public static string ROUTE = "Route";
            public static string LEAVING = "Take Off";
            public static string LANDING = "Landing";
            /// <summary>
            /// FLEX_DATE_AS_LOW_AS comes before a price for a flexible date.
            /// FLEX_DATE_NOT_AVAILABLE stands in for the price when there is none. The casing
            /// differs from UNAVAILABLE below because these are independent fields.
            /// </summary>
            public static string FLEX_DATE_AS_LOW_AS = "As low as";
            public static string FLEX_DATE_NOT_AVAILABLE = "Not available";
            /// <summary>
            /// The two fare summary captions separate the total for all passengers from the amount
            /// for one passenger.
            /// </summary>
            public static string FARE_SUMMARY_ALL = "All Passengers:";
            public static string FARE_SUMMARY_ADT = "Single Passenger:";
            public static string UNAVAILABLE = "Not Available";
            /// <summary>
            /// These three status words are stored in upper case as given. Whether they are shown
            /// that way depends only on these values, since nothing here changes their case.
            /// </summary>
            public static string SOLD_OUT = "SOLD OUT";
            public static string WAITLIST = "WAITLIST";
            public static string SUBLO = "SUBLO";
            /// <summary>
            /// Takes one argument in slot {0}. For example, with "Monday" this yields "Flights on
            /// Monday cannot be used due to the other dates of travel you have selected". The
            /// argument is formatted with its ToString, so a date passed unformatted appears in the
            /// current culture's default form.
            /// </summary>
            public static string NOT_ALLOWED_FORMAT = "Flights on {0} cannot be used due to the other dates of travel you have selected";
            /// <summary>
            /// A one-slot format like NOT_ALLOWED_FORMAT. This one states that no flights exist for
            /// the date in {0}, rather than that the date conflicts with the other legs.
            /// </summary>
            public static string NOT_AVAILABLE_FORMAT = "Flights are not available on {0}";
            /// <summary>
            /// PRICING_NOTE describes prices per passenger. PRICING_NOTE_EXCHANGE describes a total
            /// difference for all passengers being exchanged, so the page must choose the note that
            /// matches how its amounts were computed.
            /// </summary>
            public static string PRICING_NOTE = "The fares listed above are for a single passenger. Complete fare details can be reviewed on the next page.";
            public static string PRICING_NOTE_EXCHANGE = "The amounts displayed indicate the total fare difference for all passenger tickets being exchanged. Complete fare details can be reviewed on the next page.";
            /// <summary>
            /// A plain sentence with no placeholders. Any text added later that contains a literal
            /// brace would turn it into an invalid format if it is ever passed to string.Format.
            /// </summary>
            public static string INSUFFICIENT_SSR_INVENTORY = "When doing exchange, any pre-paid item(s) (extra baggage, ... etc.) will be removed from the booking. The price of the item removed will be applied towards the ticket exchange fare difference and/or change fee, with any remaining balance to be refunded";
        }
        /// <summary>
        /// Text for the desktop passenger entry page. The three page titles separate a new booking,
        /// adding passengers, and updating passport or contact details on an existing one.
        /// </summary>
        public class PAX : StaticLoader<PAX>
        {
            public static string PAGE_TITLE_NEW = "Enter Passenger Information";
            public static string PAGE_TITLE_ADD = "Add Passenger Information";
            public static string PAGE_TITLE_UPDATE = "Update Passport / Contact Information";

            /// <summary>
            /// Captions for the controls that show or hide the document and special service request
            /// sections of each passenger form.
            /// </summary>
            public class TOGGLE : StaticLoader<TOGGLE>
            {
                public static string DOCUMENT_ENTRY = "ID / Passport Entry";
                public static string SSR_ENTRY = "Show / hide special service request options";
            }

            /// <summary>
            /// Field labels for the passenger and contact form. TITLE and GENDER end in a colon,
            /// while the other labels do not, so a layout that adds its own colon would show two on
            /// those labels.
            /// </summary>
            public class INFO : StaticLoader<INFO>
            {
                public static string PHONE_MAIN = "Main Phone #";
                public static string PHONE_ALTERNATE = "Alternate Phone #";
                public static string EMAIL_ADDRESS = "Email Address";
                public static string TITLE = "Title:";
                /// <summary>
                /// SELECT_TITLE and COUNTRY_DEFAULT_SELECT are separate fields with the same value.
                /// Each names the empty first choice of its own drop-down.
                /// </summary>
                public static string SELECT_TITLE = "Select";
                public static string GENDER = "Gender:";
                public static string FIRST_NAME = "First Name";
                public static string LAST_NAME = "Last Name";
                public static string DATE_OF_BIRTH = "Date of Birth";
                public static string COUNTRY_DEFAULT_SELECT = "Select";
            }

            /// <summary>
            /// Labels for the passport or ID section of the passenger form.
            /// </summary>
            public class DOCUMENT : StaticLoader<DOCUMENT>
            {
                public static string COUNTRY_ISSUING = "Issuing Country";
                public static string NATIONALITY = "Nationality";
                public static string EXPIRATION = "Expiration Date";
                public static string PASSPORT_MESSAGE = "";
            }

            /// <summary>
            /// Button text on the passenger page. PAY_NOW, ISSUE_TICKETS and MAKE_RESERVATION are
            /// the different ways to finish, and the CANCEL_* and RETURN_TO_BOOKING values are the
            /// ways to leave without saving.
            /// </summary>
            public class ACTION : StaticLoader<ACTION>
            {
                public static string START_NEW_SEARCH = "Start a new search";
                public static string CANCEL_CHANGES = "Cancel Changes";
                public static string CANCEL_ADD = "Cancel";
                public static string PAY_NOW = "Pay Now";
                public static string ISSUE_TICKETS = "Issue Tickets";
                /// <summary>
                /// The same value as MOBILE_BOOKING.PAX.ACTION.MAKE_RESERVATION, kept in a separate
                /// field.
                /// </summary>
                public static string MAKE_RESERVATION = "Book and Hold";
                public static string CONTINUE_RESERVATION = "Continue";
                public static string UPDATE_RESERVATION = "Update Reservation";
                public static string RETURN_TO_BOOKING = "Return to Booking";
                public static string ADD_PASSENGERS = "Add Passenger(s)";
                public static string SCAN_PASSPORT = "Scan Passport";
            }
        }

        /// <summary>
        /// Text for the page that looks up an existing reservation by its number and a passenger
        /// name.
        /// </summary>
        public class RETRIEVE_PNR : StaticLoader<RETRIEVE_PNR>
        {
            public static string PAGE_TITLE = "Retrieve PNR";
            public static string PNR_NUMBER = "Reservation #:";
            /// <summary>
            /// The trailing asterisk points to FIRST_OR_LAST_DESCRIPTION, which begins with the
            /// same mark. If either marker is edited, the other must be edited to match.
            /// </summary>
            public static string FIRST_OR_LAST = "First or Last Name*:";
            public static string FIRST_OR_LAST_DESCRIPTION = "* Enter either the first OR the last name of one passenger on the reservation.";
        }

        /// <summary>
        /// Button text for the additional items step. The *_CHANGES_* values apply when existing
        /// selections are being edited and the *_NEW_* values when items are chosen for the first
        /// time. Within each group, the NEXT and DONE variants separate moving to the next step
        /// from finishing.
        /// </summary>
        public class ITEMS : StaticLoader<ITEMS>
        {
            public class ACTION : StaticLoader<ACTION>
            {
                public static string SAVE_CHANGES_NEXT = "Save Changes and Continue";
                public static string SAVE_CHANGES_DONE = "Save Changes";
                public static string SKIP_CHANGES_NEXT = "Continue";
                public static string SKIP_CHANGES_DONE = "Done";
                public static string CANCEL_CHANGES = "Return to Booking";

                public static string SAVE_NEW_NEXT = "Save and Continue";
                public static string SAVE_NEW_DONE = "Save and Finish";
                public static string SAVE_NEW_PAY_NOW = "Save and Pay Now";
                /// <summary>
                /// CANCEL_NEW and CANCEL_NEW_PAY_NOW label the skip choices for a first pass
                /// through the step. CANCEL_CHANGES covers leaving an edit.
                /// </summary>
                public static string CANCEL_NEW = "Skip to Booking";
                public static string CANCEL_NEW_PAY_NOW = "Skip and Pay Now";
            }
        }

        /// <summary>
        /// Text for the mobile booking screens, grouped by screen. Values that match desktop
        /// entries are still separate fields.
        /// </summary>
        public class MOBILE_BOOKING : StaticLoader<MOBILE_BOOKING>
        {
            /// <summary>
            /// Labels for the mobile start menu entries.
            /// </summary>
            public class INDEX : StaticLoader<INDEX>
            {
                public static string FLIGHT_BOOKING = "Flight Selection";
                public static string MANAGE_BOOKING = "Retrieve a Booking";
                public static string FLIGHT_STATUS = "Flight Status";
                public static string REWARDS = "Rewards";
            }

            /// <summary>
            /// Labels for the mobile flight selection form, including the trip type tabs and
            /// passenger count steppers.
            /// </summary>
            public class FLIGHT_SELECTION : StaticLoader<FLIGHT_SELECTION>
            {
                public static string FROM = "From";
                public static string TO = "To";
                public static string ON = "On";
                public static string RETURN_ON = "Return On";
                public static string TRAVELLERS = "Travellers";
                public static string OPTIONS = "Options";
                public static string PROMO = "Promo Code";

                /// <summary>
                /// The three tab labels contain &lt;br/&gt;, so each shows on two lines only when
                /// written to HTML unencoded. If the output is encoded, the tag shows as literal
                /// text.
                /// </summary>
                public static string SEARCH_TAB_1 = "Round<br/>Trip";
                public static string SEARCH_TAB_2 = "One<br/>Way";
                public static string SEARCH_TAB_3 = "Multi<br/>City";

                /// <summary>
                /// The age ranges are part of the label text only. Any age rule enforced elsewhere
                /// does not read these strings, so changing a range here changes only what is
                /// displayed.
                /// </summary>
                public static string ADULTS = "Adults<br/>(12+)";
                public static string CHILDREN = "Children<br/>(2-12)";
                public static string INFANTS = "Infants";

                /// <summary>
                /// Ends with an HTML numeric character reference. Like CITY_PAIR, it renders as one
                /// symbol only in unencoded HTML.
                /// </summary>
                public static string SEARCH_SUBMIT = "Continue &#8658;";
                /// <summary>
                /// Caption for adding a further leg, which belongs with the third, Multi City tab.
                /// </summary>
                public static string NEXT_LEG = "Next Leg";

                public class ACTION : StaticLoader<ACTION>
                {
                    public static string FIND_FLIGHTS = "Find Flights";
                    public static string SEARCH_AGAIN = "Search Again";
                }
            }

            public class FLIGHT_RESULTS : StaticLoader<FLIGHT_RESULTS>
            {
                public static string FLIGHT_NUMBER = "Flight(s)";
                public static string ROUTE = "Route";
                public static string LEAVING = "Take Off";
                public static string LANDING = "Landing";
            }

            /// <summary>
            /// Labels for the mobile flight status search. OR separates searching by flight from
            /// searching by origin and destination.
            /// </summary>
            public class FLIGHT_STATUS : StaticLoader<FLIGHT_STATUS>
            {
                public static string FLIGHT = "Flight";
                public static string ORIGIN_DESTINATION = "Origin/Destination";
                public static string DATE = "Date";
                public static string OR = "Or";
                public static string ON = "On";
                public static string SEARCH_BUTTON = "View Flight Status";
            }

            /// <summary>
            /// Labels for the mobile itinerary screen. DEPARTS and LEAVING hold the same text but
            /// are separate fields, so one can be reworded without affecting the other.
            /// </summary>
            public class ITINERARY : StaticLoader<ITINERARY>
            {
                public static string CHANGE_FLIGHT = "Change Flight(s)";
                public static string CONTINUE = "Continue";
                public static string ACCEPT_CHANGES = "Accept Changes";
                public static string DEPARTS = "Depart";
                public static string LEAVING = "Depart";
                public static string LANDING = "Arrive";
            }

            /// <summary>
            /// HEADER and HEADER_SHORT start with the same value. They remain two fields so a
            /// shorter caption can be set for narrow layouts without touching the full one.
            /// </summary>
            public class RESTRICTIONS : StaticLoader<RESTRICTIONS>
            {
                public static string HEADER = "Terms and Conditions";
                public static string HEADER_SHORT = "Terms and Conditions";
            }

            /// <summary>
            /// Passenger text specific to the mobile screens. Unlike the desktop TEXT.PAX.INFO
            /// labels, these INFO labels end in a colon.
            /// </summary>
            public class PAX : StaticLoader<PAX>
            {
                public class TOGGLE : StaticLoader<TOGGLE>
                {
                    public static string DOCUMENT_ENTRY = "Show / hide passport entry";
                    public static string SSR_ENTRY = "Show / hide Special Service Requests";
                    public static string ASR_ENTRY = "Show / hide Airline Service Requests";
                }

                public class INFO : StaticLoader<INFO>
                {
                    public static string TITLE = "Title:";
                    public static string PHONE_MAIN = "Main Phone:";
                    public static string PHONE_ALTERNATE = "Alternate Phone:";
                    public static string EMAIL_ADDRESS = "Email Address:";
                }

                public class ACTION : StaticLoader<ACTION>
                {
                    public static string MAKE_RESERVATION = "Book and Hold";
                    public static string PAY_NOW = "Pay Now";
                }
            }
        }

        /// <summary>
        /// Text for the reservation (PNR) view: header, action buttons, dialogs for each operation,
        /// and the passenger, itinerary, rules, ticket, transaction and email sections.
        /// </summary>
        public class PNR : StaticLoader<PNR>
        {
            public static string HEADER_REF_TITLE = "Booking #";
            /// <summary>
            /// A format that just passes its one argument through. For example,
            /// string.Format(HEADER_TITLE, "ABC123") gives "ABC123". Adding text around {0}
            /// decorates the title without any code change.
            /// </summary>
            public static string HEADER_TITLE = "{0}";

            public static string INFO_AGENT = "Booked By:";
            public static string INFO_CONTACT = "Contact:";

            /// <summary>
            /// Action button and link captions on the reservation view, plus nested groups holding
            /// each dialog's text.
            /// </summary>
            public class ACTION : StaticLoader<ACTION>
            {
                public static string CANCEL_RESERVATION = "Cancel Reservation";
                public static string MODIFY_PASSENGER_INFO = "Modify Passenger Information";
                public static string MODIFY_PASSPORT_INFO = "Modify Passport Information";
                public static string MODIFY_VOUCHER = "Modify";
                public static string REMOVE_VOUCHER = "Remove";
                /// <summary>
                /// The _1 and _N suffixes pair a first-time caption with the one used after at
                /// least one voucher is applied. SEARCH_FLIGHTS_1 and SEARCH_FLIGHTS_N below follow
                /// the same pattern.
                /// </summary>
                public static string APPLY_VOUCHER_1 = "Apply a voucher ...";
                public static string APPLY_VOUCHER_N = "Apply another voucher ...";
                public static string PAY_BY_CREDIT_CARD = "Pay By Credit/Debit Card ...";
                public static string PAY_BY_CREDIT_CARD_TNC = "Credit/Debit Card";
                /// <summary>
                /// The payment captions name distinct payment paths. Several read as issuing or
                /// confirming rather than paying, so the caption shown depends on which path the
                /// page offers.
                /// </summary>
                public static string PAY_BY_MANUAL_CARD_SWIPE = "Confirm and Issue Tickets";
                public static string PAY_BY_MFS = "Pay By Mobile Financial Services";
                public static string PAY_BY_REMOTE = "Accept and Issue Tickets";
                public static string PAY_BY_CHECK = "Confirm and Issue";
                public static string ISSUE_TICKETS = "Issue E-Tickets";
                public static string COMPLETE_TRANSACTION = "Complete Transaction";
                public static string COMPLETE_ADDL_PURCHASE = "Complete Purchase";
                public static string CALCULATE_REFUND = "Calculate Refund";
                public static string PROCESS_REFUND = "Process Refund";
                public static string SEARCH_FLIGHTS_N = "Search Again";
                public static string SEARCH_FLIGHTS_1 = "Search for Flights";
                public static string CHECK_FARES = "Check Fares";
                public static string ADD_PASSENGERS = "Add Passengers";
                public static string SPLIT_PASSENGERS = "Split Passengers";
                public static string ADD_PASSENGER = "Issue Tickets";
                public static string SEND_EMAIL = "Send Email";
                public static string SEND_SMS = "Send via SMS";
                public static string ADD_COMMENT = "Add Comment";
                public static string VALIDATE_CC = "Confirm Credit/Debit Card";
                public static string SEAT_SELECTIONS = "Seat Selections";
                public static string SEATS_SELECTIONS = "Seats and Selections";
                public static string OTHER_SELECTIONS = "Additional Selections";
                public static string GO_BACK = "Go Back";
                public static string CANCEL = "Cancel";
                /// <summary>
                /// A one-slot format. For example, with "EUR" it yields "Show reservation in EUR".
                /// </summary>
                public static string SHOW_IN_CURRENCY_FORMAT = "Show reservation in {0}";
                public static string CHANGE_EXPIRATION = "Change Expiration";
                public static string PAY_BOOKING_INSTALLMENT = "Pay Installment";
                public static string PAY_BOOKING_INSTALMMENT_BY_CHECK = "Pay Installment By Check";
                public static string PAY_BOOKING_INSTALMMENT_BY_CREDIT_CARD = "Pay Installment By Credit/Debit Card ...";
                public static string PAY_BOOKING_INSTALMMENT_BY_MANUAL_CARD_SWIPE = "Pay Installment By Credit Card";
                public static string FLIGHT_SELECTION = "BACK TO FLIGHT SEARCH";

                /// <summary>
                /// Status and warning messages shown on the reservation view.
                /// </summary>
                public class MESSAGE : StaticLoader<MESSAGE>
                {
                    /// <summary>
                    /// Built by joining three literals. The spacing between the sentences comes
                    /// only from the spaces inside each piece.
                    /// </summary>
                    public static string CCV_RESERVATION = "The credit/debit card used for payment on the original PNR must " +
                        " be validated before tickets can be issued for this reservation.  " +
                        " Please view the current booking to continue.";
                    
                    public static string CCV_TICKETED = "Credit/Debit card validation will be required before or at the time of boarding.";
                    public static string CC_PENDING = "This reservation has a PENDING credit/debit card transaction.";
                    /// <summary>
                    /// CC_PENDING_ACTION and CC_PENDING_ACTION_COUNSELOR are two follow-ups to
                    /// CC_PENDING. Which one is shown depends on the viewer, decided outside this
                    /// class.
                    /// </summary>
                    public static string CC_PENDING_ACTION = "If you know that the previous transaction was not completed please try again.";
                    public static string CC_PENDING_ACTION_COUNSELOR = "Please resolve the payment status.";
                    public static string SEATS_RESERVED = "Seats have been reserved for you on the flights requested.";

                    /// <summary>
                    /// EMAIL_SUCCESS and EMAIL_FAILURE report the result of sending the reservation
                    /// by email.
                    /// </summary>
                    public static string EMAIL_SUCCESS = "A copy of your reservation has been sent to you via email";
                    public static string EMAIL_FAILURE = "Unable to send your reservation to you via email at this time";
                }

                /// <summary>
                /// Text for the add passengers dialog.
                /// </summary>
                public class ADD_PAX : StaticLoader<ADD_PAX>
                {
                    public static string BUTTON = "Add Passengers";
                    public static string DIALOG_TITLE = "Add Passengers";
                    /// <summary>
                    /// {0} is placed directly after the word, so it acts as a plural suffix. For
                    /// example, passing "s" yields "confirm the added passengers".
                    /// </summary>
                    public static string CONFIRM_CHANGES = "Please confirm the added passenger{0} before accepting payment.";
                    public static string CONFIRM_PAYMENT = "I, {0}, confirm that I have collected {1}.";
                    public static string CONFIRM_PASSWORD = "Enter password to confirm payment received:";
                    public static string SELECT_COUNT = "Please select the count of passengers you would like to add to this PNR:";
                    /// <summary>
                    /// Three slots, where {1} is a plural suffix as in CONFIRM_CHANGES. For
                    /// example, (2, "s", "120.00") gives "The total cost for adding 2 passengers
                    /// will be 120.00". Fewer than three arguments makes string.Format throw
                    /// FormatException.
                    /// </summary>
                    public static string TOTAL_COST = "The total cost for adding {0} passenger{1} will be {2}";
                    public static string TOTAL_COST_CONFIRM = "Would you like to continue?";

                    /// <summary>
                    /// SOLD_OUT and NO_FARES_AVAILABLE separate a lack of seat room from a lack of
                    /// fares for the added passengers.
                    /// </summary>
                    public static string SOLD_OUT = "One or more flights on your itinerary does not have  " +
                        "enough room to add the passenger(s) you've requested";

                    public static string NO_FARES_AVAILABLE = "Fares are not available to add the requested passenger(s)";
                }

                /// <summary>
                /// Text for the ticket purchase dialog. Each *_AGENT or plain pair separates the
                /// agent wording from the customer wording.
                /// </summary>
                public class PURCHASE_TICKETS : StaticLoader<PURCHASE_TICKETS>
                {
                    public static string BUTTON_TITLE_AGENT = "Issue Tickets";
                    public static string BUTTON_TITLE = "Complete Purchase";
                    public static string DIALOG_TITLE = "Issue Tickets";
                    public static string DIALOG_TITLE_ADDL = "Complete Purchase";
                    /// <summary>
                    /// Two slots, both filled by the caller. For example, ("passenger", "your
                    /// purchase") gives "Please confirm all passenger information before completing
                    /// your purchase."
                    /// </summary>
                    public static string CONFIRM_PURCHASE = "Please confirm all {0} information before completing {1}.";

                    public static string CONFIRM_PURCHASE_AGENT = "Please confirm all {0} information " +
                        " with the passenger(s) before accepting payment.";

                    /// <summary>
                    /// The document requirement messages come in two families, passport for
                    /// international tickets and national ID for domestic tickets. Each family has
                    /// a base message, an ADDL follow-up asking for an update, and a POPUP variant.
                    /// </summary>
                    public static string PASSPORT_REQUIRED = "Passport information is required to complete the issue of international tickets.";
                    public static string PASSPORT_REQUIRED_ADDL = "Please update your passport information.";

                    public static string PASSPORTS_REQUIRED_POPUP = "You must provide passport information to complete the issue international tickets.";

                    public static string NATIONAL_ID_REQUIRED = "National ID information is required to complete the issue of domestic tickets.";
                    public static string NATIONAL_ID_REQUIRED_ADDL = "Please update your national ID information.";
                    
                    public static string NATIONAL_ID_REQUIRED_POPUP = "You must provide national IDs for all passengers to complete issue of domestic tickets.";

                    /// <summary>
                    /// Captions for the payment methods offered when buying tickets. This set
                    /// includes CARD_MFS_PAYMENT, which the installment PAYMENT group below does
                    /// not define.
                    /// </summary>
                    public class PAYMENT : StaticLoader<PAYMENT>
                    {
                        public static string CARD = "Credit / Debit Card";
                        public static string CARD_MANUAL_SWIPE = "Manual Card Swipe";
                        public static string CARD_MFS_PAYMENT = "Mobile Financial Services";
                        public static string CASH_DRAWER = "Cash Drawer";
                        public static string CASH_DRAWER_REMOTE = "Cash Drawer (remote)";
                        public static string AGENCY_ACCOUNT = "Agency Account";
                        public static string CHECK = "Check / Warrant";
                    }
                }

                /// <summary>
                /// Text for the dialog that splits passengers off a reservation.
                /// </summary>
                public class SPLIT : StaticLoader<SPLIT>
                {
                    public static string DIALOG_TITLE = "Split Passengers";
                    public static string PASSENGERS = "Passengers";
                    /// <summary>
                    /// A one-slot format. The same text is held again in VOUCHER.NOT_POSSIBLE as an
                    /// independent field.
                    /// </summary>
                    public static string NOT_POSSIBLE = "Itinerary for all passengers for {0} must be the same.";
                }

                /// <summary>
                /// Text for voucher creation. The *_AGENT values are the agent-facing versions,
                /// although CREATED and CREATED_AGENT currently hold the same sentence.
                /// </summary>
                public class VOUCHER : StaticLoader<VOUCHER>
                {
                    public static string CREATED = "A new voucher has been created for you.";
                    public static string CREATED_AGENT = "A new voucher has been created for you.";
                    public static string SAVE_CODE = "Please write this code down and keep it in a safe place for future use.";
                    public static string SAVE_CODE_AGENT = "Please provide this code to the customer for future use.";
                    public static string PASSENGERS = "Passengers";
                    public static string NOT_POSSIBLE = "Itinerary for all passengers for {0} must be the same.";
                }

                public class CCV : StaticLoader<CCV>
                {
                    public static string BUTTON = "Validate Credit/Debit Card";
                }

                public class EMAIL : StaticLoader<EMAIL>
                {
                    public static string BUTTON = "Send via Email";
                }

                public class SMS : StaticLoader<SMS>
                {
                    public static string BUTTON = "Send via SMS";
                    /// <summary>
                    /// Contains a \n newline, so the footer spans two lines in the SMS body. The
                    /// abbreviated wording is part of the value and is sent as written.
                    /// </summary>
                    public static string FOOTER_TEXT = "Pls bring ur PhotoID\nHave a Nice Trip";
                }

                public class COMMENTS : StaticLoader<COMMENTS>
                {
                    public static string BUTTON = "View Comments";
                }

                public class PRINT : StaticLoader<PRINT>
                {
                    public static string BUTTON_TICKET = "Print Ticket";
                }

                /// <summary>
                /// Text for the refund dialog. The two dialog titles number the display step and
                /// the confirm step, so a refund shows step 1 before step 2.
                /// </summary>
                public class REFUND : StaticLoader<REFUND>
                {
                    public static string BUTTON = "Refund Tickets";
                    public static string BUTTON_REFUND_ALL = "Refund All";
                    public static string DIALOG_TITLE_DISPLAY = "Refund Tickets (Step 1)";
                    public static string DIALOG_TITLE_CONFIRM = "Refund Tickets (Step 2)";
                    public static string PASSENGER = "Passenger";
                    public static string SEGMENT = "Flight Segment";
                    public static string STATUS = "Status";
                    public static string AMOUNT_FARE = "Fare Amount";
                    public static string AMOUNT_REFUND = "Refund Amount";
                    public static string CANCEL_FEE = "Cancel Fee";
                    /// <summary>
                    /// The as-of-date label and its explanation heading belong together with
                    /// CANCEL_FEE, since the fee can depend on that date.
                    /// </summary>
                    public static string CANCEL_FEE_ASOF_DATE = "Refund As of Date";
                    public static string CANCEL_FEE_ASOF_DATE_EXPLANATION = "Explanation";
                }

                /// <summary>
                /// Text for the ticket exchange dialog and its flight search.
                /// </summary>
                public class EXCHANGE : StaticLoader<EXCHANGE>
                {
                    public static string BUTTON = "Exchange Tickets";
                    public static string DIALOG_TITLE = "Exchange Ticket Segment(s)";
                    public static string DIALOG_TITLE_FLIGHT_SEARCH = "Exchange Ticket Segment(s) for Reservation #";
                    /// <summary>
                    /// As with ADD_PAX.CONFIRM_CHANGES, {0} sits right after the word as a suffix.
                    /// For example, "s" gives "Passengers" and "Flight Segments".
                    /// </summary>
                    public static string PASSENGER = "Passenger{0}";
                    public static string SEGMENT = "Flight Segment{0}";
                    public static string NEW_FLIGHT_DATE = "New Flight Date";
                    /// <summary>
                    /// These two popups mirror the PURCHASE_TICKETS document popups, but for
                    /// exchanges.
                    /// </summary>
                    public static string PASSPORTS_REQUIRED_POPUP = "You must provide passport information for all passengers to exchange international tickets.";
                    public static string NATIONAL_ID_REQUIRED_POPUP = "You must provide national IDs for all passengers to exchange domestic tickets.";
                }

                /// <summary>
                /// Text for the installment payment dialog.
                /// </summary>
                public class PAY_INSTALLMENT : StaticLoader<PURCHASE_TICKETS>
                {
                    public static string BUTTON_TITLE_AGENT = "Pay Installment";
                    public static string BUTTON_TITLE = "Pay Installment";
                    public static string DIALOG_TITLE = "Pay Installment";
                    /// <summary>
                    /// Two slots, filled as in PURCHASE_TICKETS.CONFIRM_PURCHASE.
                    /// </summary>
                    public static string CONFIRM_PAYMENT = "Please confirm all {0} information before completing {1}.";
                    public static string CONFIRM_PURCHASE_AGENT = "Please confirm all {0} information before accepting payment.";

                    /// <summary>
                    /// Payment method captions for installments. There is no CARD_MFS_PAYMENT in
                    /// this group, so code that reads that label must use PURCHASE_TICKETS.PAYMENT
                    /// instead.
                    /// </summary>
                    public class PAYMENT : StaticLoader<PAYMENT>
                    {
                        public static string CARD = "Credit / Debit Card";
                        public static string CARD_MANUAL_SWIPE = "Manual Card Swipe";
                        public static string CASH_DRAWER = "Cash Drawer";
                        public static string CASH_DRAWER_REMOTE = "Cash Drawer (remote)";
                        public static string AGENCY_ACCOUNT = "Agency Account";
                        public static string CHECK = "Check / Warrant";
                    }
                }
            }

            /// <summary>
            /// Column headers for the passenger table on the reservation view.
            /// </summary>
            public class PAX : StaticLoader<PAX>
            {
                public static string HEADER = "Passengers";
                public static string TOGGLER_SSR = "Show / hide special service requests";
                public static string NAME = "Name";
                public static string TICKET = "Ticket #";
                public static string PHONE = "Contact #";
                public static string PASSPORT = "Passport #";
                /// <summary>
                /// One seat column each for the outbound, onward and return parts of the trip.
                /// </summary>
                public static string SEAT_OUTBOUND = "Outbound";
                public static string SEAT_ONWARD = "Onward";
                public static string SEAT_RETURN = "Return";
                public static string MEMBER = "Member #";
            }

            /// <summary>
            /// Text for the itinerary section of the reservation view, including the status line
            /// shown for a reserved, ticketed or invalid booking.
            /// </summary>
            public class ITINERARY : StaticLoader<ITINERARY>
            {
                public static string HEADER = "Travel Itinerary";
                public static string TOGGLER = "Show / hide itinerary";
                public static string STATUS_RESERVED = "Your reservation has completed successfully.";
                public static string STATUS_TICKETED = "Your reservation has been ticketed successfully.";
                public static string STATUS_INVALID = "Unfortunately your reservation is no longer valid.";
                public static string DATE = "Date";
                public static string TIMES = "Times";
                public static string FLIGHT_INFO = "Flight Info";
                public static string FLIGHT_TERMINAL = "Terminal";
                public static string FLIGHT_NUMBER = "Flight Number";
                public static string NOTES = "Notes";
                public static string STOPS = "Stops in";
                public static string CONNECTS = "Change planes in";
                public static string DEPARTS = "Departs";
                public static string LEAVING = "Leaves";
                public static string LANDING = "Lands in";
                /// <summary>
                /// DEPART_CITY_BREAK and ARRIVE_CITY_BREAK hold HTML line breaks that go between
                /// city parts. Setting either to other text changes only that separator.
                /// </summary>
                public static string DEPART_CITY_BREAK = "<br />";
                public static string ARRIVE_CITY_BREAK = "<br />";
                public static string PRICING_DETAILS = "Pricing Details";
                public static string CHANGE_FLIGHT = "Change Flight(s)";
                public static string CONTINUE = "Continue";
                public static string ACCEPT_CHANGES = "Accept Changes";

                /// <summary>
                /// A plain message for a cancelled flight, built from two joined literals.
                /// </summary>
                public static string FLIGHT_STATUS_CANCELLED = 
                    "This flight has been cancelled. " +
                    "Please contact the airline or your travel agency to rebook or refund your ticket.";

                /// <summary>
                /// A one-slot format where {0} is the scheduled time. For example, "10:30" yields
                /// "Flight departure differs from scheduled time of 10:30. Please check departure
                /// time on day of travel."
                /// </summary>
                public static string FLIGHT_STATUS_DEPARTURE_DIFFERS_FORMAT = 
                    "Flight departure differs from scheduled time of {0}. " +
                    "Please check departure time on day of travel.";
            }

            /// <summary>
            /// Text for the refund and exchange rules section.
            /// </summary>
            public class MODIFICATIONS : StaticLoader<MODIFICATIONS>
            {
                public static string HEADER = "Refund / Exchange Rules";
                public static string TOGGLER = "Show / hide refund and exchange rules";
                public static string RULE_SEGMENT = "Trip Segment";
                public static string FLIGHT_EXCHANGES = "Flight Exchanges";

                /// <summary>
                /// Labels for the dates that bound when a segment can be exchanged.
                /// </summary>
                public class VALIDITY : StaticLoader<VALIDITY>
                {
                    public static string EXPIRES = "Segment Expiration";
                    public static string FROM = "Flight Exchangable From";
                    public static string THRU = "Flight Exchangable Until";
                }

                /// <summary>
                /// Fee headings and the messages shown in place of an amount.
                /// </summary>
                public class FEES : StaticLoader<FEES>
                {
                    public static string CHANGE = "Change Fees";
                    public static string CANCEL = "Cancel Fees";
                    public static string TRANSFER = "Transfer Fees";
                    /// <summary>
                    /// The *_NONE messages hold "NO FEE" text for the case where no fee applies.
                    /// </summary>
                    public static string MSG_CHANGE_NONE = "NO FEE";
                    public static string MSG_CANCEL_NONE = "NO FEE";
                    public static string MSG_TRANSFER_NONE = "NO FEE";
                    /// <summary>
                    /// Unlike the NONE messages, the *_ALL messages start out null. Code that reads
                    /// them has to allow for null, or set them before use.
                    /// </summary>
                    public static string MSG_CHANGE_ALL = null;
                    public static string MSG_CANCEL_ALL = null;
                    public static string MSG_TRANSFER_ALL = null;
                }
            }

            public class RESTRICTIONS : StaticLoader<RESTRICTIONS>
            {
                public static string HEADER = "Terms and Conditions";
                public static string TOGGLER = "Show / hide terms and conditions";
            }

            /// <summary>
            /// Text for the pricing preview and ticket details sections.
            /// </summary>
            public class TICKETS : StaticLoader<TICKETS>
            {
                public static string HEADER_PREVIEW = "Pricing Details";
                public static string TOGGLER_PREVIEW = "Show / hide pricing details";
                public static string HEADER = "Ticket Details";
                public static string TOGGLER = "Show / hide ticket details";
                public static string NUMBER = "Ticket Number";
                /// <summary>
                /// SEGMENT_TITLE is a fixed column header with no placeholder.
                /// </summary>
                public static string SEGMENT_TITLE = "Segment #";
                public static string SEGMENT_FORMAT = "Segment #{1}";
                public static string BAGGAGE_ALLOWANCE = "Baggage Allowance";
                public static string PAX_TYPE = "Passenger Type";
                public static string PAX_NAME = "Passenger Name";
                public static string FLIGHT = "Flight";
                public static string FLIGHT_ROUTE = "Route";
                public static string FLIGHT_DATE = "Date";
                public static string TOTAL_TICKETS_COST = "Total Tickets:";
                public static string TOTAL_PNR_COST = "Total PNR:";

                /// <summary>
                /// Headers and format for ticket coupons.
                /// </summary>
                public class COUPON : StaticLoader<COUPON>
                {
                    public static string TITLE = "Ticket # / Coupon";
                    /// <summary>
                    /// Two slots. For example, ("1234567890", 1) gives "1234567890 / 1".
                    /// </summary>
                    public static string FORMAT = "{0} / {1}";
                    public static string STATUS = "Status";
                    public static string PRICE = "Price";
                }

                /// <summary>
                /// Fare breakdown labels. TOTAL reads "Fare" and TYPE_TOTAL reads "Total Fare", so
                /// these two field names do not match their text one for one.
                /// </summary>
                public class FARE : StaticLoader<FARE>
                {
                    public static string BASE = "Base Fare";
                    public static string SURCHARGES = "Surcharges";
                    public static string TAXES = "Taxes";
                    public static string FEES = "Fees";
                    public static string TOTAL = "Fare";
                    public static string TYPE_COUNT = "Quantity";
                    public static string TYPE_TOTAL = "Total Fare";
                    public static string TAX_FEE_TOTAL = "Taxes and Fees";
                    public static string FAMILY = "Fare Family";
                    public static string TYPE = "Fare Type";
                    public static string BASIS = "Fare Basis";
                }
            }

            /// <summary>
            /// Text for the payment transactions section, including the pending transaction panel.
            /// </summary>
            public class TRANSACTIONS : StaticLoader<TRANSACTIONS>
            {
                public static string HEADER = "Transactions";
                public static string TOGGLER = "Show / hide transactions";
                public static string HEADER_PENDING = "Pending Transaction";
                public static string TOGGLER_PENDING = "Show / hide pending transactions";
                public static string AGENCY = "Agency Name";
                public static string AGENT = "Agent Name";
                public static string PAYMENT_DATE = "Date of Payment";
                public static string PAYMENT_METHOD = "Method of Payment";
                public static string CARD_NUMBER = "Card No.";
                /// <summary>
                /// A one-slot format. For example, "Check" yields "Check No.".
                /// </summary>
                public static string CHECK_NUMBER = "{0} No.";
                public static string MFS_NUMBER = "Wallet ID";

                /// <summary>
                /// Column labels for each line of a transaction breakdown.
                /// </summary>
                public class LINE : StaticLoader<LINE>
                {
                    public static string DESCRIPTION = "Description";
                    public static string BASE = "Base Fare";
                    public static string SURCHARGES = "Surcharges";
                    public static string TAXES = "Taxes";
                    public static string FEES = "Fees";
                    public static string TAX_FEE_TOTAL = "Taxes and Fees";
                    public static string OTHER = "Other";
                    public static string TOTAL = "Total Amount";
                }
            }

            /// <summary>
            /// Email body text. These values use \n newlines, so the line breaks hold in plain
            /// text.
            /// </summary>
            public class EMAIL : StaticLoader<EMAIL>
            {
                /// <summary>
                /// For example, "Alex" yields "Dear Alex".
                /// </summary>
                public static string OPENING_FORMAT = "Dear {0}";
                /// <summary>
                /// The text for a link.
                /// </summary>
                public static string SITE_LINK_TEXT = "click here";
                /// <summary>
                /// {0} appears twice, so one value fills both places. {1} comes right before "to
                /// view our Help pages". For example, ("Air", "click here") yields "Thank you for
                /// making your booking with Air, ..." and "..., click here to view ...".
                /// </summary>
                public static string RESERVATION_CONFIRMED_FORMAT = "Thank you for making your booking with {0}, below are the details of your itinerary." +
                    "\n\nPlease note that this reservation will expire at the time and date indicated below." +
                    "\nPayment should be processed prior to the expiration time." +
                    "\n\nIf you have any queries about your booking, {1} to view our Help pages or view the contact details for your local {0} office.";

                /// <summary>
                /// Uses the same slots as RESERVATION_CONFIRMED_FORMAT, but for a ticketed booking,
                /// so it has no expiry sentences.
                /// </summary>
                public static string TICKETING_CONFIRMED_FORMAT = "Thank you for making your booking with {0}, below are the details of your itinerary." +
                    "\n\nYour reservation has been ticketed and your seats are confirmed." +
                    "\n\nIf you have any queries about your booking, {1} to view our Help pages or view the contact details for your local {0} office.";

                /// <summary>
                /// RECIPIENT_MESSAGE introduces a booking sent to someone else.
                /// RECIPIENT_CUSTOM_MESSAGE introduces the sender's own added text.
                /// </summary>
                public static string RECIPIENT_MESSAGE = "At the request of the ticket holder, the booking below has been sent to you.";
                public static string RECIPIENT_CUSTOM_MESSAGE = "The following message is included at the sender's request:";

                /// <summary>
                /// Only {0} is a slot, and it is filled with the sign-off name after "Best Regards"
                /// and a line break.
                /// </summary>
                public static string CLOSING_FORMAT = "We hope you have a pleasant journey and look forward to taking care of your travel bookings in the future.\n\nBest Regards\n{0}";
            }
        }
    }
}
