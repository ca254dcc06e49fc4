namespace Melmelor.Air.API {
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Actions that can be performed in Melmelor Air System for which Travel Agency access can be controlled.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="UserPermission", Namespace="http://schemas.datacontract.org/2004/07/Melmelor.Air.API")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    public enum UserPermission {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TA_UNKNOWN = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TA_CHANGE_PASSWORD = 100,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TA_VIEW_ALL_SALES_HISTORY = 101,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TA_VIEW_BILLING_INVOICES = 102,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TA_MANAGE_ALL_LOGIN_ACCOUNTS = 103,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TA_MANAGE_BRANCH_LOGIN_ACCOUNTS = 104,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TA_VIEW_BRANCH_SALES_HISTORY = 105,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TA_VIEW_EMPLOYEE_SALES_HISTORY = 106,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TA_MAKE_RESERVATIONS = 108,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TA_MAKE_AGENCY_DISCOUNT_RESERVATIONS = 117,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TA_MAKE_INCLUSIVE_TOUR_RESERVATIONS = 148,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TA_SELL_ETICKETS = 109,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TA_SELL_AIRLINE_ETICKETS = 127,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TA_BYPASS_CANCELLATION_FEE = 107,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TA_DO_EVEN_EXCHANGE = 110,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TA_PROCESS_AGENCY_REFUNDS = 135,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TA_BYPASS_CASH_DRAWER_AUDIT = 136,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TA_ADVANCED_PERMISSIONS = 111,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TA_ADV_SELL_OCS = 112,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TA_ADV_SELL_FOC = 113,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TA_ADV_SELL_APW_TAC = 130,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TA_ADV_SELL_ABPAPER_TICKETS = 131,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TA_ADV_SELL_INTL_FOC = 132,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TA_ADV_SELL_OCSCARGO = 134,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TA_ADV_SELL_DEPORTEE = 137,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TA_ADV_SELL_GROUP_BOOKINGS = 145,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TA_SELL_PASSENGER_CLASS = 138,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TA_VIEW_PASSENGER_MANIFEST = 139,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TA_ADV_SELL_BARTER = 114,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TA_ADV_SELL_DISCOUNT_PROMO = 115,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TA_ADV_SELL_DISCOUNT_INTERLINE = 116,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TA_ACCEPT_TRAVEL_AGENCY_DEPOSITS = 118,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TA_ACCEPT_TRAVEL_AGENCY_INVOICE_PAYMENTS = 119,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TA_SELL_OTHERAGENCY_ETICKETS = 121,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TA_EXCHANGE_AIRLINE_ETICKETS = 122,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TA_EXCHANGE_OTHERAGENCY_ETICKETS = 123,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TA_REFUND_OWN_TICKETS = 125,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TA_REFUND_AIRLINE_ETICKETS = 126,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TA_REFUND_OTHERAGENCY_TICKETS = 128,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TA_REFUND_UNCONFIRMED_NOSHOW_TICKETS = 129,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TA_BOOK_CARGO = 133,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TA_API_EMAILSEND = 140,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TA_REFUND_TO_VOUCHER = 141,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TA_APPLY_VOUCHERS = 143,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TA_REMOTE_PROCESSING = 144,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TA_CHANGE_EXPIRATION = 146,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TA_CHANGE_PAX_NAME = 147,
    }
}
