/*
 * Builds one month of CalendarDayModel entries and disables the days outside a window running from
 * today to twelve months ahead.
 */
using System;
using System.Collections.Generic;

namespace CalmeRia.Model
{
    public class CalendarMonthModel
    {

        public List<CalendarDayModel> Days;
        public string MonthName { get; set; }
        public string MonthNameAbrv { get; set; }
        public string Year { get; set; }

        public CalendarMonthModel (DateTime firstDayOfMonth, DateTime today)
        {
            MonthName = firstDayOfMonth.ToString("MMMM");
            Year = firstDayOfMonth.ToString("yyyy");
            Days = new List<CalendarDayModel>();
            SetupMonthDays(firstDayOfMonth, today);

        }

        private void SetupMonthDays(DateTime firstDayOfMonth, DateTime today)
        {
            // This is the day of the month's last date. For February in a leap year, one month on
            // is 1 March and one day back is 29 February, giving 29. It relies on firstDayOfMonth
            // really being the first of the month.
            int daysInMonth = firstDayOfMonth.AddMonths(1).AddDays(-1).Day;
            for (int i = 0; i < daysInMonth; i++)
            {
                var day = new CalendarDayModel(firstDayOfMonth.AddDays(i));
                // Days before today or after today plus twelve months are disabled. With today on
                // the 10th, the 10th twelve months later stays enabled and the 11th is disabled.
                day.Mode = day.Date.Date<today.Date || day.Date.Date > today.AddMonths(12).Date ? CalendarDayModes.Disabled : CalendarDayModes.None;
                Days.Add(day);
            }
        }
    }

}
