/*
 * A date tab for flight search results that shows two lines of text and switches a child element
 * named container between the visual states "Selected", "Disabled" and "Normal". The IsActive and
 * IsUnavailable change handlers each work out the state from both flags, with active taking
 * precedence over unavailable. Setting TapCommand attaches a tap gesture recognizer that runs the
 * command with TapCommandParameter, but only while the tab is not unavailable. The colour
 * properties are only stored here, and nothing in this class reads them.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalmeRia.Views.Templates
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class FlightSearchResultSegmentDateTabTemplate : ContentView
	{
        /// <summary>
        /// Plain one-way text for the tab's upper line, with no change handler.
        /// </summary>
        public static readonly BindableProperty TopTextProperty =
            BindableProperty.Create
            (
                nameof(TopText),
                typeof(string),
                typeof(FlightSearchResultSegmentDateTabTemplate),
                default(string),
                BindingMode.OneWay
            );
        /// <summary>
        /// Plain one-way text for the tab's lower line, stored like TopText.
        /// </summary>
        public static readonly BindableProperty BottomTextProperty =
            BindableProperty.Create
            (
                nameof(BottomText),
                typeof(string),
                typeof(FlightSearchResultSegmentDateTabTemplate),
                default(string),
                BindingMode.OneWay
            );
        /// <summary>
        /// Selecting or deselecting the tab recomputes its visual state. For example, IsActive true
        /// gives "Selected" even if IsUnavailable is true. IsActive false with IsUnavailable true
        /// gives "Disabled", and both false give "Normal".
        /// </summary>
        public static readonly BindableProperty IsActiveProperty =
            BindableProperty.Create
            (
                nameof(IsActive),
                typeof(bool),
                typeof(FlightSearchResultSegmentDateTabTemplate),
                default(bool),
                BindingMode.OneWay,
                propertyChanged: (bindable, oldVal, newVal) =>
                {
                    // The as-cast yields null for any other bindable type, and the null check then
                    // makes the handler do nothing.
                    var me = bindable as FlightSearchResultSegmentDateTabTemplate;
                    if (me != null && oldVal != newVal)
                    {
                        var isActive = (bool)newVal;
                        // An active tab is never shown as disabled. Unavailability only counts
                        // when the tab is not selected.
                        var isDisabled = me.IsUnavailable && !isActive;
                        VisualStateManager.GoToState(me.container, isActive ? "Selected" : (isDisabled ? "Disabled" : "Normal"));
                    }
                }
            );
        /// <summary>
        /// Marking the tab unavailable recomputes the state with the same rule as IsActive. It also
        /// blocks taps, because the tap handler checks this flag.
        /// </summary>
        public static readonly BindableProperty IsUnavailableProperty =
            BindableProperty.Create
            (
                nameof(IsUnavailable),
                typeof(bool),
                typeof(FlightSearchResultSegmentDateTabTemplate),
                default(bool),
                BindingMode.OneWay,
                propertyChanged: (bindable, oldVal, newVal) =>
                {
                    var me = bindable as FlightSearchResultSegmentDateTabTemplate;
                    if (me != null && oldVal != newVal)
                    {
                        // The new value comes from the handler arguments, while IsActive is read
                        // from the view's current value.
                        var isUnavailable = (bool)newVal;
                        // Being active takes precedence here as well, so an active tab stays
                        // "Selected" and the order in which the two values are set does not
                        // matter.
                        VisualStateManager.GoToState(me.container, me.IsActive ? "Selected" : (isUnavailable ? "Disabled" : "Normal"));
                    }
                }
            );

        /// <summary>
        /// Each change of the command value creates a new TapGestureRecognizer and adds it to this
        /// view's GestureRecognizers.
        /// </summary>
        public static readonly BindableProperty TapCommandProperty =
            BindableProperty.Create
            (
                nameof(TapCommand),
                typeof(Command),
                typeof(FlightSearchResultSegmentDateTabTemplate),
                default(Command),
                BindingMode.OneWay,
                propertyChanged: (bindable, oldVal, newVal) =>
                {
                    // The handler only reacts when old and new values differ. Otherwise no
                    // recognizer is added.
                    if (oldVal != newVal)
                    {
                        var template = bindable as FlightSearchResultSegmentDateTabTemplate;
                        // The command from this change is captured by the tap handler below. If
                        // the value is null, the ?. call skips execution.
                        var tapCommand = (Command)newVal;

                        var tapGestureRecognizer = new TapGestureRecognizer();
                        tapGestureRecognizer.Tapped += (sender, e) =>
                        {
                            // IsUnavailable is read at tap time, not when the recognizer was
                            // attached, so making the tab unavailable later still stops the
                            // command.
                            if (!template.IsUnavailable)
                            {
                                // TapCommandParameter is also read at tap time, so changing the
                                // parameter needs no new command.
                                tapCommand?.Execute(template.TapCommandParameter);
                            }
                        };
                        template.GestureRecognizers.Add(tapGestureRecognizer);
                    }
                }
            );
        /// <summary>
        /// An arbitrary object handed to TapCommand on each allowed tap. When unset it is null.
        /// </summary>
        public static readonly BindableProperty TapCommandParameterProperty =
            BindableProperty.Create
            (
                nameof(TapCommandParameter),
                typeof(object),
                typeof(FlightSearchResultSegmentDateTabTemplate),
                default(object),
                BindingMode.OneWay
            );

        /// <summary>
        /// Background colour for the inactive tab. Like the other colour properties, it defaults to
        /// default(Color) and has no change handler.
        /// </summary>
        public static readonly BindableProperty InactiveBackgroundColorProperty =
            BindableProperty.Create
            (
                nameof(InactiveBackgroundColor),
                typeof(Color),
                typeof(FlightSearchResultSegmentDateTabTemplate),
                default(Color),
                BindingMode.OneWay
            );
        /// <summary>
        /// Text colour for the inactive tab.
        /// </summary>
        public static readonly BindableProperty InactiveTextColorProperty =
            BindableProperty.Create
            (
                nameof(InactiveTextColor),
                typeof(Color),
                typeof(FlightSearchResultSegmentDateTabTemplate),
                default(Color),
                BindingMode.OneWay
            );
        /// <summary>
        /// Background colour for the active tab.
        /// </summary>
        public static readonly BindableProperty ActiveBackgroundColorProperty =
            BindableProperty.Create
            (
                nameof(ActiveBackgroundColor),
                typeof(Color),
                typeof(FlightSearchResultSegmentDateTabTemplate),
                default(Color),
                BindingMode.OneWay
            );
        /// <summary>
        /// Text colour for the active tab.
        /// </summary>
        public static readonly BindableProperty ActiveTextColorProperty =
            BindableProperty.Create
            (
                nameof(ActiveTextColor),
                typeof(Color),
                typeof(FlightSearchResultSegmentDateTabTemplate),
                default(Color),
                BindingMode.OneWay
            );
        /// <summary>
        /// Colour for the unavailable tab.
        /// </summary>
        public static readonly BindableProperty UnavailableColorProperty =
            BindableProperty.Create
            (
                nameof(UnavailableColor),
                typeof(Color),
                typeof(FlightSearchResultSegmentDateTabTemplate),
                default(Color),
                BindingMode.OneWay
            );

        /// <summary>
        /// The ?.ToString() makes an unset value return null instead of throwing.
        /// </summary>
        public string TopText
        {
            get { return GetValue(TopTextProperty)?.ToString(); }
            set { SetValue(TopTextProperty, value); }
        }
        /// <summary>
        /// Same null-tolerant getter as TopText.
        /// </summary>
        public string BottomText
        {
            get { return GetValue(BottomTextProperty)?.ToString(); }
            set { SetValue(BottomTextProperty, value); }
        }
        /// <summary>
        /// Unboxes the stored bool. When never set, it is false from the property's default.
        /// </summary>
        public bool IsActive
        {
            get { return (bool)GetValue(IsActiveProperty); }
            set { SetValue(IsActiveProperty, value); }
        }
        /// <summary>
        /// Also false by default, so a new tab starts in neither selected nor disabled state.
        /// </summary>
        public bool IsUnavailable
        {
            get { return (bool)GetValue(IsUnavailableProperty); }
            set { SetValue(IsUnavailableProperty, value); }
        }

        /// <summary>
        /// The cast returns null when no command has been bound.
        /// </summary>
        public Command TapCommand
        {
            get { return (Command)GetValue(TapCommandProperty); }
            set { SetValue(TapCommandProperty, value); }
        }
        /// <summary>
        /// Returns whatever object was set, with no cast.
        /// </summary>
        public object TapCommandParameter
        {
            get { return GetValue(TapCommandParameterProperty); }
            set { SetValue(TapCommandParameterProperty, value); }
        }

        /// <summary>
        /// These colour wrappers cast the stored value back to Color.
        /// </summary>
        public Color InactiveBackgroundColor
        {
            get { return (Color)GetValue(InactiveBackgroundColorProperty); }
            set { SetValue(InactiveBackgroundColorProperty, value); }
        }
        public Color InactiveTextColor
        {
            get { return (Color)GetValue(InactiveTextColorProperty); }
            set { SetValue(InactiveTextColorProperty, value); }
        }
        public Color ActiveBackgroundColor
        {
            get { return (Color)GetValue(ActiveBackgroundColorProperty); }
            set { SetValue(ActiveBackgroundColorProperty, value); }
        }
        public Color ActiveTextColor
        {
            get { return (Color)GetValue(ActiveTextColorProperty); }
            set { SetValue(ActiveTextColorProperty, value); }
        }
        /// <summary>
        /// Same cast pattern as the other colour wrappers.
        /// </summary>
        public Color UnavailableColor
        {
            get { return (Color)GetValue(UnavailableColorProperty); }
            set { SetValue(UnavailableColorProperty, value); }
        }

        /// <summary>
        /// InitializeComponent loads the compiled XAML layout. The state handlers call GoToState on
        /// container, an element from that layout.
        /// </summary>
        public FlightSearchResultSegmentDateTabTemplate()
		{
			InitializeComponent();
		}
	}
}
