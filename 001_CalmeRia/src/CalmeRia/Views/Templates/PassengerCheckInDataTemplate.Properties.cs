/*
 * Stores four bindable flags on a check-in row template and turns changes to three of them into a
 * named visual state on parentLayout. Each change handler mixes the new value with the bound
 * PassengerCheckInModel's IsCheckedIn, InvalidCouponStatus and SeatSelected to pick one of four
 * state names. The value that just changed ranks differently in each handler, so the final state
 * can depend on which property changed last.
 */
using CalmeRia.ViewModel;

using CalmeRia;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using CalmeRia.Views.Templates;

namespace CalmeRia.Views.Templates
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PassengerCheckInDataTemplate : DropDownSelectableTemplate
    {
        public PassengerCheckInDataTemplate()
        {
            InitializeComponent();
        }

        /// <summary>
        /// HasDropDownArrow has no change callback, so setting it stores the value without moving
        /// the visual state.
        /// </summary>
        public static BindableProperty HasDropDownArrowProperty = BindableProperty.Create(
            nameof(HasDropDownArrow),
             typeof(bool),
              typeof(PassengerCheckInDataTemplate)
            );

        public bool HasDropDownArrow
        {
            get { return (bool)GetValue(HasDropDownArrowProperty); }
            set { SetValue(HasDropDownArrowProperty, value); }
        }

        public static BindableProperty SeatSelectedProperty = BindableProperty.Create(
            nameof(SeatSelected),
             typeof(bool),
              typeof(PassengerCheckInDataTemplate),
              propertyChanged: SeatSelectedChanged
            );

        public bool SeatSelected
        {
            get { return (bool)GetValue(SeatSelectedProperty); }
            set { SetValue(SeatSelectedProperty, value); }
        }

        public static BindableProperty DisabledProperty = BindableProperty.Create(
            nameof(Disabled),
             typeof(bool),
              typeof(PassengerCheckInDataTemplate),
              propertyChanged: DisabledChanged
            );

        public bool Disabled
        {
            get { return (bool)GetValue(DisabledProperty); }
            set { SetValue(DisabledProperty, value); }
        }

        public static BindableProperty CheckedInProperty = BindableProperty.Create(
            nameof(CheckedIn),
             typeof(bool),
              typeof(PassengerCheckInDataTemplate),
              propertyChanged: CheckedInChanged
            );

        public bool CheckedIn
        {
            get { return (bool)GetValue(CheckedInProperty); }
            set { SetValue(CheckedInProperty, value); }
        }

        /// <summary>
        /// These names are passed to VisualStateManager.GoToState on parentLayout; it does not
        /// switch to a name that no state group defines.
        /// </summary>
        const string STATE_SEAT_SELECTED = "SeatSelected";
        const string STATE_SEAT_NOT_SELECTED = "SeatNotSelected";
        const string STATE_CHECKED_IN = "CheckedIn";
        const string STATE_DISABLED = "GridDisabled";
        const string STATE_NORMAL = "GridNormal";

        /// <summary>
        /// A new SeatSelected value only decides between SeatSelected and SeatNotSelected; a
        /// checked-in model or an invalid coupon overrides it.
        /// </summary>
        private static void SeatSelectedChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (oldValue != newValue)
            {
                if (bindable is PassengerCheckInDataTemplate control)
                {
                    // The other flags come from the model rather than from this template's own
                    // properties, and nothing happens until the BindingContext is a
                    // PassengerCheckInModel.
                    if (control.BindingContext is PassengerCheckInModel model)
                    {
                        // Example: IsCheckedIn false, InvalidCouponStatus true, newValue true
                        // gives GridDisabled; with InvalidCouponStatus false the same input gives
                        // SeatSelected.
                        var state = model.IsCheckedIn
                            ? STATE_CHECKED_IN
                            : model.InvalidCouponStatus
                            ? STATE_DISABLED
                            : (bool)newValue
                            ? STATE_SEAT_SELECTED
                            : STATE_SEAT_NOT_SELECTED;

                        VisualStateManager.GoToState(control.parentLayout, state);
                    }
                }
            }
        }

        /// <summary>
        /// Here a true Disabled value wins over everything, even a checked-in model. When it is
        /// false, the state falls back to CheckedIn, then to the model's SeatSelected.
        /// </summary>
        private static void DisabledChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (oldValue != newValue)
            {
                if (bindable is PassengerCheckInDataTemplate control)
                {
                    if (control.BindingContext is PassengerCheckInModel model)
                    {
                        var disabled = (bool)newValue;
                        var alternateState = model.IsCheckedIn
                            ? STATE_CHECKED_IN
                            : model.SeatSelected ? STATE_SEAT_SELECTED : STATE_SEAT_NOT_SELECTED;
                        VisualStateManager.GoToState(control.parentLayout, disabled ? STATE_DISABLED : alternateState);
                    }
                }
            }
        }
        /// <summary>
        /// A true CheckedIn value wins over everything. When it is false, an invalid coupon gives
        /// GridDisabled; otherwise the model's SeatSelected picks the seat state.
        /// </summary>
        private static void CheckedInChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (oldValue != newValue)
            {
                if (bindable is PassengerCheckInDataTemplate control)
                {
                    if (control.BindingContext is PassengerCheckInModel model)
                    {
                        var checkedIn = (bool)newValue;
                        var alternateState = model.InvalidCouponStatus
                            ? STATE_DISABLED
                            : model.SeatSelected ? STATE_SEAT_SELECTED : STATE_SEAT_NOT_SELECTED;
                        VisualStateManager.GoToState(control.parentLayout, checkedIn ? STATE_CHECKED_IN : alternateState);
                    }
                }
            }
        }
    }
}
