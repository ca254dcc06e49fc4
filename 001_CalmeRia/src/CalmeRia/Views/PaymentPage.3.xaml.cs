/*
 * Sets up a payment page that shares booking state through the static Current holder. One
 * constructor also stores the travel and booking in Current's reservation progress. Each time the
 * page shows, OnAppearing hides the message banner, calls RefreshPage, then SetEface. SetEface may
 * start the free-flight claim and sets consent checkboxes and booking flags from the "FLY" and
 * "FFF" markers in the reference number. A non-null static EfaceAction is cleared, and then the
 * form is reset and Current.BookingInfo replaced.
 */
using CalmeRia.Models;
using CalmeRia.Services;
using CalmeRia.Views.Popups;
using System;
using System.Net.Http;
using System.Threading.Tasks;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalmeRia.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class PaymentPage : ContentPage
	{
		public Booking BookingInfo { get; set; }
		public bool PayWithoutVoucher { get; set; }
		public PaymentPage()
		{ 
			try
			{
				// Failures are logged and not rethrown, so the page can exist with its named
				// controls unset.
				InitializeComponent();
			}
			catch (Exception exc)
			{
				Superlog.ExceptionError("PaymentPage InitializeComponent", exc);
			}

		}
		public PaymentPage(Models.Booking travel, Book booking, bool payWithoutVoucher = false)
		{
			// These are set before InitializeComponent, so the reservation progress is stored even
			// if loading the layout fails.
			Current.ReservationProgress.Travel = travel;
			Current.ReservationProgress.BookingData = booking;

			this.PayWithoutVoucher = payWithoutVoucher;

			try
			{
				InitializeComponent();
			}
			catch (Exception exc)
			{
				Superlog.ExceptionError("PaymentPage InitializeComponent", exc);
			}

			try
			{
				Current.BookingInfo.FirstName = "ALEX";
				Current.BookingInfo.LastName = "SAMPLE";
				Current.BookingInfo.Email = "ticketing@airline.example";
				Current.BookingInfo.Telephone = Current.VibePayNumber;
			}
			catch (Exception exc)
			{
				Superlog.ExceptionError("", exc);
			}
		}


        protected async override void OnAppearing()
        {
			base.OnAppearing();

			MessageToUserBanner.IsVisible = false;

			RefreshPage();

			SetEface();
		}

        public static object EfaceAction { get;  set; }

		private  void SetEface()
		{
			MainThread.BeginInvokeOnMainThread(() => 
			{
				// Called from OnAppearing on the main thread, this runs at once, as a tap would,
				// before the checkbox and visibility changes and the booking reset below.
				if (Current.GetSwipeCashRule().PaymentRule == PaymentRule.Loyalty2MinTraveModel && Current.BookingInfo.Fare == 0) FreeFilghtClaim_Tapped();
			});//run

			// A null ReferenceNumber makes the ?. chain null, which does not equal true, so the
			// block is skipped.
			if (Current.BookingInfo.ReferenceNumber?.StartsWith("FLY") == true)
			{
				// Each chained assignment sets the booking flag to true and passes that same value
				// to the checkbox.
				this.FlyTravelModel_Checkbox.IsChecked =
				Current.BookingInfo.CrSmsMail = true;
				this.IAgreeWithTransportConditionings_Checkbox.IsChecked =
				Current.BookingInfo.CrAgreementTermsAndCond = true;
				this.RadioButton_Display.IsChecked =
				Current.BookingInfo.AgreePaymentModeSelected = true;
			}



			if(Current.BookingInfo.CrAgreementTermsAndCond == null)
			{
				Current.BookingInfo.CrAgreementTermsAndCond = false;
			}

			if (Current.BookingInfo.CrSmsMail == null)
			{
				Current.BookingInfo.CrSmsMail = false;
			}

			// A reference starting with "FLY" also passes the else-if Contains test, so its
			// selectors are hidden here too.
			if (Current.BookingInfo.ReferenceNumber?.Contains("FFF") == true)
			{
				this.SelectorIAgreeWithTransportConditionings.IsVisible = false;
				this.SelectorFlyTravelModel.IsVisible = false;
				Current.BookingInfo.CrSmsMail = true;
			}
			else if(Current.BookingInfo.ReferenceNumber?.Contains("FLY") == true)
			{
				this.SelectorIAgreeWithTransportConditionings.IsVisible = false;
				this.SelectorFlyTravelModel.IsVisible = false;
				this.SelectorIAgreeWithTransportConditionings.IsVisible = false;
				Current.BookingInfo.CrSmsMail = true;
			}

			// The flags set above stay on the Book being replaced, not on the new one.
			if (EfaceAction != null)
			{
				EfaceAction = null;
				this.ResetFormToDefualts();
			    Current.BookingInfo = new Book();
			}
		}
	}
}
