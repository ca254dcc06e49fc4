/*
 * Builds a page that lists ancillary items and, for the seat map type, also hosts a seat map view,
 * all driven by the SeatMapViewModel passed to the constructor. The page's BindingContext and
 * AncillaryItems are bound through the view model's CurrentSegmentData, so switching segments
 * changes what the page shows. Several header controls stay bound to the outer view model. A
 * passenger dropdown and a segment dropdown are created on first open, placed in a RelativeLayout
 * and toggled on later opens. Selection events raised by the view models close the open dropdowns
 * and, for segments, rewrite the header labels.
 */
using CalmeRia.Model;
using CalmeRia.ViewModel;
using CalmeRia.Views.Templates;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalmeRia.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AncillaryItemsPage : ContentPage
    {
        private AncillaryItemsPageType _pageType;
        private string                 _itemCode;

        /// <summary>
        /// Defaults to false, and its change callback does nothing. The constructor sets it to true
        /// only for the AncillarySelection page type.
        /// </summary>
        public static BindableProperty AncillaryVisibleProperty = BindableProperty.CreateAttached(nameof(AncillaryVisible),
                                                                                                  typeof(bool),
                                                                                                  typeof(AncillaryItemsPage),
                                                                                                  false,
                                                                                                  propertyChanged: (_, __, ___) => { });

        public bool AncillaryVisible
        {
            get => (bool) GetValue(AncillaryVisibleProperty);
            set => SetValue(AncillaryVisibleProperty, value);
        }

        /// <summary>
        /// Starts as null and is filled by the binding made in the constructor. Its change callback
        /// does nothing.
        /// </summary>
        public static BindableProperty AncillaryItemsProperty = BindableProperty.CreateAttached(nameof(AncillaryItems),
                                                                                                typeof(IEnumerable<AncillaryItemModel>),
                                                                                                typeof(AncillaryItemsPage),
                                                                                                null,
                                                                                                propertyChanged: (_, __, ___) => { });

        public IEnumerable<AncillaryItemModel> AncillaryItems
        {
            get => (IEnumerable<AncillaryItemModel>) GetValue(AncillaryItemsProperty);
            set => SetValue(AncillaryItemsProperty, value);
        }

        public string GroupDescription { get; set; }

        /// <summary>
        /// Each list is created on the first OpenDropDown call for its template and then reused.
        /// Until then it is null, which is why every handler checks it before use.
        /// </summary>
        DropdownList _passengerDropDownList { get; set;}
        DropdownList _segmentDropDownList   { get; set;}

        SeatMapViewModel _seatMapViewModel { get; set; }

        public ICommand OpenPassengerDropDownCommand { get; set; }
        public ICommand OpenSegmentSelectionDropDown { get; set; }

        public string SelectionTypeLabel { get; set; }

        /// <summary>
        /// The named elements ancillaryLayout, ParentContainer and the header controls are only
        /// touched after InitializeComponent. The item argument is the group code matched against
        /// AncillarySets. If no set matches, or AncillarySets is null, GroupDescription stays null.
        /// </summary>
        public AncillaryItemsPage(SeatMapViewModel vm, AncillaryItemsPageType type, string item)
        {
            _pageType = type;
            _itemCode = item;
            GroupDescription = vm.CurrentSegmentData.AncillarySets?.Where(set => set.GroupCode.Equals(item))?.FirstOrDefault()?.GroupDescription;
            OpenPassengerDropDownCommand = new Command(() => OpenDropDown(DropdownTemplate.AncillaryTemplate));
            OpenSegmentSelectionDropDown = new Command(() => OpenDropDown(DropdownTemplate.SegmentTemplate));
            // The path goes through vm.CurrentSegmentData, so a later segment switch moves this
            // binding to the new segment.
            SetBinding(AncillaryItemsProperty,
                       new Binding("CurrentSegmentData." + nameof(AncillaryItems), source: vm));
            InitializeComponent();
            // Every item built from this template gets this page as its root.
            BindableLayout.SetItemTemplate(ancillaryLayout, new DataTemplate(new AncillaryItemTemplate { root = this }.LoadDataTemplate));

            AncillaryVisible    = type == AncillaryItemsPageType.AncillarySelection;
            SelectionTypeLabel  = type.Equals(AncillaryItemsPageType.SeatMap) ? "Seats" : "Additional Items";

            // The seat map goes into column 0, row 2 of ParentContainer. LoadingIndicator is
            // raised after it so the indicator stays drawn above the newly added map.
            if (type.Equals(AncillaryItemsPageType.SeatMap))
            {
                var seatMap = new Views.Templates.SeatMapView { VerticalOptions = LayoutOptions.FillAndExpand };
                seatMap.SetBinding(BindingContextProperty, new Binding("CurrentSegmentData", BindingMode.TwoWay, source: vm));
                seatMap.SetBinding(Views.Templates.SeatMapView.LoadingProperty, new Binding("Saving", BindingMode.TwoWay, source: vm));
                ParentContainer.Children.Add(seatMap, 0, 2);
                ParentContainer.RaiseChild(LoadingIndicator);
                // Loading is bound two-way to the view model's Saving, so setting it false here
                // also sets Saving to false.
                seatMap.Loading = false;
            }

            // These controls bind to the outer view model. flightInfoLabel keeps the segment data
            // that is current at construction, and SegmentSelectedEvent later writes new flight
            // text into flightInfoLabelText directly.
            nextPassengerFrame.BindingContext =
            nextSegmentButton.BindingContext =
            continueButton.BindingContext =
            exitIcon.BindingContext =
            LoadingIndicator.BindingContext = vm;
            flightInfoLabel.BindingContext = vm.CurrentSegmentData;
            // Binding the page's own context to CurrentSegmentData makes OnBindingContextChanged
            // run each time the view model switches segment.
            this.SetBinding(BindingContextProperty, new Binding("CurrentSegmentData", BindingMode.TwoWay, source: vm));
            
            _seatMapViewModel = vm;
            // The page subscribes here to the view model and the first segment. Passenger events
            // of later segments are hooked in OnBindingContextChanged.
            _seatMapViewModel.SegmentChanged += SegmentSelectedEvent;
            vm.CurrentSegmentData.PassengerSelected += PassengerSelectedEvent;
            vm.CurrentSegmentData.PassengerDropdownSelected += PassengerSelectedEvent;
            flightSegmentIndicatorText.Text = vm.SegmentIndicator;
        }

        /// <summary>
        /// Hooks the passenger events of each newly bound segment. It subscribes only when both
        /// events have no handler, so a segment that already carries handlers, such as one switched
        /// back to, is not hooked a second time.
        /// </summary>
        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            if (BindingContext is SeatMapSegmentViewModel vm)
            {
                if (vm.PassengerSelected == null && vm.PassengerDropdownSelected == null)
                {
                    vm.PassengerSelected += PassengerSelectedEvent;
                    vm.PassengerDropdownSelected += PassengerSelectedEvent;
                }
            }
        }

        /// <summary>
        /// Closes the passenger list after a pick. The segment list is hidden only when the
        /// passenger list has been created, so if only the segment list exists it is left as it is.
        /// </summary>
        private void PassengerSelectedEvent(object sender, EventArgs e)
        {
            if (_passengerDropDownList != null)
            {
                _passengerDropDownList.IsVisible = false;
                if (_segmentDropDownList != null) _segmentDropDownList.IsVisible = false;
            }
        }

        /// <summary>
        /// Acts only on FlightSegmentSelectedEventArgs and ignores any other argument type. It
        /// closes both dropdowns and copies the new segment's labels into the header.
        /// </summary>
        private void SegmentSelectedEvent(object sender, EventArgs e)
        {
            if (e is FlightSegmentSelectedEventArgs args)
            {
                if (_segmentDropDownList != null) _segmentDropDownList.IsVisible = false;
                flightInfoLabelText.Text            = args.FlightInfoLabel;
                flightSegmentIndicatorText.Text     = args.SegmentNumberLabel;
                if (_passengerDropDownList != null)
                {
                    _passengerDropDownList.IsVisible            = false;
                }
            }
        }

        /// <summary>
        /// Toggles one of the two dropdowns. Both branches require the page's BindingContext to be
        /// a SeatMapSegmentViewModel. The passenger list opens only when the current segment has
        /// more than one SeatData entry. With one entry, none, or null SeatData the comparison is
        /// false and nothing happens.
        /// </summary>
        private void OpenDropDown(DropdownTemplate type)
        {
            double yConstraint = 0;
            if (type.Equals(DropdownTemplate.AncillaryTemplate)
                && base.BindingContext is SeatMapSegmentViewModel vm
                && vm.SeatData?.Count() > 1)
            {
                yConstraint = ParentLayout.Y + CurrentPassengerControl.Height;
                // Built once. The DataTrigger swaps passengerDropDownIcon to the collapse icon
                // while the list is visible. The background falls back to white when the
                // PrimaryColorLight resource is missing.
                if (_passengerDropDownList == null)
                {
                    _passengerDropDownList = new DropdownList(DropdownTemplate.AncillaryTemplate)
                    {
                        TapCommand      = vm.SelectPassengerCommand,
                        IsVisible       = false
                    };
                    _passengerDropDownList.BackgroundColor = App.Instance.Resources.TryGetValue("PrimaryColorLight", out var color) ? (Color)color : Color.White;
                    var trigger = new DataTrigger(typeof(CustomControl.ImageIcon))
                    {
                        Binding = new Binding(nameof(_passengerDropDownList.IsVisible),
                            source: _passengerDropDownList),
                        Value   = true
                    };
                    trigger.Setters.Add(new Setter
                    {
                        Property    = CustomControl.ImageIcon.ImageSourceProperty,
                        Value       = App.Instance.Resources.TryGetValue("svgIconCollapseWhite", out var path) ? (string)path : string.Empty
                    });
                    passengerDropDownIcon.Triggers.Add(trigger);
                }

                // The command and items are reassigned on every open because the page's
                // BindingContext may now be a different segment than when the list was built.
                _passengerDropDownList.TapCommand = vm.SelectPassengerCommand;
                _passengerDropDownList.SetBinding(DropdownList.ListItemsProperty,
                                                  new Binding(nameof(vm.SeatData), source: base.BindingContext));

                // Added to the container only once. The constant Y given here is replaced by the
                // constraint set just below.
                if (!relativeContainer.Children.Contains(_passengerDropDownList))
                relativeContainer.Children.Add(_passengerDropDownList, null,
                                               Constraint.Constant(yConstraint),
                                               Constraint.RelativeToParent(p => p.Width),
                                               null);

                // Moved up by its own measured height so it ends at GridInfo's top. For example,
                // GridInfo.Y 500 and height 200 give Y 300. The height is measured at layout time,
                // so this also holds before the list is first laid out.
                RelativeLayout.SetYConstraint(_passengerDropDownList,
                    Constraint.RelativeToParent(p => GridInfo.Y - _passengerDropDownList.Measure(p.Width, double.PositiveInfinity).Request.Height));
                // Each call flips visibility, so the same command both opens and closes the list.
                _passengerDropDownList.IsVisible = !_passengerDropDownList.IsVisible;
            }
            else if (type.Equals(DropdownTemplate.SegmentTemplate)
                    && base.BindingContext is SeatMapSegmentViewModel)
            {
                // size is the bottom edge of FlightInfoControl. For example, Y 40 and height 60
                // give 100, and the list's top is placed there.
                var size = FlightInfoControl.Y + FlightInfoControl.Height;
                yConstraint = ParentLayout.Y + FlightInfoControl.Height;

                if (_segmentDropDownList == null)
                {
                    // Built once. The ListItems binding follows FlightSegmentsList. The TapCommand
                    // binding replaces the SelectSegmentCommand from the initializer with
                    // SelectSegmentAndUpdateAncillaryCommand.
                    _segmentDropDownList = new DropdownList(DropdownTemplate.SegmentTemplate)
                    {
                        TapCommand = _seatMapViewModel.SelectSegmentCommand,
                        IsVisible       = false
                    };
                    _segmentDropDownList.BackgroundColor = App.Instance.Resources.TryGetValue("PrimaryColorLight", out var color) ? (Color)color : Color.White;
                    _segmentDropDownList.SetBinding(DropdownList.ListItemsProperty,
                        new Binding("FlightSegmentsList", source: _seatMapViewModel));
                    _segmentDropDownList.SetBinding(DropdownList.TapCommandProperty,
                        new Binding("SelectSegmentAndUpdateAncillaryCommand", source: _seatMapViewModel));
                    

                    relativeContainer.Children.Add(_segmentDropDownList, null,
                        Constraint.Constant(yConstraint),
                        Constraint.RelativeToParent(p => p.Width),
                        null);

                    var trigger = new DataTrigger(typeof(CustomControl.ImageIcon))
                    {
                        Binding = new Binding(nameof(_segmentDropDownList.IsVisible),
                            source: _segmentDropDownList),
                        Value = true
                    };
                    trigger.Setters.Add(new Setter
                    {
                        Property = CustomControl.ImageIcon.ImageSourceProperty,
                        Value = App.Instance.Resources.TryGetValue("svgIconCollapseWhite", out var path) ? (string)path : string.Empty
                    });
                    segmentExpandIcon.Triggers.Add(trigger);
                }
                yConstraint = ParentLayout.Y + FlightInfoControl.Height;
                // The Y constraint is reset on every open, so the list follows FlightInfoControl's
                // position at that moment rather than its position when the list was added.
                RelativeLayout.SetYConstraint(_segmentDropDownList, Constraint.Constant(size));
                _segmentDropDownList.IsVisible = !_segmentDropDownList.IsVisible;
            }
        }
    }
}
