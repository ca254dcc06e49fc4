/*
 * Declares a XAML-compiled item template, built on DropDownSelectableTemplate, that adds three
 * boolean bindable properties: CheckedIn, SeatSelected and Disabled. Each defaults to false and
 * can be set from bindings or markup on the template instance.
 */
using CalmeRia.ViewModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalmeRia.Views.Templates
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PassengerCheckInDataTemplate : DropDownSelectableTemplate
    {
        #region CheckedIn Bindable Property

        /// <summary>
        /// The accessor only reads and writes the bindable property store, so bindings, styles and
        /// setters all see one value; the getter's cast relies on the property being registered as
        /// bool.
        /// </summary>
        public bool CheckedIn
        {
            get { return (bool)GetValue(CheckedInProperty); }
            set { SetValue(CheckedInProperty, value); }
        }

        /// <summary>
        /// Default false means an item with nothing bound reads as not checked in.
        /// </summary>
        public static readonly BindableProperty CheckedInProperty =
            BindableProperty.Create(
                                        nameof(CheckedIn),
                                        typeof(bool),
                                        typeof(PassengerCheckInDataTemplate),
                                        false                                        
                                   );
        #endregion

        #region SeatSelected Bindable Property

        public bool SeatSelected
        {
            get { return (bool)GetValue(SeatSelectedProperty); }
            set { SetValue(SeatSelectedProperty, value); }
        }

        /// <summary>
        /// Same registration pattern as CheckedIn; unbound items read as no seat selected.
        /// </summary>
        public static readonly BindableProperty SeatSelectedProperty =
            BindableProperty.Create(
                                        nameof(SeatSelected),
                                        typeof(bool),
                                        typeof(PassengerCheckInDataTemplate),
                                        false
                                   );
        #endregion

        #region Disabled Bindable Property

        public bool Disabled
        {
            get { return (bool)GetValue(DisabledProperty); }
            set { SetValue(DisabledProperty, value); }
        }

        /// <summary>
        /// Default false leaves the template enabled unless a binding or setter sets this.
        /// </summary>
        public static readonly BindableProperty DisabledProperty =
            BindableProperty.Create(
                                        nameof(Disabled),
                                        typeof(bool),
                                        typeof(PassengerCheckInDataTemplate),
                                        false
                                   );
        #endregion

        public PassengerCheckInDataTemplate()
        {
            // Loads the compiled markup; elements named in the XAML exist only after this call.
            InitializeComponent();
        }
    }
}
