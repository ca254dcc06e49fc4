/*
 * Turns loaded PNRData into what the booking screen shows: flight view models grouped by segment
 * block, passenger detail models with their ID documents, and the terms-and-conditions request.
 * GetPassengerInfoList builds each passenger's IDInfo through GetDocuments, and
 * SetupIDDocumentOptions then walks PassengerInfoList and expects that IDInfo to be set.
 * CheckForWaitlistedFlights matches coupon segment numbers against the segments held in
 * SegmentsSelection. Coupon statuses decide seat and ancillary eligibility, and
 * QueryTransactionStatusAsync asks a card gateway about a pending payment, then refreshes the
 * booking while toggling Reserving around the work.
 */
namespace CalmeRia.ViewModel
{
    using CalmeRia.Base;
    using CalmeRia.Domain.FlightSegment;
    using CalmeRia.Domain.PNRDisplay.ViewModels;
    using CalmeRia.Model;
    using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.Linq;
	using System.Threading.Tasks;
	using System.Windows.Input;
	using CalmeRia.Services;
	using System.Runtime.CompilerServices;
	using Xamarin.CommunityToolkit.Extensions;
	using Xamarin.Essentials;
	using Xamarin.Forms;

    using Melmelor.Air.API;
    using Melmelor.Air.API.Client;
    using City = CalmeRia.Model.City;
    using Melmelor.CCGateway.API;
    using CalmeRia.Utils;
    using CalmeRia.Validation;
    using AirClient;
    using AirClient.Utilities;
    using AldaZo;

	public partial class PNRDisplayViewModel : BaseViewModel
	{
        #region Private Methods
        private PNRTermsAndConditionsRQ PrepareTermsAndConditionsRQ(PNRDisplayData data)
		{
			// One segment gives Oneway; exactly two segments whose first origin equals the last
			// destination give Roundtrip; anything else, such as three segments or two that do not
			// return home, gives MultiCity. At least one segment is needed, since First is called
			// on the array.
			TermsAndConditionsTripTypes tripType = data.FlightSegments.Length == 1 ? TermsAndConditionsTripTypes.Oneway :
								data.FlightSegments.Length == 2 && data.FlightSegments.First().OriginCode == data.FlightSegments.Last().DestinationCode ? TermsAndConditionsTripTypes.Roundtrip : TermsAndConditionsTripTypes.MultiCity;

			string departureDate = data.FlightSegments.First().DepartureDateTime;

			var result = new PNRTermsAndConditionsRQ().LoadBase();

			result.PNRStage = TermsAndConditionsPNRStages.PNR_Reserved;
			result.TripType = tripType;
			result.IsInternational = data.IsInternationalItinerary;
			result.MethodOfPayment = TermsAndConditionsMethodsOfPayment.Any;
			// Keeps only the first ten characters of the first segment's departure value, the
			// leading date part of a timestamp string; a value shorter than ten characters makes
			// Substring throw.
			result.DepartureDateTime = data.FlightSegments.First().DepartureDateTime.Substring(0, 10);
			return result;
		}

		/// <summary>
		/// Builds one flight view model per SegmentBlock group, taking the origin and departure
		/// from the group's first segment and the destination and arrival from its last. GroupBy
		/// keeps groups in the order each block first appears in the booking.
		/// </summary>
		private List<PNRFlightViewModel> GetFlightSegmentsList()
		{
      // Sequential 1-based flight number assigned in group order, independent of the SegmentBlock
      // keys; for example, blocks 3 and 7 become flights 1 and 2.
      uint segmentBlock = 1;

			// 2D Flights/Segments
			var segmentGroups = PNRData.FlightSegments.GroupBy(seg => seg.SegmentBlock).ToList();

			var passCoupons = PNRData.PassengerTickets.SelectAll(p => p.CouponDetails);
			var result = new List<PNRFlightViewModel>();

			foreach (var segmentGroup in segmentGroups)
			{ // For each segment group representing a flight
				var flightSegments = new List<Segment>();
				var firstSegment = segmentGroup.FirstOrDefault();
				var segmentNumber = PNRData.FlightSegments.ToList().IndexOf(firstSegment);
				var lastSegment = segmentGroup.LastOrDefault();
				var layovers = segmentGroup.Skip(1).Select(seg => seg.OriginCode).ToList();
				var fareDetails = PNRData.PassengerTickets.FirstOrDefault()?.CouponDetails.Where(cd => cd.SegmentNumber == segmentNumber).FirstOrDefault()?.FareDetails;
				// Canceled is checked against the original SegmentBlock key, while
				// Flight.SegmentBlock holds the renumbered counter. FlightCanceled is true when
				// any segment in the group is cancelled. DateTime.Parse throws on strings it
				// cannot read.
				var flightModel = new PNRFlightViewModel()
				{
					PNRData = PNRData,
					Flight = new Flight()
					{
						ArrivalDate = DateTime.Parse(lastSegment.ArrivalDateTime),
						DepartureDate = DateTime.Parse(firstSegment.DepartureDateTime),
						DestinationCity = new City(lastSegment.DestinationCode),
						OriginCity = new City(firstSegment.OriginCode),
						SegmentBlock = segmentBlock++,
                        Canceled = PNRExtentions.SegmentBlockCancelled(PNRData, (int)segmentGroup.FirstOrDefault().SegmentBlock),
                        FlightCanceled = segmentGroup.Any(seg => seg.FlightStatusCode == FlightStatusCode.CANCELLED),
					}
				};
				// Segments are numbered by their position in the booking, as coupons number them.
				flightModel.Flight.FlightSegments = segmentGroup.Select(x =>
				{
					var segment = (Segment)x;
					// Array.IndexOf gives a zero-based position, so the third segment of the
					// booking gets number 2; CheckForWaitlistedFlights compares coupon segment
					// numbers with this value.
					segment.SegmentNumber = (uint)Array.IndexOf(PNRData.FlightSegments, x);
					return segment;
				}).ToList();
				result.Add(flightModel);
			}

			return result;
		}

		/// <summary>
		/// Only the exact, case-sensitive code "SEAT" uses the seat rule; every other group code
		/// uses the broader ancillary rule, which also accepts WAITLIST coupons.
		/// </summary>
		private bool CheckAncillaryEligibility(string groupCode, IEnumerable<TicketCouponDetails> coupons)
        {
            if (groupCode.Equals("SEAT"))
                return CouponStatusOkayForSeatSelection(coupons);
            else
                return CouponStatusOkayForAncillarySelection(coupons);
		}

        /// <summary>
        /// True only when the coupon status, uppercased with the invariant culture, is CHECKEDIN,
        /// so "CheckedIn" also matches.
        /// </summary>
        private static bool CheckPassengerModificationAvailability(TicketCouponDetails cd)
        {
            return cd.Status.ToUpperInvariant().Equals("CHECKEDIN");
        }

		/// <summary>
		/// Creates passenger models in ticket order with a 1-based PassengerIndex and headings
		/// counted per type; for ADT, CHD, ADT, INF the headings are ADULT 1, CHILD 1, ADULT 2,
		/// INFANT 1. Any code other than CHD or INF counts as an adult. The lambda shares the
		/// counters, and the ToList runs it once, so the numbering does not shift.
		/// </summary>
		private ObservableCollection<PassengerDetailsModel> GetPassengerInfoList()
		{
			int adult = 1;
			int child = 1;
			int inf = 1;
			int i = 1;

			var paxList = PNRData.PassengerTickets.Select((pax) =>
			{
				var result = new PassengerDetailsModel()
				{
					Name = new PassengerName { Title = GetPassengerTitle(pax), FirstName = pax.FirstName, LastName = pax.LastName },
					PaxCode = pax.PaxCode,
					PaxGender = pax.PaxGender,
					BirthDate = pax.DateOfBirth.GetDate(),
					PassengerIndex = i,
					HeadingLabel = pax.PaxCode == "CHD" ? $"CHILD {child++}" : pax.PaxCode == "INF" ? $"INFANT {inf++}" : $"ADULT {adult++}",
					PassengerReference = pax.PassengerReference,
					AccountID = pax.LoyaltyNumber,
					AncillaryItemSelections = pax.AncillaryItemSelections,
					PrimaryPhone = new PassengerPhoneNumber(pax.ContactInfos?.PhoneNumbers?.FirstOrDefault()),
					AlternatePhone = new PassengerPhoneNumber(pax.ContactInfos?.PhoneNumbers?.ElementAtOrDefault(1)),
					EmailAddress = pax.ContactInfos?.Emails?.FirstOrDefault()?.Email,
					PassengerAddress = new PassengerMailingAddress { AddressLine1 = pax.PresentAddress, City = pax.PresentCity, MailingAddressCountry = App.Instance.Countries.FirstOrDefault(c => c.CountryCode == pax.PresentCountry) }
				};

				// ID Documents
				result.IDInfo = GetDocuments(pax, result);
				// Incremented after the model is built, so the first passenger gets index 1.
				i++;
				return result;
			}).ToList();

			var result = new ObservableCollection<PassengerDetailsModel>(paxList);
			// The first passenger always gets contact and email fields, so at least one ticket is
			// needed; FirstOrDefault on an empty list would return null here.
			result.FirstOrDefault().NeedsContactInfo = true;
			result.FirstOrDefault().NeedsEmail = ConfigHelper.ShowPaxEmailFields;
			result.FirstOrDefault().RepeatFirstAddress = false;
			foreach (var passenger in result)
			{
				// Each adult also needs contact info; the comparison with "ADT" is case-sensitive.
				if (passenger.PaxCode.Equals("ADT"))
				{
					passenger.NeedsContactInfo = true;
				}
			}

			return result;
		}

		/// <summary>
		/// Flags a flight as waitlisted when any passenger's coupon has status WAITLIST in any
		/// letter case. Each such coupon's segment number must belong to a flight in
		/// SegmentsSelection, because the match result is used without a null check.
		/// </summary>
		public void CheckForWaitlistedFlights(ObservableCollection<PassengerDetailsModel> passengers)
		{
			foreach (var pax in PNRData.PassengerTickets)
			{
				foreach (var coupon in pax.CouponDetails)
				{
					if (coupon.Status.Equals("WAITLIST", StringComparison.InvariantCultureIgnoreCase))
					{
						var flight = SegmentsSelection.FirstOrDefault(flt => flt.Flight.FlightSegments.Any(seg => seg.SegmentNumber == coupon.SegmentNumber));
						flight.IsWaitlisted = true;
					}
				}
			}
		}

		private string GetPassengerTitle(PassengerTicketDetails pax)
		{
			// An infant's title comes from gender instead of the stored title: Male gives "MALE"
			// and any other gender gives "FEMALE".
			return pax.PaxCode.Equals("INF") ? (pax.PaxGender.Equals(PassengerGender.Male) ? "MALE" : "FEMALE") : pax.Title;
		}

		/// <summary>
		/// Copies only the first ID document of the ticket; a null or empty document list leaves a
		/// blank model. Expiry and birth dates that do not parse become default(DateTime).
		/// </summary>
		private IDDocumentInfoModel GetDocuments(PassengerTicketDetails pax, PassengerDetailsModel passenger)
		{
			var infoModel = new IDDocumentInfoModel();
			if (pax.IDDocuments?.Count() > 0)
			{
				var doc = pax.IDDocuments[0];
				infoModel.IDDocReference = doc.IDDocReference;
				infoModel.DocumentType = doc.DocumentType;
				infoModel.IDNumber = doc.IDNumber;
				infoModel.Country = App.Instance.Countries.Where(c => c.CountryCode == doc.CountryOfIssue).FirstOrDefault();
				infoModel.PassengerNationality = App.Instance.Countries.Where(c => c.CountryCode == doc.Nationality).FirstOrDefault();
				infoModel.DateOfExpiry = DateTime.TryParse(doc.DateOfExpiry, out var date) ? date : default;
				infoModel.PassengerDOB = DateTime.TryParse(doc.DateOfBirth, out var dob) ? dob : default;
			}
			// Subscribed even for a blank model, so edits to the document raise the passenger's
			// IDInfo_PropertyChanged handler.
			infoModel.PropertyChanged += passenger.IDInfo_PropertyChanged;
			return infoModel;
		}

		/// <summary>
		/// For each passenger, builds a dictionary with one document model per offered type. It
		/// reuses a matching existing document, otherwise creates a default one, prefilled from
		/// member preferences only for the first passenger when a user is logged in. It then picks
		/// the active type and section visibility. The default types and country code are replaced
		/// by app resources when those exist and have the expected type.
		/// </summary>
		private void SetupIDDocumentOptions()
		{
			bool isInternational = PNRData.IsInternationalItinerary;
			IDDocumentType[] types = new IDDocumentType[] { IDDocumentType.Passport, IDDocumentType.NationalID };
			string countryCode = string.Empty;

			// Set the ID document types from resources
			if (App.Instance.Resources.TryGetValue("DocumentTypeNamesArray", out object docArray))
				if (docArray is IDDocumentType[] usableTypes)
					types = usableTypes;

			// Set the country code from resources
			if (App.Instance.Resources.TryGetValue("CountryCode", out object countryCodeObj))
				if (countryCodeObj is string code)
					countryCode = code;

			// Set document options
			foreach (PassengerDetailsModel pax in PassengerInfoList)
			{
				// Add application default document options - passport or toggles between national ids and passports
				if (isInternational)
					pax.IDDocumentOptions.Add(IDDocumentType.Passport);
				else
					pax.IDDocumentOptions = types.ToList();

				// Get the member data for the first account
				bool populateMemberData =  pax.PassengerIndex == 1 && App.Instance.UserIsLoggedIn;
				// Fetched for every passenger but read only when populateMemberData is true.
				var memberDataPreferences = MemberDataHelper.GetMemberDataPreferences();
				pax.AvailableDocuments = new Dictionary<IDDocumentType, IDDocumentInfoModel>();

				// Support and populate all supported document types
				foreach (var documentType in pax.IDDocumentOptions)
				{
					// Reuse the passenger's existing document of this type
					if (!string.IsNullOrEmpty(pax.IDInfo.IDNumber) && pax.IDInfo.DocumentType == documentType)
					{
						// An existing document is reused only when it has a number and its type
						// matches; it also becomes the selected type, which later keeps Passport
						// selected when that was the stored document.
						pax.AvailableDocuments[pax.IDInfo.DocumentType] = pax.IDInfo;
						pax.SelectedIDDcoumentType = pax.IDInfo.DocumentType;
						continue;
					}

					// Add the default document
					IDDocumentInfoModel newDocument;
					switch (documentType)
					{
						case IDDocumentType.NationalID:
							var natCountry = string.Empty;
							if (populateMemberData)
							{
								natCountry = memberDataPreferences.DocumentData.NatIDIssuingCountry;
								// Falls back to the app country code when the member's preferences
								// have no issuing country.
								natCountry = !string.IsNullOrEmpty(natCountry) ? natCountry : countryCode;
							}

							newDocument = new IDDocumentInfoModel()
							{
								IDDocReference = pax.IDInfo is not null ? pax.IDInfo.IDDocReference : string.Empty,
								DocumentType = IDDocumentType.NationalID,
								IDNumber = populateMemberData ? memberDataPreferences.DocumentData.NatIDNumber : string.Empty,
								Country = populateMemberData ? natCountry.GetCountry() : countryCode.GetCountry()
							};
							break;
						case IDDocumentType.Passport:
							var passportCountry = string.Empty;
							var nationality = string.Empty;
							if(populateMemberData)
							{
								passportCountry = memberDataPreferences.DocumentData.PassportIssuingCountry;
								passportCountry = !(string.IsNullOrEmpty(passportCountry)) ? passportCountry : countryCode;
								nationality = memberDataPreferences.DocumentData.Nationality;
								nationality = !string.IsNullOrEmpty(nationality) ? nationality : countryCode;
							}

							newDocument = new IDDocumentInfoModel()
							{
								IDDocReference = pax.IDInfo is not null ? pax.IDInfo.IDDocReference : string.Empty,
								DocumentType = IDDocumentType.Passport,
								IDNumber = populateMemberData ? memberDataPreferences.DocumentData.PassportNumber : string.Empty,
								Country = populateMemberData ? passportCountry.GetCountry() : countryCode.GetCountry(),
								PassengerNationality = populateMemberData ? nationality.GetCountry() : countryCode.GetCountry(),
								DateOfExpiry = populateMemberData ? memberDataPreferences.DocumentData?.PassportExpiration ?? DateTime.Now : DateTime.Now,
								PassengerDOB = populateMemberData ? memberDataPreferences.DocumentData?.DateOfBirth ?? DateTime.Now : DateTime.Now
							};
							break;
						default:
							// Any other requested type is stored under its own key but with
							// DocumentType set to Other.
							newDocument = new IDDocumentInfoModel()
							{
								IDDocReference = pax.IDInfo is not null ? pax.IDInfo.IDDocReference : string.Empty,
								DocumentType = IDDocumentType.Other,
								IDNumber = string.Empty,
								Country = countryCode.GetCountry(),
								PassengerNationality = countryCode.GetCountry(),
								DateOfExpiry = DateTime.Now,
								PassengerDOB = DateTime.Now
							};
							break;
					}

					// Subscribed so edits to a default document also reach the passenger.
					newDocument.PropertyChanged += pax.IDInfo_PropertyChanged;
					pax.AvailableDocuments[documentType] = newDocument;
				}

				// Set the active ID Document Type
				var containsNatIDs = types.Contains(IDDocumentType.NationalID);

				var selectedType = pax.SelectedIDDcoumentType == IDDocumentType.Passport;
				// Passport is chosen when the trip is international, when the configured types
				// lack NationalID, or when the passenger already held a passport; otherwise
				// NationalID. A domestic trip with both types and a stored national ID therefore
				// selects NationalID.
				pax.SelectedIDDcoumentType = isInternational || !containsNatIDs || selectedType ? IDDocumentType.Passport : IDDocumentType.NationalID;
				// IDInfo is replaced by the dictionary entry for the chosen type, or null when
				// that type was not among the passenger's options.
				pax.IDInfo = (from id in pax.AvailableDocuments where id.Key == pax.SelectedIDDcoumentType select id.Value).FirstOrDefault();

				// Set the ID Document Section visibility
				pax.IDDocumentSectionVisible = true;
				// Fields show when the reservation rule is Both, when it matches this itinerary's
				// kind, or when the passenger's travel documents are required anyway.
				pax.IDDocumentFieldsAreVisible = _validationService.RequireIDDocsAtReservation == DestinationType.Both ||
												 (_validationService.RequireIDDocsAtReservation == DestinationType.Domestic && !isInternational) ||
												 (_validationService.RequireIDDocsAtReservation == DestinationType.International && isInternational) || pax.TravelDocsAreRequired;
			}
		}

		private bool CouponStatusOkayForSeatSelection(IEnumerable<TicketCouponDetails> couponStatuses)
		{
			// A single coupon with status exactly "OK" or "WAITLISTOK" is enough; an empty
			// sequence gives false.
			return couponStatuses.Any(coupon => coupon.Status.Equals("OK") || coupon.Status.Equals("WAITLISTOK"));
		}

		private bool CouponStatusOkayForAncillarySelection(IEnumerable<TicketCouponDetails> couponStatuses)
		{
			bool ancillaryAccessible = CouponStatusOkayForSeatSelection(couponStatuses);
			// Ancillaries also accept plain "WAITLIST" coupons, a superset of the seat rule.
			ancillaryAccessible = ancillaryAccessible || couponStatuses.Any(coupon => coupon.Status.Equals("WAITLIST"));

			return ancillaryAccessible;
		}

		/// <summary>
		/// Declared async void, so callers cannot await it; it just calls GetSeatDetails.
		/// </summary>
		internal async void LoadSeatMapAsync()
		{
			GetSeatDetails();
		}

		#endregion Private Methods

		/// <summary>
		/// Runs only when the booking holds a pending or pay-at-bank payment, or when a gateway
		/// name, order id and positive amount are all passed. Pending card details take priority
		/// over the passed order id and amount; for example, with no card details, order "X" and
		/// amount 12.5, the gateway is queried for "X" with 12.5m. Exceptions are written to the
		/// console.
		/// </summary>
		internal async Task QueryTransactionStatusAsync(string ccgatewayname = null, string orderid = null, double amount = 0, bool refresh = true)
		{
			Reserving = true;
			var paymentDetails = PNRData.PaymentDetails?.SelectAll(pd => pd?.Payments)?.FirstOrDefault(CalmeRia.Utils.Extensions.IsStatusIsPendingOrPayAtBank);
			if (paymentDetails is not null || (ccgatewayname is not null && orderid is not null && amount > 0.0))
			{
				var gatewayInfo = await LookupThisPaymentGoesToGateway(ccgatewayname);
				if (gatewayInfo is not null)
				{
					var gateway = new Gateway() { GatewayInfo = gatewayInfo };
					var gatewayService = new GatewayService(gateway, PNRData, new global::AldaZo.CCUserData(), Total, isExchange: false);

					try
					{
						var cardDetails = PNRData.LookupPendingCreditCardDetailsItem();
						var transactionApproved = await gatewayService.QueryTransactionStatusAsync(cardDetails?.OrderID ?? orderid, gateway.GatewayInfo, cardDetails?.Amount ?? (decimal)amount);
						CheckPendingPaymentApproval = false;
						if (refresh)
						{
							// Reserving is cleared before the refresh starts, and cleared again in
							// finally and after the gateway check, so it ends false even when no
							// gateway is found.
							Reserving = false;
							await RefreshPNR(transactionApproved);
						}
					}
					catch (Exception e)
					{
						Console.WriteLine(e.Message ?? "");
					}
					finally
					{
						Reserving = false;
					}
				}
				Reserving = false;
			}
		}

		private async Task OpenBookingAsync(Booking pnr)
		{
			// Converts the booking to a PNRID and opens it through GoToPNR.
			await GoToPNR((PNRID)pnr);
		}
	}
}
