/*
 * A month-grid date picker that lets the user pick one departure day, or a departure and return
 * with the days between them highlighted. The constructor sizes the day cells from the display,
 * fills the year and month pickers, and wires the arrow taps to ChangeMonth. ChangeMonth moves
 * ShownDate, syncs both pickers, fades the grid, and builds a fresh 42-cell list on a background
 * task through SetCollection. It then swaps Dates on the main thread and calls UpdateUI to re-mark
 * the selection. Day taps edit SelectedDeparture, SelectedReturn and RangeOfDates, the shared
 * state that SetCollection and UpdateUI both read, while CalendarPickerDate keeps its one-way mark
 * exclusive of its start and end marks.
 */
using CalmeRia.Converters;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using static Xamarin.Essentials.DeviceDisplay;
using Color = Xamarin.Forms.Color;

namespace CalmeRia.CustomControl
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CalendarRangePicker : ContentView
    {
        /// <summary>
        /// Dates is created before InitializeComponent so the bindings find a collection. The
        /// PresentDate field initializer has already run, so ShownDate starts at the current
        /// moment.
        /// </summary>
        public CalendarRangePicker()
        {
            Dates = new ObservableCollection<CalendarPickerDate>();
            // Pixel width divided by density gives device-independent units, split into twelve;
            // for example, 1080 px at density 3 is 360 units, so each box is 30.
            BoxSize = MainDisplayInfo.Width / MainDisplayInfo.Density / 12;
            // The ShownDate setter also fills the Month and Year strings shown in the header.
            ShownDate = PresentDate;
            InitializeComponent();
            Container.BindingContext = this;

            Collection.HeightRequest = 240;
            int initYear = ShownDate.Year;
            // Offers the current year and the four after it; the birthday mode replaces this list.
            for (int i = 0; i < 5; i++)
            {
                Years.Add(initYear++);
            }
            yearPicker.ItemsSource = Years;
            // Index 0 is the current year, so the year handler computes a zero-year difference
            // here and does not page.
            yearPicker.SelectedIndex = 0;

            monthPicker.ItemsSource = Months;
            // Months is zero-based, so month 1 maps to index 0.
            monthPicker.SelectedIndex = ShownDate.Month - 1;

            // The back arrow's command is given IsNotCurrentMonth as its can-execute check.
            ButtonLeft.GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command(async () => await ChangeMonth(-1), IsNotCurrentMonth) });
            ButtonRight.GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command(async () => await ChangeMonth(1)) });
        }

        /// <summary>
        /// Returns false only when the shown month and year both match today's; any other year
        /// returns true without checking whether it lies earlier.
        /// </summary>
        private bool IsNotCurrentMonth()
        {
            if (PresentDate.Year == ShownDate.Year)
                return PresentDate.Month != ShownDate.Month;

            return true;
        }
        /// <summary>
        /// changeMonth may be negative or span several months, since the pickers pass differences
        /// such as 12 per year. ShownDate moves first, so the picker updates below make both picker
        /// handlers compute a zero difference and not call back in.
        /// </summary>
        public async Task ChangeMonth(int changeMonth)
        {
            ShownDate = ShownDate.AddMonths(changeMonth);
            monthPicker.SelectedIndex = ShownDate.Month - 1;
            yearPicker.SelectedItem = ShownDate.Year;
            AnimateGrid();
            // The new grid is built off the UI thread before the old cells are removed.
            var dates = await SetCollectionAsync();

            // Empties the current collection so the bound view drops the old cells before the new
            // instance is assigned.
            while (Dates.Count > 0)
                Dates.RemoveAt(0);

            // Assigning Dates and re-marking the selection touch bound UI objects, so both run on
            // the main thread.
            Device.BeginInvokeOnMainThread(() =>
            {
                Dates = new ObservableCollection<CalendarPickerDate>(dates);
                UpdateUI();
            });
        }

        private void AnimateGrid()
        {
            // The parent animation runs two children: the first half fades opacity from 1 to 0.5,
            // the second brings it back to 1, over 750 ms ticking every 16 ms.
            Animation a = new Animation();
            Animation a2 = new Animation(v => Collection.Opacity = 1 - (v * 0.5), 0, 1);
            Animation b2 = new Animation(v => Collection.Opacity = 0.5 + v / 2, 0, 1);
            a.WithConcurrent(a2, 0, 0.5);
            a.WithConcurrent(b2, 0.5, 1);

            a.Commit(this, "FadeOutIn", 16, 750, Easing.Linear);
        }

        /// <summary>
        /// Runs SetCollection on the thread pool and returns its list without touching Dates.
        /// </summary>
        public async Task<List<CalendarPickerDate>> SetCollectionAsync()
        {
            var dates = await Task.Run(() =>
            {
                return SetCollection();
            });

            return dates;
        }

        /// <summary>
        /// Builds exactly MAX_DAYS_SHOWN cells. It starts with the trailing days of the previous
        /// month back to Sunday, then runs from the 1st forward and spills into the next month.
        /// Example: a 31-day month starting on Wednesday gives 3 leading cells, then 42 - 31 - 3 =
        /// 8 extra, so the second loop runs 39 times.
        /// </summary>
        private List<CalendarPickerDate> SetCollection()
        {
            var startIsShownInMonth = false;
            var isEndInMonth = false;
            List<CalendarPickerDate> calendar = new List<CalendarPickerDate>();
            var day = ShownDate;
            int daysInMonth = DateTime.DaysInMonth(day.Year, day.Month);
            // Steps back to the 1st (the 17th minus 16 days) and keeps ShownDate's time of day.
            var firstDayOfMonth = day.AddDays(-day.Day + 1);
            int firstDayOfWeek = 0;

            // Maps the weekday to a Sunday-first column from 0 to 6, which is how many leading
            // cells the first loop adds.
            switch (firstDayOfMonth.DayOfWeek)
            {
                case DayOfWeek.Monday:
                    firstDayOfWeek = 1;
                    break;
                case DayOfWeek.Tuesday:
                    firstDayOfWeek = 2;
                    break;
                case DayOfWeek.Wednesday:
                    firstDayOfWeek = 3;
                    break;
                case DayOfWeek.Thursday:
                    firstDayOfWeek = 4;
                    break;
                case DayOfWeek.Friday:
                    firstDayOfWeek = 5;
                    break;
                case DayOfWeek.Saturday:
                    firstDayOfWeek = 6;
                    break;
                case DayOfWeek.Sunday:
                    firstDayOfWeek = 0;
                    break;
            }
            int remainingDays;

            // Counts down, so leading cells are added oldest first and the grid stays in date
            // order.
            for (int startOffset = firstDayOfWeek; startOffset > 0; startOffset--)
            {
                var date = firstDayOfMonth.AddDays(-startOffset);

                // Restores the highlight for days already in the stored range by matching on the
                // full DateTime.
                var inRange = RangeOfDates.Exists(d => d.Date == date);
                // Departure and return flags apply only in round-trip mode; in one-way mode both
                // stay false.
                startIsShownInMonth = IsOneWay ? false : (SelectedDeparture?.Date.Date == date.Date);
                isEndInMonth = IsOneWay ? false : (SelectedReturn?.Date.Date == date.Date);
                calendar.Add(new CalendarPickerDate(date, inRange, startIsShownInMonth, isEndInMonth));
            }

            // Whatever is left of the 42 cells after the leading days and the month itself is
            // filled with days of the following month.
            remainingDays = MAX_DAYS_SHOWN - daysInMonth - calendar.Count;
            for (int i = 0; i < daysInMonth + remainingDays; i++)
            {
                var date = firstDayOfMonth.AddDays(i);

                var inRange = RangeOfDates.Exists(d => d.Date == date);

                startIsShownInMonth = IsOneWay ? false : SelectedDeparture?.Date.Date == date.Date;
                isEndInMonth = IsOneWay ? false : SelectedReturn?.Date.Date == date.Date;

                // In round-trip mode the existing SelectedDeparture object is placed in the grid
                // instead of a copy, so later taps and UpdateUI change the very cell on screen.
                if (startIsShownInMonth && !IsOneWay)
                    calendar.Add(SelectedDeparture);
                else if (startIsShownInMonth && IsOneWay)
                {
                    calendar.Add(new CalendarPickerDate(date, isOneWayDeparture: true));
                }
                else if (isEndInMonth && !IsOneWay)
                    calendar.Add(SelectedReturn);
                else
                {
                    // A fresh cell; its constructor drops Selected if any endpoint flag is set. In
                    // one-way mode the departure mark is put back afterwards by UpdateUI, which
                    // finds this cell by day.
                    calendar.Add(new CalendarPickerDate(date,
                                                        selected: inRange,
                                                        isStart: IsOneWay ? false : startIsShownInMonth,
                                                        isEnd: isEndInMonth,
                                                        isOneWayDeparture: IsOneWay ? startIsShownInMonth : false));
                }

            }
            return calendar;
        }

        private void TapGestureRecognizer_Tapped(object sender, EventArgs e)
        {
            // The tapped element's binding context is the day cell it shows.
            var selectedDate = (AbsoluteLayout)sender;
            var dateDate = (CalendarPickerDate)selectedDate.BindingContext;
            // Taps on days before today are ignored, except in birthday year mode.
            if (BirthayYearSelectMode || dateDate.Date.Date >= PresentDate.Date)
            {
                // In one-way mode each tap moves the single departure mark: the old cell loses its
                // flag and the tapped cell gains it.
                if (IsOneWay)
                {
                    if (SelectedDeparture != null)
                    {
                        SelectedDeparture.IsOneWayDeparture = false;
                        SelectedDeparture = null;
                        dateDate.IsOneWayDeparture = true;

                    }
                    else
                    {
                        dateDate.IsOneWayDeparture = true;
                    }

                    SelectedDeparture = dateDate;
                }
                else if (SelectedDeparture != null && SelectedReturn != null)
                {
                    // When both ends are set, this tap clears the whole selection and selects
                    // nothing new, so the next tap starts over as a first departure.
                    if (dateDate.Date != SelectedDeparture.Date || dateDate.Date != SelectedReturn.Date)
                    {
                        SelectedDeparture.IsStart = false;
                        SelectedDeparture.IsOneWayDeparture = false;
                        SelectedReturn.IsEnd = false;
                        SelectedReturn.IsOneWayDeparture = false;
                        SelectedDeparture = null;
                        SelectedReturn = null;

                        // Unhighlights every in-between cell before the list is emptied; UpdateUI
                        // then finds both ends null and changes nothing.
                        foreach (var item in RangeOfDates)
                        {
                            item.Selected = false;
                        }
                        RangeOfDates.Clear();
                        UpdateUI();
                    }
                }
                else if (SelectedDeparture != null)
                {
                    // A second tap earlier than the departure swaps the roles: the tapped day
                    // becomes the start and the old departure becomes the return.
                    if (dateDate.Date < SelectedDeparture.Date)
                    {
                        var temp = SelectedDeparture;
                        temp.IsStart = false;

                        dateDate.IsStart = true;
                        SelectedDeparture = dateDate;
                        temp.IsEnd = true;
                        SelectedReturn = temp;

                    }
                    else
                    {
                        // A later or equal second tap becomes the return; UpdateUI then sets its
                        // IsStart false and IsEnd true and highlights the days between.
                        dateDate.IsStart = true;
                        SelectedReturn = dateDate;
                    }
                    UpdateUI();

                }
                else
                {
                    // A first tap in round-trip mode shows the single-day mark until a second day
                    // is tapped.
                    dateDate.IsOneWayDeparture = true;
                    SelectedDeparture = dateDate;
                }

            }
        }

        /// <summary>
        /// One grid cell. Selected means inside a range, IsStart and IsEnd mark the range ends, and
        /// IsOneWayDeparture marks a lone departure. Each setter raises a change only when its
        /// value actually changes.
        /// </summary>
        public class CalendarPickerDate : INotifyPropertyChanged
        {
            DateTime _date;
            bool _selected = false;
            bool _isEnd;
            bool _isStart;
            bool _isOneWayDeparture;

            public event PropertyChangedEventHandler PropertyChanged;
            void OnPropertyChanged(string name)
            {
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
            }

            public CalendarPickerDate(DateTime date, bool selected = false, bool isStart = false, bool isEnd = false, bool isOneWayDeparture = false)
            {
                Date = date;
                // Endpoint cells are never also range cells; for example, selected true with
                // isStart true yields Selected false.
                Selected = isStart || isEnd || isOneWayDeparture? false : selected;
                IsStart = isStart;
                IsEnd = isEnd;
                IsOneWayDeparture = isOneWayDeparture;
            }

            public DateTime Date
            {
                get { return _date; }
                set
                {
                    if (_date != value)
                    {
                        _date = value;
                        OnPropertyChanged("Date");
                    }
                }
            }

            public bool Selected
            {
                get { return _selected; }
                set
                {
                    if (_selected != value)
                    {
                        _selected = value;
                        OnPropertyChanged("Selected");
                    }
                }
            }
            public bool IsEnd
            {
                get { return _isEnd; }
                set
                {
                    if (_isEnd != value)
                    {
                        _isEnd = value;
                        // Turning on an end mark removes a one-way mark from the same cell.
                        if (value && IsOneWayDeparture)
                            IsOneWayDeparture = false;
                        OnPropertyChanged("IsEnd");
                    }
                }
            }
            public bool IsStart
            {
                get { return _isStart; }
                set
                {
                    if (_isStart != value)
                    {
                        _isStart = value;
                        if (value && IsOneWayDeparture)
                            IsOneWayDeparture = false;
                        OnPropertyChanged("IsStart");
                    }
                }
            }
            public bool IsOneWayDeparture
            {
                get { return _isOneWayDeparture; }
                set
                {
                    if (_isOneWayDeparture != value)
                    {
                        _isOneWayDeparture = value;
                        // Turning on the one-way mark clears both end marks. The change guards
                        // stop the setters from calling each other endlessly, because setting an
                        // end to false leaves the one-way flag alone.
                        if (value)
                        {
                            this.IsEnd = false;
                            this.IsStart = false;
                        }

                        OnPropertyChanged("IsOneWayDeparture");
                    }
                }
            }
        }
        ObservableCollection<CalendarPickerDate> _dates;

        #region BindableProperties
        /// <summary>
        /// On a change, the birthday mode forces one-way selection and replaces Years with the last
        /// 101 years, newest first: the current year Y down to Y - 100. Index 0 is then the current
        /// year.
        /// </summary>
        public static BindableProperty BirthdayYearSelectModeProperty =
           BindableProperty.Create("BirthayYearSelectMode", typeof(bool), typeof(CalendarRangePicker), false, BindingMode.OneWay, null,
               new BindableProperty.BindingPropertyChangedDelegate((bindable, oldVal, newVal) =>
               {
                   if (newVal != oldVal)
                   {
                       var control = bindable as CalendarRangePicker;
                       control.IsOneWay = true;
                       int firstYear = DateTime.Now.Year - 100;
                       control.Years.Clear();
                       control.Years = new ObservableCollection<int>(Enumerable.Range(firstYear, 101).Reverse().ToList());
                       // Years was replaced by a new instance, so the picker has to be pointed at
                       // it again.
                       control.yearPicker.ItemsSource = control.Years;
                       control.yearPicker.SelectedIndex = 0;
                   }
               })
            );

        public bool BirthayYearSelectMode
        {
            get { return (bool)GetValue(BirthdayYearSelectModeProperty); }
            set
            {
                SetValue(BirthdayYearSelectModeProperty, value);
            }

        }
        public static BindableProperty DateSelectedCommandProperty =
           BindableProperty.Create("DateSelectedCommand",
           typeof(ICommand),
           typeof(CalendarRangePicker),
           null,
           BindingMode.OneWay,
           null,   //validateValueDelegate
           new BindableProperty.BindingPropertyChangedDelegate((b, o, n) => { }), null, null, null);

        public ICommand DateSelectedCommand
        {
            get { return (ICommand)GetValue(DateSelectedCommandProperty); }
            set => SetValue(DateSelectedCommandProperty, value);
        }


        /// <summary>
        /// Two-way by default, so departures chosen by tapping flow back to a bound source.
        /// </summary>
        public static BindableProperty SelectedDepartureProperty =
           BindableProperty.Create("SelectedDeparture", typeof(CalendarPickerDate), typeof(CalendarRangePicker),
           null,
           defaultBindingMode: BindingMode.TwoWay,
           validateValue: null,
           propertyChanged: new BindableProperty.BindingPropertyChangedDelegate((bindable, oldVal, newVal) =>
           {
               if (oldVal != newVal)
               {
                   var date = (CalendarPickerDate)newVal;
                   var control = (CalendarRangePicker)bindable;
                   control.SelectedDeparture = date;
               }
           })
       );

        public static BindableProperty SelectedReturnProperty =
          BindableProperty.Create("SelectedReturn", typeof(CalendarPickerDate), typeof(CalendarRangePicker),
          null,
          defaultBindingMode: BindingMode.TwoWay,
          validateValue: null,
          propertyChanged: new BindableProperty.BindingPropertyChangedDelegate((bindable, oldVal, newVal) =>
          {
              if (oldVal != newVal)
              {
                  var date = (CalendarPickerDate)newVal;
                  var control = (CalendarRangePicker)bindable;
                  control.SelectedReturn = date;
              }
          })
      );

        public static BindableProperty IsOneWayProperty =
         BindableProperty.Create("IsOneWay", typeof(bool), typeof(CalendarRangePicker),
         false,
         BindingMode.OneWay, null,
         new BindableProperty.BindingPropertyChangedDelegate((b, o, v) =>
         {
             if (o != v)
             {
                 var control = (CalendarRangePicker)b;
                 // Sets the heading text to match the selection mode.
                 control.CalendarHeading = (bool)v ? "Depart" : "Depart - Return";
             }
         }));

        public bool IsOneWay
        {
            get => (bool)GetValue(IsOneWayProperty);
            set
            {
                SetValue(IsOneWayProperty, value);
            }
        }

        public CalendarPickerDate SelectedDeparture
        {
            get { return (CalendarPickerDate)GetValue(SelectedDepartureProperty); }
            set
            {
                SetValue(SelectedDepartureProperty, value);
            }
        }
        public CalendarPickerDate SelectedReturn
        {
            get { return (CalendarPickerDate)GetValue(SelectedReturnProperty); }
            set
            {
                SetValue(SelectedReturnProperty, value);
            }
        }

        /// <summary>
        /// Raises a change only when a different collection instance is assigned, which is how
        /// ChangeMonth's replacement reaches the view.
        /// </summary>
        public ObservableCollection<CalendarPickerDate> Dates
        {
            get
            {
                return _dates;
            }

            set
            {
                if (_dates == value)
                {
                    return;
                }

                _dates = value;
                OnPropertyChanged(nameof(Dates));
            }
        }
        string _month;
        public string Month
        {
            get => _month;
            set
            {
                if (_month != value)
                {
                    _month = value;
                    OnPropertyChanged(nameof(Month));
                }
            }
        }
        string _year;
        public string Year
        {
            get => _year;
            set
            {
                if (_year != value)
                {
                    _year = value;
                    OnPropertyChanged(nameof(Year));
                }
            }
        }
        DateTime _shownDate;
        /// <summary>
        /// Keeps the header's Month (full month name) and Year (four digits) strings in step with
        /// the shown date.
        /// </summary>
        public DateTime ShownDate
        {
            get => _shownDate;
            set
            {
                if (_shownDate != value)
                {
                    _shownDate = value;
                    Month = _shownDate.ToString("MMMM");
                    Year = _shownDate.ToString("yyyy");
                    OnPropertyChanged(nameof(ShownDate));
                }
            }
        }

        public ObservableCollection<int> Years { get; set; } = new ObservableCollection<int>();
        public string CalendarHeading { get; set; }

        public double BoxSize { get; set; }

        private bool DisableSelection { get; set; }

        /// <summary>
        /// Cells strictly between departure and return. UpdateUI fills it, SetCollection reads it
        /// when paging, and a clearing tap empties it.
        /// </summary>
        public List<CalendarPickerDate> RangeOfDates { get; set; } = new List<CalendarPickerDate>();

        #endregion BindableProperties

        /// <summary>
        /// Taken when the control is created, including the time of day; the tap check compares
        /// only its date part.
        /// </summary>
        public DateTime PresentDate = DateTime.Now;
        /// <summary>
        /// Six weeks of seven days.
        /// </summary>
        private const int MAX_DAYS_SHOWN = 42;

        /// <summary>
        /// Index i is month i + 1; the month picker shows these names and its handler looks them up
        /// with IndexOf.
        /// </summary>
        static readonly string[] Months = new string[]{
            "January",
            "February",
            "March",
            "April",
            "May",
            "June",
            "July",
            "August",
            "September",
            "October",
            "November",
            "December"
        };

        /// <summary>
        /// Re-applies the selection marks to the cells currently in Dates.
        /// </summary>
        private void UpdateUI()
        {
            if (SelectedDeparture != null && SelectedReturn != null && !IsOneWay)
            {
                List<CalendarPickerDate> dates = null;


                // Relies on Dates being in date order. With a departure on the 3rd and a return on
                // the 7th, it skips through the 3rd and takes the 4th, 5th and 6th. Only days in
                // the visible grid are marked.
                dates = Dates.SkipWhile(d => d.Date.Date <= SelectedDeparture.Date.Date).
                TakeWhile(d => d.Date.Date < SelectedReturn.Date.Date).ToList();

                foreach (var item in dates)
                {
                    item.Selected = true;
                }
                RangeOfDates = dates;
                SelectedDeparture.IsStart = true;
                SelectedDeparture.IsEnd = false;
                SelectedReturn.IsStart = false;
                SelectedReturn.IsEnd = true;
            }
            else if (SelectedDeparture != null)
            {
                // With only a departure, any start or end marks from a round trip are cleared
                // first.
                SelectedDeparture.IsStart = false;
                if (SelectedReturn != null)
                    SelectedReturn.IsEnd = false;
                // Finds the visible cell for the departure's day and marks it. SelectedDeparture
                // is pointed at that cell so later taps change the object on screen.
                var dateOnCalendar = Dates.Where(d => d.Date.Date.Equals(SelectedDeparture.Date.Date)).FirstOrDefault();
                if (dateOnCalendar != null)
                {
                    dateOnCalendar.IsOneWayDeparture = true;
                    SelectedDeparture = dateOnCalendar;
                }
            }
        }
        private async void yearPicker_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                var picker = sender as BorderlessPicker;
                // The year difference times 12; for example, going from Y to Y + 2 pages by 24
                // months and keeps the month. A null selection falls back to the shown year,
                // giving 0.
                var months = ((int)(picker.SelectedItem ?? ShownDate.Year) - ShownDate.Year) * 12;
                if (months != 0)
                    await ChangeMonth(months);
            }
            catch (Exception ex)
            {
                // Any failure while paging is written to the console and not rethrown.
                Console.WriteLine("Exception " + ex.Message);
            }
        }

        private async void monthPicker_SelectedIndexChanged(object sender, EventArgs e)
        {
            var picker = sender as BorderlessPicker;
            // IndexOf is zero-based, hence the + 1: shown March (3) with "July" picked (index 6)
            // gives 6 - 3 + 1 = 4 months forward.
            var months = Array.IndexOf(Months, monthPicker.SelectedItem) - ShownDate.Month + 1;
            if (months != 0)
                await ChangeMonth(months);
        }
        private void monthButton_Clicked(object sender, EventArgs e)
        {
            // Focusing the picker opens its list from the month button.
            monthPicker.Focus();
        }
        private void yearButton_Clicked(object sender, EventArgs e)
        {
            yearPicker.Focus();

        }
    }
}
