/*
 * Builds one passenger row of the check-in list in code, as a four-column grid holding the name,
 * the seat and the action buttons. Visibility is driven by bindings on the passenger item and by
 * the GridStates visual-state group. The local ActionButton styles are placed in the row's
 * Resources before anything looks them up, because FindResource checks those first. Tap commands
 * bind to the CheckInPageViewModel found up the binding-context chain and pass the row item as the
 * parameter. Elements are registered in a name scope so state setters can target them by name.
 */
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

using CalmeRia.CustomControl;
using CalmeRia.ViewModel;

namespace CalmeRia.Views.Templates
{
    public partial class PassengerCheckInDataTemplate : DropDownSelectableTemplate
    {
        private PassengerCheckInDataTemplate passengerCheckInDataTemplate;
        private Grid parentLayout;
        private Label nameLabel;
        private BoxView LeftTapBox;
        private Label SeatLabel;
        private Frame seatButton;
        private Frame boardingPassButton;
        private Frame checkInButton;
        private Frame bigCheckInButton;
        private Label labelUnavailable;

        /// <summary>
        /// Visual state setters find elements by the names registered in the name scope, so a
        /// renamed registration silently breaks that state.
        /// </summary>
        private void InitializeComponent()
        {
            // Local styles
            var actionButtonStyle = new Style(typeof(Frame));
            actionButtonStyle.Setters.Add(new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.FillAndExpand });
            actionButtonStyle.Setters.Add(new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.Center });
            actionButtonStyle.Setters.Add(new Setter { Property = Xamarin.Forms.Layout.PaddingProperty, Value = new Thickness(4, 12) });
            actionButtonStyle.Setters.Add(new Setter { Property = Frame.CornerRadiusProperty, Value = 6f });
            actionButtonStyle.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = FindResource("MutedColorLight") });

            var actionButtonTextStyle = new Style(typeof(Label));
            actionButtonTextStyle.Setters.Add(new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.FillAndExpand });
            actionButtonTextStyle.Setters.Add(new Setter { Property = Label.HorizontalTextAlignmentProperty, Value = TextAlignment.Center });
            actionButtonTextStyle.Setters.Add(new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.Center });
            actionButtonTextStyle.Setters.Add(new Setter { Property = Label.VerticalTextAlignmentProperty, Value = TextAlignment.Center });
            actionButtonTextStyle.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = FindResource("FontSizeSmall") });
            actionButtonTextStyle.Setters.Add(new Setter { Property = Label.FontAttributesProperty, Value = FontAttributes.Bold });
            actionButtonTextStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = FindResource("PrimaryColor") });

            var resources = new ResourceDictionary();
            resources.Add("ActionButton", actionButtonStyle);
            resources.Add("ActionButtonText", actionButtonTextStyle);
            Resources = resources;

            BackgroundColor = (Color)FindResource("WhiteColor");

            // Root grid
            var grid = new Grid
            {
                ColumnDefinitions = (ColumnDefinitionCollection)new ColumnDefinitionCollectionTypeConverter().ConvertFromInvariantString("3.5*,*,*,2*"),
                ColumnSpacing = 3
            };

            // Passenger name
            var name = new Label();
            Grid.SetColumn(name, 0);
            Grid.SetColumnSpan(name, 1);
            name.Style = (Style)FindResource("TextSmallBold");
            name.SetBinding(Label.TextProperty, new Binding("NameLabel"));
            grid.Children.Add(name);

            // Tap area on the left side
            var leftTapBox = new BoxView { Color = Color.Transparent };
            Grid.SetColumn(leftTapBox, 0);
            var dropDownTrigger = new DataTrigger(typeof(BoxView))
            {
                Binding = new Binding("HasDropDownArrow", source: this),
                Value = true
            };
            dropDownTrigger.Setters.Add(new Setter { Property = Grid.ColumnProperty, Value = 0 });
            dropDownTrigger.Setters.Add(new Setter { Property = Grid.ColumnSpanProperty, Value = 2 });
            leftTapBox.Triggers.Add(dropDownTrigger);
            var leftTap = new TapGestureRecognizer();
            leftTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("TapLeftCommand", source: this));
            leftTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("TapLeftCommandParameter", source: this));
            leftTapBox.GestureRecognizers.Add(leftTap);
            grid.Children.Add(leftTapBox);

            // Selected seat
            var seatFrame = new Frame
            {
                Padding = new Thickness(4, 12),
                BackgroundColor = (Color)FindResource("FreeSeatColor"),
                BorderColor = Color.Black,
                CornerRadius = 6f,
                VerticalOptions = LayoutOptions.Center
            };
            Grid.SetColumn(seatFrame, 1);
            seatFrame.SetBinding(VisualElement.IsVisibleProperty, new Binding(STATE_SEAT_SELECTED));
            var seatText = new Label { HorizontalOptions = LayoutOptions.Center };
            seatText.Style = (Style)FindResource("TextSmall");
            seatText.SetBinding(Label.TextProperty, new Binding("Seat") { TargetNullValue = "" });
            seatFrame.Content = seatText;
            grid.Children.Add(seatFrame);

            // Select seat button
            var selectSeat = new Frame();
            Grid.SetColumn(selectSeat, 1);
            Grid.SetColumnSpan(selectSeat, 2);
            selectSeat.SetBinding(VisualElement.IsVisibleProperty, new Binding(STATE_SEAT_SELECTED, converter: (IValueConverter)FindResource("boolInverter")));
            selectSeat.Style = (Style)FindResource("ActionButton");
            var selectTap = new TapGestureRecognizer();
            selectTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("SelectCommand", source: ViewModelAncestor()));
            selectTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
            selectSeat.GestureRecognizers.Add(selectTap);
            selectSeat.Triggers.Add(HighlightTrigger("HighlightSeatButton", "True"));
            var selectContent = new StackLayout { VerticalOptions = LayoutOptions.Center };
            var selectText = new Label
            {
                Style = (Style)FindResource("ActionButtonText"),
                Text = "Select Seat",
                VerticalOptions = LayoutOptions.Center
            };
            selectContent.Children.Add(selectText);
            selectSeat.Content = selectContent;
            grid.Children.Add(selectSeat);

            // Boarding pass button
            var boardingPass = new Frame();
            Grid.SetColumn(boardingPass, 2);
            Grid.SetColumnSpan(boardingPass, 2);
            boardingPass.BackgroundColor = (Color)FindResource("PrimaryColor");
            boardingPass.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsCheckedIn"));
            boardingPass.Style = (Style)FindResource("ActionButton");
            var boardingPassTap = new TapGestureRecognizer();
            boardingPassTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("ViewBoardingPassCommand", source: ViewModelAncestor()));
            boardingPassTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
            boardingPass.GestureRecognizers.Add(boardingPassTap);
            var boardingPassContent = new StackLayout
            {
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                Orientation = StackOrientation.Horizontal
            };
            var ticketIcon = new ImageIcon
            {
                ImageSource = (string)FindResource("svgIconTicketsWhite"),
                Style = (Style)FindResource("TinyImageIcon")
            };
            boardingPassContent.Children.Add(ticketIcon);
            var boardingPassText = new Label { FontAttributes = FontAttributes.None };
            boardingPassText.Style = (Style)FindResource("ActionButtonText");
            boardingPassText.Text = "Boarding Pass";
            boardingPassText.TextColor = (Color)FindResource("WhiteColor");
            boardingPassContent.Children.Add(boardingPassText);
            boardingPass.Content = boardingPassContent;
            grid.Children.Add(boardingPass);

            // Check-in button
            var checkIn = new Frame();
            Grid.SetColumn(checkIn, 3);
            checkIn.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsCheckedIn", converter: (IValueConverter)FindResource("boolInverter")));
            checkIn.Style = (Style)FindResource("ActionButton");
            checkIn.GestureRecognizers.Add(VerifyTap());
            checkIn.Triggers.Add(HighlightTrigger("HighlightVerificationButton", "true"));
            checkIn.Content = new Label { Style = (Style)FindResource("ActionButtonText"), Text = "Check In" };
            grid.Children.Add(checkIn);

            // Wide check-in button
            var bigCheckIn = new Frame { IsVisible = false };
            Grid.SetColumn(bigCheckIn, 2);
            Grid.SetColumnSpan(bigCheckIn, 2);
            bigCheckIn.Style = (Style)FindResource("ActionButton");
            bigCheckIn.GestureRecognizers.Add(VerifyTap());
            bigCheckIn.Triggers.Add(HighlightTrigger("HighlightVerificationButton", "true"));
            bigCheckIn.Content = new Label { Style = (Style)FindResource("ActionButtonText"), Text = "Check In" };
            grid.Children.Add(bigCheckIn);

            // Unavailable label
            var unavailable = new Label
            {
                Text = "Unavailable",
                IsVisible = false,
                TextColor = Color.White,
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Center
            };
            Grid.SetColumn(unavailable, 1);
            Grid.SetColumnSpan(unavailable, 3);
            grid.Children.Add(unavailable);

            // Names used by the visual state setters
            var nameScope = NameScope.GetNameScope(this) ?? new NameScope();
            NameScope.SetNameScope(this, nameScope);
            RegisterElement(nameScope, "passengerCheckInDataTemplate", this);
            RegisterElement(nameScope, "parentLayout", grid);
            RegisterElement(nameScope, "nameLabel", name);
            RegisterElement(nameScope, "LeftTapBox", leftTapBox);
            RegisterElement(nameScope, "SeatLabel", seatText);
            RegisterElement(nameScope, "seatButton", selectSeat);
            RegisterElement(nameScope, "boardingPassButton", boardingPass);
            RegisterElement(nameScope, "checkInButton", checkIn);
            RegisterElement(nameScope, "bigCheckInButton", bigCheckIn);
            RegisterElement(nameScope, "labelUnavailable", unavailable);

            passengerCheckInDataTemplate = this;
            parentLayout = grid;
            nameLabel = name;
            LeftTapBox = leftTapBox;
            SeatLabel = seatText;
            seatButton = selectSeat;
            boardingPassButton = boardingPass;
            checkInButton = checkIn;
            bigCheckInButton = bigCheckIn;
            labelUnavailable = unavailable;

            // Visual states
            var seatNotSelected = new VisualState { Name = STATE_SEAT_NOT_SELECTED };
            seatNotSelected.Setters.Add(new Setter { TargetName = "bigCheckInButton", Property = VisualElement.IsVisibleProperty, Value = false });
            seatNotSelected.Setters.Add(new Setter { TargetName = "seatButton", Property = VisualElement.IsVisibleProperty, Value = true });
            seatNotSelected.Setters.Add(new Setter { TargetName = "boardingPassButton", Property = VisualElement.IsVisibleProperty, Value = false });

            var seatSelected = new VisualState { Name = STATE_SEAT_SELECTED };
            seatSelected.Setters.Add(new Setter { TargetName = "seatButton", Property = VisualElement.IsVisibleProperty, Value = false });
            seatSelected.Setters.Add(new Setter { TargetName = "bigCheckInButton", Property = VisualElement.IsVisibleProperty, Value = true });

            var checkedIn = new VisualState { Name = STATE_CHECKED_IN };
            checkedIn.Setters.Add(new Setter { TargetName = "checkInButton", Property = Grid.ColumnProperty, Value = 3 });
            checkedIn.Setters.Add(new Setter { TargetName = "checkInButton", Property = Grid.ColumnSpanProperty, Value = 1 });
            checkedIn.Setters.Add(new Setter { TargetName = "checkInButton", Property = VisualElement.IsVisibleProperty, Value = false });
            checkedIn.Setters.Add(new Setter { TargetName = "boardingPassButton", Property = VisualElement.IsVisibleProperty, Value = true });
            checkedIn.Setters.Add(new Setter { TargetName = "seatButton", Property = VisualElement.IsVisibleProperty, Value = false });

            var disabled = new VisualState { Name = STATE_DISABLED };
            disabled.Setters.Add(new Setter { TargetName = "parentLayout", Property = VisualElement.BackgroundColorProperty, Value = Color.DarkGray });
            disabled.Setters.Add(new Setter { TargetName = "nameLabel", Property = View.MarginProperty, Value = new Thickness(4, 0, 0, 0) });
            disabled.Setters.Add(new Setter { TargetName = "seatButton", Property = VisualElement.IsVisibleProperty, Value = false });
            disabled.Setters.Add(new Setter { TargetName = "checkInButton", Property = VisualElement.IsVisibleProperty, Value = false });
            disabled.Setters.Add(new Setter { TargetName = "nameLabel", Property = Label.TextColorProperty, Value = Color.White });
            disabled.Setters.Add(new Setter { TargetName = "boardingPassButton", Property = VisualElement.IsVisibleProperty, Value = false });
            disabled.Setters.Add(new Setter { TargetName = "labelUnavailable", Property = VisualElement.IsVisibleProperty, Value = true });

            var gridStates = new VisualStateGroup { Name = "GridStates" };
            gridStates.States.Add(seatNotSelected);
            gridStates.States.Add(seatSelected);
            gridStates.States.Add(checkedIn);
            gridStates.States.Add(disabled);
            VisualStateManager.GetVisualStateGroups(grid).Add(gridStates);

            Content = grid;
        }

        private object FindResource(string key)
        {
            // Local resources are checked first so the row's own ActionButton styles win; any
            // other key falls through to the application dictionary, which throws if the key is
            // missing there too.
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return value;
            return Application.Current.Resources.TryGetValue(key, out value) ? value : Application.Current.Resources[key];
        }

        private static RelativeBindingSource ViewModelAncestor()
        {
            // Walks up the binding-context chain to the page's view model, so commands bind there
            // while the parameter stays the passenger row.
            return new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(CheckInPageViewModel));
        }

        /// <summary>
        /// Returns a new recognizer on each call, so checkIn and bigCheckIn each get their own
        /// instance.
        /// </summary>
        private static TapGestureRecognizer VerifyTap()
        {
            var tap = new TapGestureRecognizer();
            tap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("VerifyCommand", source: ViewModelAncestor()));
            // The "." path passes the whole passenger item as the command parameter.
            tap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
            return tap;
        }

        /// <summary>
        /// Sets the frame's background to AccentColor while the bound property on the row's binding
        /// context matches value.
        /// </summary>
        private DataTrigger HighlightTrigger(string path, string value)
        {
            // Typed to Frame, so the trigger can only be attached to Frame elements such as the
            // seat and check-in buttons.
            var trigger = new DataTrigger(typeof(Frame))
            {
                Binding = new Binding(path),
                Value = value
            };
            // AccentColor is fetched once when the trigger is built, so later changes to that
            // resource do not reach existing rows.
            trigger.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = FindResource("AccentColor") });
            return trigger;
        }

        private static void RegisterElement(INameScope nameScope, string name, Element element)
        {
            // RegisterName rejects a name already present in the scope, so each name may be
            // registered only once per row.
            nameScope.RegisterName(name, element);
            // Keeps an existing StyleId; only unnamed elements take the registered name.
            if (element.StyleId == null)
                element.StyleId = name;
        }
    }
}
