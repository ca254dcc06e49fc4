/*
 * Defines a selectable list-item template with top-right, bottom-right and middle labels, a
 * passenger indicator flag, and a selected state. Each property is a two-way bindable property
 * wrapped by a CLR property. Changing the middle label text toggles the middle label's visibility.
 * Changing Selected or CouponCanBeModified moves ParentLayout between the "Normal", "Selected" and
 * "Disabled" visual states. Once CouponCanBeModified is false, Selected stops changing the visual
 * state, so the item stays "Disabled".
 */
using Xamarin.CommunityToolkit.Converters;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalmeRia.Views.Templates
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PassengerAncillarySelectionDataTemplate : DropDownSelectableTemplate
    {
        //
        // Summary:
        //     Bindable property for MiddleLabel.
        public static BindableProperty MiddleLabelProperty = BindableProperty.Create(nameof(MiddleLabel), typeof(string), typeof(PassengerAncillarySelectionDataTemplate), defaultValue: null, BindingMode.TwoWay, propertyChanged: delegate (BindableObject b, object o, object n)
        {
            // The callback is static and shared, so it recovers the instance from the bindable
            // object and does nothing if the cast fails.
            PassengerAncillarySelectionDataTemplate passengerAncillarySelectionDataTemplate = b as PassengerAncillarySelectionDataTemplate;
            if (passengerAncillarySelectionDataTemplate != null && o != n)
            {
                // Visibility follows the text: "Seat 12A" sets ShowMiddleLabel to true, while null
                // or "" sets it to false. A binding on ShowMiddleLabel in the markup can therefore
                // react without a separate flag on the view model.
                passengerAncillarySelectionDataTemplate.ShowMiddleLabel = !string.IsNullOrEmpty(n as string);
            }
        });

        public static BindableProperty BottomRightLabelProperty = BindableProperty.Create(nameof(BottomRightLabel), typeof(string), typeof(PassengerAncillarySelectionDataTemplate), null, BindingMode.TwoWay);

        /// <summary>
        /// Defaults to true, so the bottom-right label is visible unless a binding turns it off.
        /// </summary>
        public static BindableProperty ShowBottomRightLabelProperty = BindableProperty.Create(nameof(ShowBottomRightLabel), typeof(bool), typeof(PassengerAncillarySelectionDataTemplate), true, BindingMode.TwoWay);

        /// <summary>
        /// Defaults to false, matching the default null MiddleLabel. The MiddleLabel callback
        /// rewrites this value whenever the label text changes.
        /// </summary>
        public static BindableProperty ShowMiddleLabelProperty = BindableProperty.Create(nameof(ShowMiddleLabel), typeof(bool), typeof(PassengerAncillarySelectionDataTemplate), false, BindingMode.TwoWay);

        public static BindableProperty TopRightLabelProperty = BindableProperty.Create(nameof(TopRightLabel), typeof(string), typeof(PassengerAncillarySelectionDataTemplate), null, BindingMode.TwoWay);
        public static BindableProperty SelectedProperty = BindableProperty.Create(nameof(Selected), typeof(bool), typeof(PassengerAncillarySelectionDataTemplate), false, BindingMode.TwoWay, null, propertyChanged: delegate (BindableObject bindable, object oldVal, object newVal)
        {
            PassengerAncillarySelectionDataTemplate passengerAncillarySelectionDataTemplate = bindable as PassengerAncillarySelectionDataTemplate;
            // Selection only changes the look while the coupon can be modified. For example, if
            // CouponCanBeModified is false and Selected then becomes true, ParentLayout keeps its
            // current state.
            if (passengerAncillarySelectionDataTemplate != null && oldVal != newVal && passengerAncillarySelectionDataTemplate.CouponCanBeModified)
            {
                // The state names must match visual states defined for ParentLayout. If a name
                // does not match, GoToState finds no such state and the layout does not change.
                VisualStateManager.GoToState(passengerAncillarySelectionDataTemplate.ParentLayout, ((bool)newVal) ? "Selected" : "Normal");
            }
        });
        public static BindableProperty CouponCanBeModifiedProperty = BindableProperty.Create(nameof(CouponCanBeModified), typeof(bool), typeof(PassengerAncillarySelectionDataTemplate), true, BindingMode.TwoWay, null, propertyChanged: delegate (BindableObject bindable, object oldVal, object newVal)
        {
            PassengerAncillarySelectionDataTemplate passengerAncillarySelectionDataTemplate = bindable as PassengerAncillarySelectionDataTemplate;
            // Only a change to false reacts here. Changing back to true leaves the "Disabled"
            // state in place until Selected changes again.
            if (passengerAncillarySelectionDataTemplate != null && oldVal != newVal && !(bool)newVal)
            {
                VisualStateManager.GoToState(passengerAncillarySelectionDataTemplate.ParentLayout, "Disabled");
            }
        });

        public static BindableProperty ShowPassengerIndicatorProperty = BindableProperty.Create(nameof(ShowPassengerIndicator), typeof(bool), typeof(PassengerAncillarySelectionDataTemplate), false, BindingMode.TwoWay, null);
        /// <summary>
        /// Setting this through the wrapper runs the MiddleLabelProperty callback, which updates
        /// ShowMiddleLabel.
        /// </summary>
        public string MiddleLabel
        {
            get
            {
                return (string)GetValue(MiddleLabelProperty);
            }
            set
            {
                SetValue(MiddleLabelProperty, value);
            }
        }

        public bool ShowPassengerIndicator
        {
            get
            {
                return (bool)GetValue(ShowPassengerIndicatorProperty);
            }
            set
            {
                SetValue(ShowPassengerIndicatorProperty, value);
            }
        }

        public bool CouponCanBeModified
        {
            get
            {
                return (bool)GetValue(CouponCanBeModifiedProperty);
            }
            set
            {
                SetValue(CouponCanBeModifiedProperty, value);
            }
        }

        /// <summary>
        /// Setting this runs the SelectedProperty callback, which changes the visual state only
        /// when CouponCanBeModified is true.
        /// </summary>
        public bool Selected
        {
            get
            {
                return (bool)GetValue(SelectedProperty);
            }
            set
            {
                SetValue(SelectedProperty, value);
            }
        }

        public string BottomRightLabel
        {
            get
            {
                return (string)GetValue(BottomRightLabelProperty);
            }
            set
            {
                SetValue(BottomRightLabelProperty, value);
            }
        }

        public string TopRightLabel
        {
            get
            {
                return (string)GetValue(TopRightLabelProperty);
            }
            set
            {
                SetValue(TopRightLabelProperty, value);
            }
        }

        public bool ShowBottomRightLabel
        {
            get
            {
                return (bool)GetValue(ShowBottomRightLabelProperty);
            }
            set
            {
                SetValue(ShowBottomRightLabelProperty, value);
            }
        }

        public bool ShowMiddleLabel
        {
            get
            {
                return (bool)GetValue(ShowMiddleLabelProperty);
            }
            set
            {
                SetValue(ShowMiddleLabelProperty, value);
            }
        }
        public PassengerAncillarySelectionDataTemplate()
        {
            // Loads the compiled XAML so that ParentLayout and the labels exist before any bound
            // value triggers a visual-state change.
            InitializeComponent();
        }
    }
}
