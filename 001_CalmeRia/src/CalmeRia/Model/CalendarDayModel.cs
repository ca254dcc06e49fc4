/*
 * Holds one calendar day with its number, short day name and a display mode that announces changes
 * to bindings.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace CalmeRia.Model
{
    public class CalendarDayModel :INotifyPropertyChanged
    {
        private CalendarDayModes _mode;

        public string DayNumber { get; set; }
        public string DayName { get; set; }
        public DateTime Date { get; set; }
        /// <summary>
        /// The setter raises PropertyChanged on every assignment, even when the mode is unchanged.
        /// </summary>
        public CalendarDayModes Mode { 
            get => _mode;
            set
            {
                _mode = value;
                OnPropertyChanged();
            }

        }

        public CalendarDayModel (DateTime date)
        {
            Date = date;
            // "%d" gives the day without a leading zero, so 5 rather than 05. The percent sign
            // keeps the single letter a custom format instead of the short-date pattern. "ddd"
            // gives the abbreviated day name in the current culture.
            DayNumber = date.ToString("%d");
            DayName = date.ToString("ddd");
            Mode = CalendarDayModes.None;
        }

        public event PropertyChangedEventHandler PropertyChanged;
        private void OnPropertyChanged([CallerMemberName] string name = "")
        {
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(name));
        }
    }
}
