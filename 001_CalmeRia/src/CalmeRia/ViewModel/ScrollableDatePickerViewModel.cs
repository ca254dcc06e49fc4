/*
 * Runs a calendar picker that shows the current month plus the next six and selects either one
 * date or a start and end range. Date taps come in through DateSelectedCommand and reach
 * DateSelectionMade, which finds the day model, advances the selection counter, sets day Modes and
 * refills RangeDates between the two ends. Once the needed selections are complete outside initial
 * setup, DoneCommand raises DoneHandler with the chosen dates and closes the modal, while
 * ScrollToMonthHandler asks the view to scroll to the start date's month. The constructor passes
 * the provided dates through the same path with _isInitialSetup set, so they are preselected
 * without closing the picker.
 */
using System;
using System.Collections.Generic;
using CalmeRia.Base;
using Xamarin.Forms;
using CalmeRia.Model;
using CalmeRia.Views.Templates;
using System.Linq;
using CalmeRia.Views;

namespace CalmeRia.ViewModel
{
    public class ScrollableDatePickerViewModel : BaseViewModel
    {
        /* [Codes] */
        const string DATE_FORMAT = "dd-MMM-yyyy";

        /* [Events] */
        public EventHandler DoneHandler, ScrollToMonthHandler;

        /* [Properties] */
        public Dictionary<string, Command> Commands { get; set; }
        public List<CalendarMonthModel> AvailableMonths { get; set; } = new List<CalendarMonthModel>();
        public List<CalendarDayModel> RangeDates { get; set; } = new List<CalendarDayModel>();
        /// <summary>
        /// Counts the selections in the current cycle and wraps back to 1 after reaching
        /// DateSelectionsNeeded; in range mode it decides whether a tap sets the start or the end.
        /// </summary>
        public int DateSelectionsMade { get; set; } = 0;

        /* [Member Variables] */
        private bool _isDateRangeSelection;
        private string _startDateTitle;
        private string _endDateTitle;
        private DateTime _providedStartDate;
        private DateTime? _providedEndDate;
        private CalendarDayModel _selectedStartDate;
        private CalendarDayModel _selectedEndDate;
        private string _startDateDisplayLabelText;
        private string _endDateDisplayLabelText;
        /// <summary>
        /// Last month passed to ScrollToMonthHandler.
        /// </summary>
        public CalendarMonthModel MonthToScrollTo;
        /// <summary>
        /// True while the constructor preselects dates, so selection does not fire DoneCommand; it
        /// is cleared once a selection completes or a date is not found.
        /// </summary>
        private bool _isInitialSetup;

        /* [Setters & Getters] */
        public bool IsDateRangeSelection { get => _isDateRangeSelection; set { _isDateRangeSelection = value; OnPropertyChanged("IsDateRangeSelection"); } }
        public int DateSelectionsNeeded { get; set; }
        public string StartDateTitle { get => _startDateTitle; set => SetProperty(ref _startDateTitle, value); }
        public string EndDateTitle { get => _endDateTitle; set => SetProperty(ref _endDateTitle, value); }
        public DateTime ProvidedStartDate { get => _providedStartDate; set { _providedStartDate = value; OnPropertyChanged("ProvidedStartDate"); } }
        public DateTime? ProvidedEndDate { get => _providedEndDate; set { _providedEndDate = value; OnPropertyChanged("ProvidedEndDate"); } }
        /// <summary>
        /// Also refreshes the label, which shows the formatted date or "Select Date" when set to
        /// null.
        /// </summary>
        public CalendarDayModel SelectedStartDate { get => _selectedStartDate; set { _selectedStartDate = value; StartDateDisplayLabelText = _selectedStartDate != null ? SelectedStartDate.Date.ToString(DATE_FORMAT) : "Select Date"; } }
        public CalendarDayModel SelectedEndDate { get => _selectedEndDate; set { _selectedEndDate = value; EndDateDisplayLabelText = _selectedEndDate != null ? SelectedEndDate.Date.ToString(DATE_FORMAT) : "Select Date"; } }
        public string StartDateDisplayLabelText { get => _startDateDisplayLabelText; set { _startDateDisplayLabelText = value; OnPropertyChanged("StartDateDisplayLabelText"); } }
        public string EndDateDisplayLabelText { get => _endDateDisplayLabelText; set { _endDateDisplayLabelText = value; OnPropertyChanged("EndDateDisplayLabelText"); } }

        /// <summary>
        /// Passing an endDate switches the picker into range mode.
        /// </summary>
        public ScrollableDatePickerViewModel(DateTime startDate, DateTime? endDate = null, string starDateTitle = "Depart", string endDateTitle = "Return")
        {
            SetupCommands();
            SetupInitialState(startDate, endDate, starDateTitle, endDateTitle);
        }

        private void SetupCommands() 
        {
            Commands = new Dictionary<string, Command>()
            {
                { "DateSelectedCommand", new Command<DateTime>((DateTime date) => DateSelectionMade(date)) },
                { "CancelCommand", new Command(async () => {
                        // Removes this instance's "DateSelectionMade" subscription from
                        // CalendarDayTemplate before the modal closes.
                        MessagingCenter.Unsubscribe<CalendarDayTemplate, DateTime>(this, "DateSelectionMade");
                        await Shell.Current.Navigation.PopModalAsync();
                    })
                },
                { "DoneCommand", new Command(async () =>
                    {
                        // Reads SelectedStartDate without a null check, so a start date must
                        // already be selected; the end date is null in single mode.
                        DoneHandler?.Invoke(this, new ScrollableDatePickerEventArgs
                        {
                            selectedStartDate = SelectedStartDate.Date,
                            selectedEndDate = SelectedEndDate?.Date
                        });
                        await Shell.Current.Navigation.PopModalAsync();
                    }) 
                }
            };
        }

        private void SetupInitialState(DateTime startDate, DateTime? endDate, string starDateTitle, string endDateTitle)
        {
            _isInitialSetup = true;
            ProvidedStartDate = startDate;
            ProvidedEndDate = endDate;
            StartDateTitle = starDateTitle;
            EndDateTitle = endDateTitle;
            IsDateRangeSelection = endDate.HasValue;
            // Range mode needs two taps to complete and single mode needs one.
            DateSelectionsNeeded = IsDateRangeSelection ? 2 : 1;
            StartDateDisplayLabelText = "Select Date";
            // In single mode the end label shows "N/A" instead of a prompt.
            EndDateDisplayLabelText = IsDateRangeSelection ? "Select Date" : "N/A";
            // Months must exist before the preselection below, because FindSelectedDate searches
            // AvailableMonths.
            SetupMonthScroller();
            DateSelectionMade(ProvidedStartDate);
            if (IsDateRangeSelection) DateSelectionMade(ProvidedEndDate.Value);
        }

        private void SetupMonthScroller()
        {
            DateTime now = DateTime.Now;
            // Steps back to the 1st of the month, keeping the time of day; on the 17th it
            // subtracts 16 days.
            DateTime firstDayOfCurrentMonth = now.AddDays(-(now.Day - 1));

            // Runs from 0 through 6 inclusive, giving seven months.
            for (int i = 0; i <= 6; i++)
                AvailableMonths.Add(new CalendarMonthModel(firstDayOfCurrentMonth.AddMonths(i), now));
        }

        private void DateSelectionMade(DateTime date)
        {
            CalendarDayModel selectedDate = FindSelectedDate(date);
            // A date outside the listed months, or DateTime.MinValue, selects nothing but still
            // ends initial setup.
            if (selectedDate == null) 
            {
                _isInitialSetup = false;
                return; 
            }

            if (DateSelectionsNeeded == 1) // Single Selection
            {
                // Clears the mode on the previously chosen day before the new one is marked.
                if (SelectedStartDate != null) { SelectedStartDate.Mode = CalendarDayModes.None; }
                SelectedStartDate = selectedDate;
                SelectedStartDate.Mode = CalendarDayModes.Single;

                // A tap in single mode completes the selection and closes the picker right away.
                if (!_isInitialSetup) Commands["DoneCommand"].Execute(null);
                _isInitialSetup = false;

                ScrollToMonth();
            } 
            else // Range Selection
            {
                // The counter has already been advanced by FindSelectedDate: the first tap gives
                // 1, below 2, so it sets the start; the second gives 2 and sets the end; a third
                // wraps to 1 and starts a new range.
                if (DateSelectionsMade < DateSelectionsNeeded || SelectedStartDate == null) // Start Date Selection
                {
                    // Starting over clears the old end day and its in-range days.
                    if (SelectedEndDate != null)
                    {
                        SelectedEndDate.Mode = CalendarDayModes.None;
                        SelectedEndDate = null;
                        ClearSelectRangeDates();
                    }

                    if (SelectedStartDate != null) SelectedStartDate.Mode = CalendarDayModes.None;
                    SelectedStartDate = selectedDate;
                    SelectedStartDate.Mode = CalendarDayModes.Start;

                    ScrollToMonth();
                }
                else // End Date Selection
                {
                    SelectedEndDate = selectedDate;
                    SelectedEndDate.Mode = CalendarDayModes.End;

                    // Picking the same day twice marks both ends as a single day.
                    if (SelectedEndDate.Date.Date == SelectedStartDate.Date.Date) // Single Selection
                    {
                        SelectedStartDate.Mode = CalendarDayModes.Single;
                        SelectedEndDate.Mode = CalendarDayModes.Single;
                    }
                    else if (SelectedEndDate.Date.Date < SelectedStartDate.Date.Date) // In Reverse
                    {
                        CalendarDayModel temp = SelectedStartDate;
                        SelectedStartDate = SelectedEndDate;
                        SelectedEndDate = temp;
                        SelectedStartDate.Mode = CalendarDayModes.Start;
                        SelectedEndDate.Mode = CalendarDayModes.End;
                    }
                    
                    // Rebuilds the in-range days for the new pair of ends.
                    ClearSelectRangeDates();

                    if (!_isInitialSetup) Commands["DoneCommand"].Execute(null);
                    _isInitialSetup = false;
                }
            }

        }

        /// <summary>
        /// Returns the day model for date from AvailableMonths, or null when that month is not
        /// listed.
        /// </summary>
        private CalendarDayModel FindSelectedDate(DateTime date) 
        {
            if (date == DateTime.MinValue) return null;

            // The "yyy" pattern pads the year to at least three digits, so four-digit years print
            // the same as with "yyyy".
            string year = date.ToString("yyy");
            string monthName = date.ToString("MMMM");
            int day = date.Day;
            CalendarMonthModel month = AvailableMonths?.FirstOrDefault(month => month.MonthName == monthName && month.Year == year);
            // Takes the month's Days entry at day minus one.
            CalendarDayModel selectedDate = month?.Days[day - 1];

            // Advances even when no day is found; with two selections needed it runs 0, 1, 2, 1,
            // 2.
            DateSelectionsMade = (DateSelectionsMade + 1) <= DateSelectionsNeeded ? (DateSelectionsMade + 1) : 1;

            return selectedDate;   
        }

        /// <summary>
        /// Resets the previous range days to None, then, if an end is set, marks the days strictly
        /// between start and end as InRange.
        /// </summary>
        private void ClearSelectRangeDates()
        {
            // Reset All Range Dates
            foreach (CalendarDayModel day in RangeDates) day.Mode = CalendarDayModes.None;
            RangeDates.Clear();

            if (SelectedEndDate == null) return;

            // Find Range Dates
            string startMonth = SelectedStartDate.Date.ToString("MMMM");
            string startYear = SelectedStartDate.Date.ToString("yyyy");
            string endMonth = SelectedEndDate.Date.ToString("MMMM");
            string endYear = SelectedEndDate.Date.ToString("yyy");
            // int.MinValue marks indexes that have not been found yet.
            int startMonthIndex = int.MinValue;
            int endMonthIndex = int.MinValue;
            int startDatIndex = int.MinValue;
            int endDatIndex = int.MinValue;

            // The loop stops at the end month, so the start month has to appear at or before it,
            // which the swap for reversed picks ensures.
            for (int i = 0; i < AvailableMonths.Count; i++) {
                if (AvailableMonths[i].MonthName == startMonth && AvailableMonths[i].Year == startYear) startMonthIndex = i;
                if (AvailableMonths[i].MonthName == endMonth && AvailableMonths[i].Year == endYear) { endMonthIndex = i; break; }
            }
            // The +1 and -1 leave out the two end days. For a start on 30 March and an end on 2
            // April only 31 March and 1 April are marked, and adjacent or equal ends mark nothing.
            startDatIndex = AvailableMonths[startMonthIndex].Days.FindIndex(day => day.Date == SelectedStartDate.Date) + 1;
            endDatIndex = AvailableMonths[endMonthIndex].Days.FindIndex(day => day.Date == SelectedEndDate.Date) - 1;

            for (int m = startMonthIndex; m <= endMonthIndex; m++) 
            {
                CalendarMonthModel month = AvailableMonths[m];
                int startIndex = m == startMonthIndex ? startDatIndex : 0;
                int endIndex = m == endMonthIndex ? endDatIndex : AvailableMonths[m].Days.Count - 1;
                
                for (int d = startIndex; d <= endIndex; d++) { 
                    CalendarDayModel day = month.Days[d];
                    day.Mode = CalendarDayModes.InRange;
                    RangeDates.Add(day);
                }
            }
        }

        /// <summary>
        /// Finds the listed month holding the start date, stores it in MonthToScrollTo and asks the
        /// view to scroll there with animation; if the month is not listed, nothing is raised.
        /// </summary>
        private void ScrollToMonth()
        {
            string selectedYear = SelectedStartDate.Date.ToString("yyy");
            string selectedMonthName = SelectedStartDate.Date.ToString("MMMM");

            CalendarMonthModel monthToScrollTo = null;
            foreach (CalendarMonthModel month in AvailableMonths)
            {
                if (selectedMonthName == month.MonthName && selectedYear == month.Year)
                {
                    monthToScrollTo = month;
                    break;
                }
            }

            if (monthToScrollTo != null)
            {
                MonthToScrollTo = monthToScrollTo;
                ScrollToMonthHandler?.Invoke(this, new ScrollableDatePickerScrollToMonthEventArgs
                {
                    month = monthToScrollTo,
                    animate = true
                });
            }
        }

    }

    /// <summary>
    /// Carries the chosen start date and the end date, which is null when only one date was
    /// selected.
    /// </summary>
    public class ScrollableDatePickerEventArgs : EventArgs
    {
        public DateTime selectedStartDate;
        public DateTime? selectedEndDate;
    }

}
