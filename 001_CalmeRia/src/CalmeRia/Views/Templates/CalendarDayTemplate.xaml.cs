/*
 * A calendar day cell that sizes its icon from the main page width and, when tapped, broadcasts
 * its bound day's date through MessagingCenter as "DateSelectionMade" for whatever subscribes.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using CalmeRia.ViewModel;

using CalmeRia.Model;
using System;

namespace CalmeRia.Views.Templates
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CalendarDayTemplate : ContentView
    {
        public CalendarDayTemplate()
        {
            InitializeComponent();
            // Application.Current.MainPage must already be set when this constructor runs.
            IconImage.IconHeight = Application.Current.MainPage.Width / 7;
            IconImage.IconWidth = Application.Current.MainPage.Width / 7;
        }

        public void DayTapped(object sender, EventArgs args)
        {
            // BindingContext must be a CalendarDayModel; any other type makes the cast throw, and
            // null fails when Date is read.
            CalendarDayModel model = (CalendarDayModel) this.BindingContext;
            var date = model.Date;
            MessagingCenter.Send<CalendarDayTemplate, DateTime>(this, "DateSelectionMade", date);
        }
    }
}
