/*
 * Defines coupon status codes as string constants and sorts a status into overlapping groups. Each
 * extension method on TicketCouponDetails returns false for a null coupon. Otherwise it passes
 * Status to the string overload of the same name. Those overloads use exact, case-sensitive switch
 * matching, so a null, empty, lowercase or unlisted status yields false.
 */
using Melmelor.Air.API.Client;

namespace AirClient
{
  public static class CouponStatus
  {
    public const string SUBLO = "SUBLO";
    public const string PRIORITY_WAITLIST = "PRTYLIST";
    public const string WAITLIST = "WAITLIST";
    public const string CONFIRMED_WAITLIST = "WAITLISTOK";
    public const string SCHED_CHANGE = "SCHDCHNGE"; // Scheduled change
    public const string TICKETED = "OK";
    /// <summary>
    /// NOSHO and NOSHOW are distinct codes, and IsNoShow and IsRefundable both accept either one.
    /// </summary>
    public const string NOSHO = "NOSHO";
    public const string NOSHOW = "NOSHOW";
    public const string SUBLONOSHOW = "SUBLONOSHOW";
    /// <summary>
    /// CHECKEDIN, USED, PAID, INVALID and REVERSED match none of the predicates below, so every
    /// group reads false for them.
    /// </summary>
    public const string CHECKEDIN = "CHECKEDIN";
    public const string USED = "USED";
    public const string PAID = "PAID";
    public const string REFUND = "REFUNDED";
    public const string REFUNDING = "REFUNDING";
    public const string EXCHANGED = "EXCHANGED";
    public const string REMOVED = "REMOVED";

    public const string VOIDED = "VOIDED";
    public const string INVALID = "NOTVALID";
    public const string REVERSED = "REVERSED";
    public const string EXPIRED = "EXPIRED";
    public const string CANCELED = "CANCELED";

    /// <summary>
    /// The &amp;&amp; short-circuits, so Status is read only when the coupon is not null.
    /// </summary>
    public static bool IsRefundable(this TicketCouponDetails tcd)
    {
      return tcd != null && IsRefundable(tcd.Status);
    }

    public static bool IsCancelled(this TicketCouponDetails tcd)
    {
      return tcd != null && IsCancelled(tcd.Status);
    }

    public static bool IsTicketed(this TicketCouponDetails tcd)
    {
      return tcd != null && IsTicketed(tcd.Status);
    }

    public static bool IsWaitlist(this TicketCouponDetails tcd)
    {
      return tcd != null && IsWaitlist(tcd.Status);
    }

    public static bool IsSublo(this TicketCouponDetails tcd)
    {
      return tcd != null && IsSublo(tcd.Status);
    }

    public static bool IsNoShow(this TicketCouponDetails tcd)
    {
      return tcd != null && IsNoShow(tcd.Status);
    }

    public static bool IsEditable(this TicketCouponDetails tcd)
    {
      return tcd != null && IsEditable(tcd.Status);
    }

    /// <summary>
    /// Matches every IsTicketed status plus the three no-show codes. For example, "NOSHOW" is true
    /// here but false from IsTicketed.
    /// </summary>
    public static bool IsRefundable(string sStatus)
    {
      switch (sStatus)
      {
        case CouponStatus.NOSHO:
        case CouponStatus.NOSHOW:
        case CouponStatus.SUBLONOSHOW:
        case CouponStatus.TICKETED:
        case CouponStatus.SCHED_CHANGE:
        case CouponStatus.PRIORITY_WAITLIST:
        case CouponStatus.SUBLO:
        case CouponStatus.WAITLIST:
        case CouponStatus.CONFIRMED_WAITLIST:
        case CouponStatus.CANCELED:
          return true;
      }

      return false;
    }


    /// <summary>
    /// CANCELED is listed here and also in IsTicketed and IsRefundable, so a cancelled coupon
    /// answers true to all three.
    /// </summary>
    public static bool IsCancelled(string sStatus)
    {
      switch (sStatus)
      {
        case CouponStatus.REFUND:
        case CouponStatus.REFUNDING:
        case CouponStatus.EXCHANGED:
        case CouponStatus.REMOVED:
        case CouponStatus.VOIDED:
        case CouponStatus.EXPIRED:
        case CouponStatus.CANCELED:
          return true;
      }

      return false;
    }

    public static bool IsTicketed(string sStatus)
    {
      switch (sStatus)
      {
        case CouponStatus.TICKETED:
        case CouponStatus.SCHED_CHANGE:
        case CouponStatus.PRIORITY_WAITLIST:
        case CouponStatus.SUBLO:
        case CouponStatus.WAITLIST:
        case CouponStatus.CONFIRMED_WAITLIST:
        case CouponStatus.CANCELED:
          return true;
      }

      return false;
    }

    /// <summary>
    /// Example: "WAITLISTOK" is true here and also for IsTicketed, IsRefundable and IsEditable.
    /// </summary>
    public static bool IsWaitlist(string sStatus)
    {
      switch (sStatus)
      {
        case CouponStatus.PRIORITY_WAITLIST:
        case CouponStatus.WAITLIST:
        case CouponStatus.CONFIRMED_WAITLIST:
          return true;
      }

      return false;
    }

    /// <summary>
    /// SUBLONOSHOW also matches IsNoShow, so one coupon can be both sublo and no-show.
    /// </summary>
    public static bool IsSublo(string sStatus)
    {
      switch (sStatus)
      {
        case CouponStatus.SUBLO:
        case CouponStatus.SUBLONOSHOW:
          return true;
      }

      return false;
    }

    public static bool IsNoShow(string sStatus)
    {
      switch (sStatus)
      {
        case CouponStatus.NOSHOW:
        case CouponStatus.SUBLONOSHOW:
        case CouponStatus.NOSHO:
          return true;
      }

      return false;
    }

    /// <summary>
    /// Only TICKETED and CONFIRMED_WAITLIST return true, so the other waitlist codes and SCHDCHNGE
    /// return false here.
    /// </summary>
    public static bool IsEditable(string sStatus)
    {
      switch (sStatus)
      {
        case CouponStatus.TICKETED:
        case CouponStatus.CONFIRMED_WAITLIST:
          return true;
      }
      return false;
    }
  }
}
