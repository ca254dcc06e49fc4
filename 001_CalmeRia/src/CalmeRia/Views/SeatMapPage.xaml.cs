/*
 * Shows a seat map page whose binding context follows the view model's current segment, with a
 * passenger dropdown opened by a command. The dropdown is built on first open, placed in
 * ParentContainer just above GridInfo, and then reused. Each open rebinds it to the current
 * segment's command and passengers before toggling it. A passenger selection from either segment
 * event hides it again.
 */
using System;
using System.Linq;
using System.Windows.Input;
using CalmeRia.CustomControl;
using CalmeRia.ViewModel;
using CalmeRia.Views.Templates;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalmeRia.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SeatMapPage : ContentPage
    {
        public SeatMapPage(SeatMapViewModel vm)
        {
            // Assigned before InitializeComponent so XAML bindings to this property find it
            // already set.
            OpenPassengerDropDownCommand = new Command(() => OpenDropDown());

            InitializeComponent();
            ScrollViewSeats.Loading = false;

            SetBinding(BindingContextProperty, new Binding(nameof(vm.CurrentSegmentData), source: vm));

            actionButtons.BindingContext = vm;

            vm.CurrentSegmentData.PassengerSelected += PassengerSelectedEvent;
            vm.CurrentSegmentData.PassengerDropdownSelected += PassengerSelectedEvent;
        }

        private DropdownList? _ddl;

        public ICommand OpenPassengerDropDownCommand { get; set; }

        /// <summary>
        /// Does nothing until the dropdown has been built by a first open.
        /// </summary>
        private async void PassengerSelectedEvent(object? sender, EventArgs e)
        {
            if (_ddl != null) _ddl.IsVisible = false;
        }


        private void OpenDropDown()
        {
            double Move = 0;

            // A null or differently typed context, or zero or one SeatData entries, makes this
            // false and leaves the dropdown alone.
            if ((BindingContext as SeatMapSegmentViewModel)?.SeatData?.Count() > 1)
            {
                if (_ddl == null)
                {
                    _ddl = new DropdownList(DropdownTemplate.SeatMapTemplate) { TapCommand = (BindingContext as SeatMapSegmentViewModel).SelectPassengerCommand, IsVisible = false };
                    // The triangle flips whenever the dropdown's visibility changes, including
                    // hides from passenger selection.
                    triangle.SetBinding(CalmeRia.CustomControl.Triangle.IsFlippedProperty, new Binding(nameof(_ddl.IsVisible), source: _ddl));
                    _ddl.SetBinding(DropdownList.ListItemsProperty, new Binding(nameof(SeatMapSegmentViewModel.FilteredPassengerData), source: BindingContext));

                    Move = GridInfo.Y - _ddl.Height;
                    ParentContainer.Children.Add(_ddl, null, Constraint.Constant(Move), Constraint.RelativeToParent((p) => { return p.Width; }));
                }

                // Follow the current segment, which may have changed since the dropdown was built.
                _ddl.TapCommand = (BindingContext as SeatMapSegmentViewModel).SelectPassengerCommand;
                _ddl.SetBinding(DropdownList.ListItemsProperty, new Binding(nameof(SeatMapSegmentViewModel.FilteredPassengerData), source: BindingContext));

                // Places the dropdown's bottom edge at GridInfo's top, e.g. Y 300 and height 120
                // give 180.
                Move = GridInfo.Y - _ddl.Height;
                RelativeLayout.SetYConstraint(_ddl, Constraint.Constant(Move));
                _ddl.IsVisible = !_ddl.IsVisible;
            }
        }
    }
}
