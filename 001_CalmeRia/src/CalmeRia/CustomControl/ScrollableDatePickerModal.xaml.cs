/*
 * Scrolls a modal page's month list so that a month chosen by the view model sits centred. The
 * view model raises a scroll event that this page handles, and the page also scrolls on appearing
 * when the view model already holds a target month. Each scroll runs on the main thread.
 */
using System;
using System.Threading.Tasks;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using CalmeRia.ViewModel;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using CalmeRia.Model;

namespace CalmeRia.CustomControl
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ScrollableDatePickerModal : ContentPage
    {
        /// <summary>
        /// Stays true until the first scroll request has waited its delay, so only that first
        /// request is delayed.
        /// </summary>
        bool _isInitialSetup;

        public ScrollableDatePickerModal(ScrollableDatePickerViewModel vm)
        {
            // Subscribing here lets scroll requests from the view model reach this page.
            vm.ScrollToMonthHandler += ScrollToMonth;

            BindingContext = vm;
            _isInitialSetup = true;

            InitializeComponent();
        }

        void ScrollToMonth(object sender, EventArgs args)
        {
            Device.BeginInvokeOnMainThread(async () =>
            {
                if (_isInitialSetup)
                {
                    await Task.Delay(500);
                    _isInitialSetup = false;
                }

                var eventArgs = args as ScrollableDatePickerScrollToMonthEventArgs;

                // A child matches when its bound month has the same month name and year; with no
                // match, monthView is null.
                View monthView = MonthScrollerContent.Children.FirstOrDefault(child =>
                {
                    CalendarMonthModel childMonth = (CalendarMonthModel)child.BindingContext;
                    return childMonth.MonthName == eventArgs.month.MonthName && childMonth.Year == eventArgs.month.Year;
                });

                await MonthScroller.ScrollToAsync(monthView, ScrollToPosition.Center, eventArgs.animate);
            });
        }

        override protected void OnAppearing()
        {
            base.OnAppearing();

            ScrollableDatePickerViewModel vm = BindingContext as ScrollableDatePickerViewModel;

            if (vm != null)
            {
                // Appearing scrolls without animation, while later requests take their animation
                // flag from the event arguments.
                if (vm.MonthToScrollTo != null)
                    ScrollToMonth(this, new ScrollableDatePickerScrollToMonthEventArgs() { month = vm.MonthToScrollTo, animate = false });
            }
        }
    }
}
