/*
 * Turns the options of a low-fare search response into day-slotted collections for display,
 * reading flexibility and dates from the search data and formatting prices with the currency
 * symbol, both set once in the constructor. For one leg, or for each multi-city leg after the
 * first, it builds three placeholder slots (the day before, the searched day and the day after).
 * Each option found is matched to its slot by date and replaces that placeholder. Each flight set
 * of a placed option then goes through AddSegment, which works out fares per family across
 * connecting flights and appends one summary group to that slot's list. Both public parse methods
 * run their work on the thread pool.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using AirClient.Utilities;
using CalmeRia.ViewModel;
using Melmelor.Air.API;
using Melmelor.Air.API.Client;
using CalmeRia.Model;
using CalmeRia.Converters;
using Microsoft.AppCenter.Crashes;

namespace CalmeRia.Utils
{
	public class LowFareSearchResultsParser
	{
		/// <summary>
		/// Shared by every parse call: supplies IsFlexible, OnDate and the multi-city legs, so it
		/// must be filled in before either parse method runs.
		/// </summary>
		private FlightSearchModel FlightSearchData;
		private string Currency = string.Empty;
        private const string DATE_FORMAT = "yyyy-MM-ddTHH:mm:ss";
        private readonly int MAX_FLEX_DATES;

        public LowFareSearchResultsParser(FlightSearchModel searchData, string currency, int maxFlexDates)
		{
			FlightSearchData = searchData;
			CurrencyCodeToSymbolConverter currenyConverter = new CurrencyCodeToSymbolConverter();
			// Stores the converted symbol rather than the raw code, and it is passed into every
			// OptionsModel and fare model built here.
			Currency = (string)currenyConverter.Convert(currency, typeof(string), null, null);
            this.MAX_FLEX_DATES = maxFlexDates;
        }

		public async Task<ObservableSegments> ParseRequestToObservableSegmentAsync(OriginDestinationOptions[] _options, int segmentBlock, string departingCode, string departureDate, string segmentLabel, bool isExchange = false)
		{
			return await Task.Run(() =>
			{
				// In flexible mode, the date window for block 1 is widened to two days after the
				// searched date when the first option's date is not the search's OnDate.
				bool addExtraDays = false;
				if (FlightSearchData.IsFlexible && _options?.FirstOrDefault()?.DepartureDateFound != null)
				{
					DateTime firstFoundDate = DateTime.Parse(_options?.FirstOrDefault()?.DepartureDateFound).Date;
					// Only the first option is checked; for example, OnDate 10 Mar and a first
					// found date of 11 Mar on block 1 widens the window.
					addExtraDays = segmentBlock == 1 && firstFoundDate != DateTime.Parse(FlightSearchData.OnDate).Date;
				}
				// Keeps only this block's options, then applies the date rule: exactly the
				// searched date, or in flexible mode from one day before up to one (or two) days
				// after.
				List<OriginDestinationOptions> filteredOptions = _options.Where(o => o.SegmentBlock == segmentBlock).Where(o => FlightSearchData.IsFlexible ? IsValidFlexDepartureDate(o, departureDate, addExtraDays) : IsValidDepartureDate(o, departureDate)).ToList();

				ObservableSegments observableSegments = new ObservableSegments
				{
					Label = segmentLabel
				};

				// These three dates become the slot keys; slot dates and option dates both go
				// through .Date.ToString(), so the string comparison below matches within one
				// culture.
				DateTime selectedDate = DateTime.Parse(departureDate).Date;
				DateTime prevDay = selectedDate.AddDays(-1).Date;
				DateTime nextDay = selectedDate.AddDays(1).Date;

				// Slot 1 is the searched day and starts selected; all three start empty until an
				// option replaces them.
				for (int i = 0; i < 3; i++)
				{
					var tripDate = string.Empty;
					switch (i)
					{
						case 0:
							tripDate = prevDay.ToString();
							break;
						case 1:
							tripDate = selectedDate.ToString();
							break;
						case 2:
							tripDate = nextDay.ToString();
							break;
					}

                    observableSegments.Add(new OptionsModel
					{
						DepartureDateFound = tripDate,
						DepartureDateTime = tripDate,
						Selected = i == 1,
						OriginCode = departingCode,
						DestinationCode = string.Empty,
						SegmentBlock = (uint)segmentBlock,
						Segment = segmentBlock,
						FlightSegments = new List<FlightSegmentGroup>(),
						IsEmpty = true
					});
				}

				// Becomes false as soon as any filtered option exists, even one whose date has no
				// slot.
				bool isListEmpty = true;
				if (filteredOptions != null && filteredOptions.Count > 0)
				{
					foreach (OriginDestinationOptions option in filteredOptions)
					{
						string optionDate = DateTime.Parse(option.DepartureDateFound).Date.ToString();
						// Returns -1 when no slot has this date, for example an option two days
						// after the searched date when the window was widened; such an option is
						// neither placed nor given segments.
						int index = observableSegments.IndexOf(observableSegments.FirstOrDefault(option => option.DepartureDateTime == optionDate));

						OptionsModel newSelection = new OptionsModel(option, Currency)
						{
							SegmentBlock = (uint)segmentBlock,
							Segment = segmentBlock,
							Exchanging = option.ExchangeFromPaxTypeFares?.Any() ?? false,
						};

						// Same reference as newSelection, so the Selected change further down
						// reaches the item placed in the list.
						OptionsModel existingOption = newSelection;

						if (index > -1)
							observableSegments[index] = existingOption;

						foreach (var fs in option.FlightSegmentSets)
						{
							DateTime segmentDate = DateTime.Parse(fs.PricedFlightSegmentGroups.FirstOrDefault().FlightSegments.FirstOrDefault().DepartureDateTimeScheduled).Date;
							DateTime checkAgainstDate = DateTime.Parse(departureDate).Date;

							// Sum of the exchange-from fares' TotalFare, or null when the option
							// has none; it is passed to AddSegment as both credit arguments.
							decimal? totalExchangeValue = option.ExchangeFromPaxTypeFares?.Sum(ptf => ptf.TotalFare);

							// Without flexible mode, only sets whose first flight's scheduled
							// departure falls on the searched date are added; each AddSegment call
							// appends one group to the slot's FlightSegments.
							if (index > -1 && !FlightSearchData.IsFlexible && segmentDate.Date == checkAgainstDate)
							{
                                AddSegment(observableSegments[index].FlightSegments, fs, (uint)segmentBlock, totalExchangeValue, totalExchangeValue, isExchange);
							}
							else if (index > -1 && FlightSearchData.IsFlexible && (segmentDate >= checkAgainstDate.AddDays(-1) || segmentDate <= checkAgainstDate.AddDays(addExtraDays ? 2 : 1)))
							{
                                AddSegment(observableSegments[index].FlightSegments, fs, (uint)segmentBlock, totalExchangeValue, totalExchangeValue, isExchange);
							}
						}

						// Compares day of year only, so the year is ignored; a match marks the
						// placed option as selected.
						if (DateTime.Parse(newSelection.DepartureDateFound).DayOfYear == DateTime.Parse(FlightSearchData.OnDate).DayOfYear)
							newSelection.Selected = true;

						isListEmpty = false;
					}
				}
				observableSegments.IsEmpty = isListEmpty;
				return observableSegments;
			});
		}

		/// <summary>
		/// Accepts option dates from one day before the searched date up to one day after, or two
		/// days after when extraDays is set; times of day are dropped first.
		/// </summary>
		public bool IsValidFlexDepartureDate(OriginDestinationOptions option, string departureDate, bool extraDays = false)
		{
			DateTime flightOptionDate = DateTime.Parse(option.DepartureDateFound).Date;
			DateTime selectedDepartureDate = DateTime.Parse(departureDate).Date;

			return flightOptionDate >= selectedDepartureDate.AddDays(-1) && flightOptionDate <= selectedDepartureDate.AddDays(extraDays ? 2 : 1);
		}

		/// <summary>
		/// Exact calendar-date match; both strings must be parseable by DateTime.Parse or it
		/// throws.
		/// </summary>
		public bool IsValidDepartureDate(OriginDestinationOptions option, string departureDate)
		{
			DateTime flightOptionDate = DateTime.Parse(option.DepartureDateFound).Date;
			DateTime selectedDepartureDate = DateTime.Parse(departureDate).Date;

			return flightOptionDate == selectedDepartureDate;
		}

		/// <summary>
		/// Builds one slotted collection per multi-city leg from the second leg on, labelled "Leg
		/// 2", "Leg 3" and so on, and returns them in leg order.
		/// </summary>
		public async Task<List<ObservableSegments>> GetMultiCitySegmentsAsync(LowFareSearchRS SearchResults, bool isExchange = false)
		{
			return await Task.Run(() =>
			{

				List<ObservableSegments> multiSegmentsCollection = new List<ObservableSegments>(); //minus 1 as the first MultiTripOriginDestination is already parsed

				try
				{
					// Starts at 1, so a search with fewer than two legs returns an empty list.
					for (int i = 1; i < FlightSearchData.MultiTripOriginDestinations.Count; i++)
					{
						FlightSearchOriginDestinationInformation originDestInfo = FlightSearchData.MultiTripOriginDestinations[i];

						ObservableSegments observableSegments = new ObservableSegments
						{
							Label = $"Leg {i + 1}"
						};

						for (int j = 0; j < 3; j++)
						{
							DateTime selectedDate = DateTime.Parse(originDestInfo.DepartureDateTime).Date;
							DateTime prevDay = selectedDate.AddDays(-1).Date;
							DateTime nextDay = selectedDate.AddDays(1).Date;

							var tripDate = string.Empty;
							switch (j)
							{
								case 0:
									tripDate = prevDay.ToString();
									break;
								case 1:
									tripDate = selectedDate.ToString();
									break;
								case 2:
									tripDate = nextDay.ToString();
									break;
							}

                            observableSegments.Add(new OptionsModel
							{
								DepartureDateFound = tripDate,
								DepartureDateTime = tripDate,
								Selected = j == 1,
								OriginCode = originDestInfo.OriginCode,
								DestinationCode = string.Empty,
								SegmentBlock = originDestInfo.SegmentBlock,
								Segment = (int)originDestInfo.SegmentBlock,
								FlightSegments = new List<FlightSegmentGroup>(),
								IsEmpty = true
							});
						}

						// On top of the block and date rules, options must also depart from this
						// leg's origin code; flexible mode here always uses the one-day window.
						var filteredOptions = SearchResults.OriginDestinationOptions
							.Where(o => o.SegmentBlock == originDestInfo.SegmentBlock)
							.Where(o => FlightSearchData.IsFlexible ? IsValidFlexDepartureDate(o, originDestInfo.DepartureDateTime) : IsValidDepartureDate(o, originDestInfo.DepartureDateTime))
							.Where(o => o.OriginCode == originDestInfo.OriginCode)
							.ToArray();

						for (int j = 0; j < filteredOptions.Count(); j++)
						{
							var option = filteredOptions[j];

							decimal? totalExchangeValue = option.ExchangeFromPaxTypeFares?.Sum(ptf => ptf.TotalFare);

							string optionDate = DateTime.Parse(option.DepartureDateFound).Date.ToString();
							// Placeholders are only replaced when a slot matches, but the segment
							// loop below indexes the slot without checking; an index of -1 throws,
							// and the catch ends processing for all remaining legs.
							int index = observableSegments.IndexOf(observableSegments.FirstOrDefault(option => option.DepartureDateTime == optionDate));

							if (index > -1)
							{
								OptionsModel newSelection = new OptionsModel(option, Currency)
								{
									Exchanging = option.ExchangeFromPaxTypeFares?.Any() ?? false,
								};

								OptionsModel existingOption = newSelection;

								observableSegments[index] = existingOption;
							}

							foreach (var seg in option.FlightSegmentSets)
							{
								DateTime segmentDate = DateTime.Parse(seg.PricedFlightSegmentGroups.FirstOrDefault().FlightSegments.FirstOrDefault().DepartureDateTimeScheduled).Date;
								DateTime checkAgainstDate = DateTime.Parse(originDestInfo.DepartureDateTime).Date;

								if (!FlightSearchData.IsFlexible && segmentDate.Date == checkAgainstDate)
								{
									AddSegment(observableSegments[index].FlightSegments, seg, originDestInfo.SegmentBlock, totalExchangeValue, totalExchangeValue, isExchange);
								}
								else if (FlightSearchData.IsFlexible && (segmentDate >= checkAgainstDate.AddDays(-1) || segmentDate <= checkAgainstDate.AddDays(1)))
								{
									AddSegment(observableSegments[index].FlightSegments, seg, originDestInfo.SegmentBlock, totalExchangeValue, totalExchangeValue, isExchange);
								}
							}

							// Same day-of-year rule as the single-leg parser, applied to the
							// placed slot.
							if (index > -1 && DateTime.Parse(filteredOptions.ElementAt(j).DepartureDateFound).DayOfYear == DateTime.Parse(originDestInfo.DepartureDateTime).DayOfYear)
								observableSegments[index].Selected = true;
						}

						multiSegmentsCollection.Add(observableSegments);
					}
				}
				catch (Exception ex)
				{
					// On any exception the error is logged and reported, and the legs added so far
					// are still returned.
					Console.WriteLine("Error setting multicity options: " + ex.Message);
					Crashes.TrackError(ex);
				}

				return multiSegmentsCollection;
			});
		}

		/// <summary>
		/// Appends exactly one FlightSegmentGroup to flightSegmentList, summarizing one flight set:
		/// its times, route, stops, connections, fares per family and lowest price.
		/// </summary>
		private void AddSegment(List<FlightSegmentGroup> flightSegmentList, FlightSegmentSet segment, uint segmentBlock, decimal? exchangeCredit = 0, decimal? singlePaxExchangeCredit = 0, bool isExchange = false)
		{
			PricedFlightSegmentsGroup firstSegment = segment.PricedFlightSegmentGroups.FirstOrDefault();
			PricedFlightSegmentsGroup lastSegment = segment.PricedFlightSegmentGroups.LastOrDefault();

			FlightSegment firstFlightSegment = firstSegment.FlightSegments.FirstOrDefault();
            FlightSegment lastFlightSegment = lastSegment.FlightSegments.LastOrDefault();

			// One priced group per flown leg, so two groups mean one connection.
			uint numberOfConnections = (uint)(segment.PricedFlightSegmentGroups.Length - 1);

			var AvailableStatuses = new[] { FlightReservationStatusCode.AVAILABLE, FlightReservationStatusCode.WAITLISTED };
			// Family codes ranked by their cheapest available or waitlisted fare across all
			// groups; Distinct keeps the first, cheapest, occurrence of each code.
			List<string> familyOrder = segment.PricedFlightSegmentGroups.SelectMany(pfsg => pfsg.FaresAvailable)
				.Where(fa => AvailableStatuses.Contains(fa.ReservationStatusCode))
				.OrderBy(fa => fa.TotalFare)
				.Select(fa => fa.FamilyCode)
				.Distinct()
				.ToList();

			// Within each group, fares run from the highest-ranked family down; unranked families
			// get index -1 and come last.
			List<IOrderedEnumerable<FareDetails>> segmentFares =
				segment.PricedFlightSegmentGroups.Select(pfs => pfs.FaresAvailable.OrderByDescending(fare => familyOrder.IndexOf(fare.FamilyCode)))
				.ToList();

			List<(string CabinClass, string FamilyCode)> families =
				segmentFares.SelectMany(seg => seg.Select(fare => (fare.CabinClass, fare.FamilyCode)))
				.Distinct()
				.ToList();
			// Keyed by family code alone, so a family code that appears with two cabin classes
			// makes ToDictionary throw.
			Dictionary<string, List<FareDetails>> perSegmentFamilyFares = families.ToDictionary(family => family.FamilyCode, family =>
			{
				var familyIndex = familyOrder.IndexOf(family.FamilyCode);
				// For each group: fares of another cabin ranked at or below this family, plus this
				// family's own fare if present.
				var matches = segmentFares.Select(pfs => new
				{
					nextCabinMatches = pfs.Where(fare => fare.CabinClass != family.CabinClass && familyOrder.IndexOf(fare.FamilyCode) <= familyIndex),
					familyMatch = pfs.FirstOrDefault(fare => fare.FamilyCode == family.FamilyCode)
				}).Select(match => new 
				{
					nextBestCabin = match.nextCabinMatches.FirstOrDefault(match => AvailableStatuses.Contains(match.ReservationStatusCode)) ?? match.nextCabinMatches.FirstOrDefault(),
					familyMatch = match.familyMatch,
					familyMatchAvailable = match.familyMatch != null && AvailableStatuses.Contains(match.familyMatch.ReservationStatusCode)
				}).ToArray();

				// True when at least one group has this family available or waitlisted.
				var familyAvailableForBlock = matches.Any(match => match.familyMatchAvailable);

				return matches.Select(match =>
				{
					// Uses the family's own fare when it is available in this group, or when it is
					// available in no group; otherwise, or when the group lacks the family, falls
					// back to the best other-cabin fare. For example, family B available on leg 1
					// only gives leg 2 an other-cabin fare.
					return (!(!match.familyMatchAvailable && familyAvailableForBlock) ? match.familyMatch : null) ?? match.nextBestCabin;
				}).ToList();
			});

			// Changes the status of the first group's fares in place, so these objects in the
			// response are altered.
			foreach (FareDetails fareFamily in segment.PricedFlightSegmentGroups.FirstOrDefault().FaresAvailable)
			{
				var fares = perSegmentFamilyFares.GetValueOrEmpty(fareFamily.FamilyCode).ToList();

				// Families already marked sold out in any group are left as they are.
				if (fares.Where(ff => ff != null).Any(ff => ff.ReservationStatusCode == FlightReservationStatusCode.SOLDOUT))
					continue;

				// A family with a gap, a null or a NOT_AVAILABLE fare in some group becomes
				// SOLDOUT if any chosen fare shares its cabin class.
				if (!fares.Any() || fares.Any(ff => ff == null) || fares.Any(ff => ff.ReservationStatusCode == FlightReservationStatusCode.NOT_AVAILABLE))
				{
					if (perSegmentFamilyFares.SelectAll(sf => sf.Value).Any(v => v != null && v.CabinClass == fareFamily.CabinClass))
					{
						fareFamily.ReservationStatusCode = FlightReservationStatusCode.SOLDOUT;
					}
				}
			}

			//prefered fares to show in each connection - one per family
			var listedFares = segment.PricedFlightSegmentGroups.FirstOrDefault().FaresAvailable
			.OrderBy(f => f.TotalFare)
			.Select(fare => new FareDetailsResultModel(fare, Currency, exchangeCredit ?? 0, singlePaxExchangeCredit ?? 0, isExchange))
			.ToList();

			List<FareDetailsResultModel> fullItineraryFares = null; // fares for the entire connecting itinerary, multiple fares+families+segmentID for the itinerary - multiple per family

			// Decides whether the display fares come from the combined itinerary fares or straight
			// from the single group's list.
			bool hasConnectingFlights = segment.PricedFlightSegmentGroups.Count() > 1;
			double layoverDuration = 0;

			var stopsAndConnections = new List<(bool Connection, string StopLocation, string ConnectionDuration)>();

			if (hasConnectingFlights)
			{
				foreach (var pfsg in segment.PricedFlightSegmentGroups)
				{
					var stopLocations = pfsg.FlightSegments.FirstOrDefault().StopLocations;

					if (stopLocations != null && stopLocations.Any())
						stopLocations.ToList().ForEach(s => stopsAndConnections.Add((false, s.LocationCode, string.Empty)));

					// Every group except the final one records a connection at its destination.
					if (pfsg.FlightSegments.FirstOrDefault().DestinationCode != segment.PricedFlightSegmentGroups.LastOrDefault().FlightSegments.FirstOrDefault().DestinationCode)
					{
						var connSeg = segment.PricedFlightSegmentGroups.SkipWhile(g => g != pfsg).Skip(1).FirstOrDefault();
						var connDuration = string.Empty;
						if (connSeg != null)
						{
							var connSegDeparture = DateTime.Parse(connSeg.FlightSegments.FirstOrDefault()?.DepartureDateTime);
							var connSegArrival = DateTime.Parse(pfsg.FlightSegments.FirstOrDefault()?.ArrivalDateTime);
							// Layover is the next group's departure minus this group's arrival;
							// arriving at 10:15 and leaving at 12:05 gives "1h50m". Whole days are
							// not shown.
							var duration = TimeSpan.FromMinutes((connSegDeparture - connSegArrival).TotalMinutes);
							connDuration = $"{duration.Hours:D1}h{duration.Minutes:D1}m";

						}
						stopsAndConnections.Add((true, pfsg.FlightSegments.FirstOrDefault().DestinationCode, connDuration));
					}
				}

				fullItineraryFares = new List<FareDetailsResultModel>();
				int fareIndex = 0;

				// Families with a null fare in any group are left out of the itinerary fares.
				foreach (var faregroup in perSegmentFamilyFares.Keys)
				{
					if (!perSegmentFamilyFares[faregroup].Any(fare => fare == null))
					{
						FareDetailsResultModel fare = new FareDetailsResultModel(perSegmentFamilyFares[faregroup].FirstOrDefault(fd => fd?.FamilyCode == faregroup), Currency, exchangeCredit ?? 0, 0, isExchange);
						// One connecting fare per group, with SegmentID being the block followed
						// by the group's position, for example "20" and "21" for block 2.
						perSegmentFamilyFares[faregroup].ForEach(f =>
						{
							fare.ConnectingFares.Add(
								new FareDetailsResultModel(f, this.Currency, segmentBlock, 0, false)
								{ SegmentID = $"{segmentBlock}{fareIndex}" });
							fareIndex++;
						});

						fareIndex = 0;

						// Flags itineraries where some group uses a substitute fare from another
						// family.
						if (!perSegmentFamilyFares[faregroup].All(fg => fg.FamilyCode == faregroup))
						{
							fare.FaresAreMixedCabinClasses = true;
						}

						fullItineraryFares.Add(fare);
						// The total is reduced by the exchange credit, while OriginalFareTotal
						// keeps the plain sum.
						fare.TotalFare = perSegmentFamilyFares[faregroup].Sum(f => (f != null) ? f.TotalFare : 0) - (exchangeCredit ?? 0);
						fare.OriginalFareTotal = perSegmentFamilyFares[faregroup].Sum(f => (f != null) ? f.TotalFare : 0);
						fare.PaxTypeFares = perSegmentFamilyFares[faregroup].SelectAll(f => f.PaxTypeFares).ToArray();
						// After each addition the list is sorted again, by the summed fares of the
						// ADT passengers only.
						fullItineraryFares = fullItineraryFares.OrderBy(listFare =>
						{
							//calculate the full set fare based on only adults
							IEnumerable<PaxTypeFare> fares = listFare.PaxTypeFares.Where(ptf => ptf.PassengerCode.Equals("ADT"));
							return fares?.Sum(ptfare => ptfare.TotalFare);
						}).ToList();
					}
				}
			}
			else
			{
				// A direct flight keeps each listed fare and gives it a single connecting fare
				// with SegmentID "{block}0".
				foreach (FareDetailsResultModel fare in listedFares)
				{
					fare.ConnectingFares = new List<FareDetailsResultModel>();
					fare.ConnectingFares.Add(new FareDetailsResultModel(fare, Currency, segmentBlock, 0, false) { SegmentID = $"{segmentBlock}0" });
				}
			}

			string[] AirplaneTypes = segment.PricedFlightSegmentGroups.SelectMany(seg => seg.FlightSegments).Select(seg => seg.AircraftType).ToArray();
			// Marketing carrier plus flight number for each group, and "origin-destination" for
			// each group in Routes.
			string[] FlightNumbers = segment.PricedFlightSegmentGroups.Select(g => $"{g.FlightSegments.FirstOrDefault().MarketingCarrier}{g.FlightSegments.FirstOrDefault().FlightNumber:D3}").ToArray();
			string[] Routes = segment.PricedFlightSegmentGroups.Select(g => $"{g.FlightSegments.FirstOrDefault().OriginCode}-{g.FlightSegments.FirstOrDefault().DestinationCode}").ToArray();

			// Connection points are group origins that are neither the journey's first origin nor
			// its final destination, shown as name and code.
			List<string> Connections = segment.PricedFlightSegmentGroups.Where(c => c.FlightSegments.FirstOrDefault().OriginCode != firstFlightSegment.OriginCode && c.FlightSegments.FirstOrDefault().OriginCode != lastFlightSegment.DestinationCode)
				.Select(c => OriginCodeToName.GetName(c.FlightSegments.FirstOrDefault().OriginCode) + " (" + c.FlightSegments.FirstOrDefault().OriginCode + ")").ToList();

			// The cheapest positive total, or 0 when no fare is above zero; 0 marks the group sold
			// out unless there is exchange credit.
			decimal lowestPrice = (hasConnectingFlights ? fullItineraryFares : listedFares)
				.OrderBy(fare => fare.TotalFare)
				.FirstOrDefault(fare => fare.TotalFare > 0)?.TotalFare ?? 0;
			// The cheapest ADT-only sum across the display fares.
			decimal lowestAdultFare = (hasConnectingFlights ? fullItineraryFares : listedFares)
				.Select(list =>
				{
					IEnumerable<PaxTypeFare> adultFares = list.PaxTypeFares.Where(ptf => ptf.PassengerCode.Equals("ADT"));
					return adultFares?.Sum(fare => fare.TotalFare);
				})
				?.OrderBy(fare => fare)
				?.FirstOrDefault() ?? 0;
			// Floors at zero; an adult fare of 300 with credit 120 gives 180, and with credit 400
			// gives 0.
			decimal exchangeValue = Math.Max(lowestAdultFare - (exchangeCredit ?? 0), 0);

			FlightSegmentStopData[] locations = firstFlightSegment?.StopLocations;

			// Same list object the caller passed in, so the Add below fills the slot's
			// FlightSegments directly.
			List<FlightSegmentGroup> refinedList = flightSegmentList;
			refinedList.Add(new FlightSegmentGroup
			{
				SegmentBlock = (int)segment.PricedFlightSegmentGroups.FirstOrDefault().FlightSegments.FirstOrDefault().SegmentBlock,
				DepartureTime = firstFlightSegment.DepartureDateTime ?? firstFlightSegment.DepartureDateTimeScheduled,
				ArrivalTime = lastFlightSegment.ArrivalDateTime ?? lastFlightSegment.ArrivalDateTimeScheduled,
				Origin = firstFlightSegment.OriginCode,
				Destination = lastFlightSegment.DestinationCode,
				Connections = Connections,
				Routes = Routes,
				LowestPrice = exchangeValue,
				SoldOut = (exchangeCredit > 0) ? false : (lowestPrice == 0) ? true : false,
				Currency = Currency,
				NumberOfStops = firstFlightSegment.NumberOfStops,
				NumberOfConnections = numberOfConnections,
				LayoverDuration = layoverDuration,
				AirplaneTypes = AirplaneTypes,
				FlightNumbers = FlightNumbers,
				FaresAvailable = hasConnectingFlights ? fullItineraryFares : listedFares,
				ListedFares = hasConnectingFlights ? fullItineraryFares : listedFares,
				StopLocations = locations,
				FlightNumber = firstFlightSegment.FlightNumber,
				FlightNumbersCollection = segment.PricedFlightSegmentGroups.Select(pfsg => pfsg.FlightSegments.FirstOrDefault().FlightNumber).ToArray(),
				StopsAndConnectionsList = stopsAndConnections,
				Exchanging = exchangeCredit > 0,
				FlightSegments = segment.PricedFlightSegmentGroups
			});
		}
	}
}
