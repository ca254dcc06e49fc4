/*
 * Shows one flight segment's search results as a row of date options above a list of expandable
 * flight groups, from which the user picks a fare. Setting Options fills the date carousel and
 * copies one option's flight segments into FlightSegmentGroups, whose change handler rebinds
 * groupsLayout. Tapping a date tab swaps the groups to that option's segments, and tapping flight
 * info collapses every other expander and relays out the parent scroll view. Fare taps reach
 * SelectedCommand, which forwards the fare to the bound FareSelectedCommand, so that command must
 * be set before any fare is tapped.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using CalmeRia.ViewModel;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Expander = Xamarin.CommunityToolkit.UI.Views.Expander;

namespace CalmeRia.Views.Templates
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FlightSearchResultsSegmentTemplate : ContentView
    {
        /// <summary>
        /// The scroll view holding this template; FlightInfo_Tapped calls ForceLayout on it, so it
        /// must be bound before flight info is tapped.
        /// </summary>
        public static BindableProperty ParentScrollViewProperty = BindableProperty.Create("ParentScrollView", typeof(ScrollView), typeof(FlightSearchResultsSegmentTemplate), default(ScrollView), BindingMode.OneWay, propertyChanged: delegate (BindableObject bindable, object oldVal, object newVal)
        {
        });

        public static BindableProperty SegmentProperty = BindableProperty.Create("Segment", typeof(int), typeof(FlightSearchResultsSegmentTemplate));

        /// <summary>
        /// The XAML group list follows whatever collection is set here, because the handler makes
        /// it groupsLayout's BindingContext.
        /// </summary>
        public static BindableProperty FlightSegmentGroupsProperty = BindableProperty.Create("FlightSegmentGroups", typeof(Collection<Model.FlightSegmentGroup>), typeof(FlightSummarySegmentTemplate), propertyChanged: delegate (BindableObject bindable, object oldVal, object newVal)
        {
            FlightSearchResultsSegmentTemplate element = bindable as FlightSearchResultsSegmentTemplate;
            // The reference check skips rebinding when the same instance is assigned again.
            if (oldVal != newVal)
            {
                element.groupsLayout.BindingContext = newVal;
            }
        });

        public static BindableProperty FareSelectedCommandProperty = BindableProperty.Create("FareSelectedCommand", typeof(ICommand), typeof(FlightSearchResultsSegmentTemplate));

        public static BindableProperty DateSelectedCommandProperty = BindableProperty.Create("DateSelectedCommand", typeof(ICommand), typeof(FlightSearchResultsSegmentTemplate));

        public static BindableProperty OptionsProperty = BindableProperty.Create("Options", typeof(Collection<Model.OptionsModel>), typeof(FlightSearchResultsSegmentTemplate), propertyChanged: delegate (BindableObject bindable, object oldVal, object newVal)
        {
            FlightSearchResultsSegmentTemplate element = bindable as FlightSearchResultsSegmentTemplate;



            // Options changes drive both the date carousel and the initial flight groups.
            var options = (Collection<Model.OptionsModel>)newVal;
            if (oldVal != newVal)
            {

                // A null or empty collection leaves the carousel and the groups as they were.
                if (options != null && options.Any())
                {

                    BindableLayout.SetItemsSource(element.carousel, options);
                    var selectedItem = options.FirstOrDefault(o => o.Selected);
                    // Without a selected option the middle one is shown. For example, 5 options
                    // give index 5 / 2 = 2, and 4 options also give 2.
                    var selectedItemIndex = selectedItem != null ? options.IndexOf(selectedItem) : options.Count / 2;

                    // Assigning a new ObservableCollection copy runs the FlightSegmentGroups
                    // handler, which rebinds groupsLayout.
                    element.FlightSegmentGroups = new ObservableCollection<Model.FlightSegmentGroup>(options[selectedItemIndex].FlightSegments);
                }
            }
        });

        private double _gridWidth;

        private bool _showFares = false;

        private bool Busy { get; set; }

        public int Segment
        {
            get => (int)GetValue(SegmentProperty);
            set => SetValue(SegmentProperty, value);
        }

        public ScrollView ParentScrollView
        {
            get => (ScrollView)GetValue(FlightSearchResultsSegmentTemplate.ParentScrollViewProperty);
            set => SetValue(FlightSearchResultsSegmentTemplate.ParentScrollViewProperty, value);
        }


        public Collection<Model.FlightSegmentGroup> FlightSegmentGroups
        {                
            get => (ObservableCollection<Model.FlightSegmentGroup>)GetValue(FlightSearchResultsSegmentTemplate.FlightSegmentGroupsProperty);
            set => SetValue(FlightSearchResultsSegmentTemplate.FlightSegmentGroupsProperty, value);
        }

        public ICommand FareSelectedCommand
        {
            get => (ICommand)GetValue(FlightSearchResultsSegmentTemplate.FareSelectedCommandProperty);
            set => SetValue(FlightSearchResultsSegmentTemplate.FareSelectedCommandProperty, value);
        }

        public ICommand DateSelectedCommand
        {
            get => (ICommand)GetValue(FlightSearchResultsSegmentTemplate.DateSelectedCommandProperty);
            set => SetValue(FlightSearchResultsSegmentTemplate.DateSelectedCommandProperty, value);
        }

        public Collection<Model.OptionsModel> Options
        {
            get => (ObservableCollection<Model.OptionsModel>)GetValue(FlightSearchResultsSegmentTemplate.OptionsProperty);
            set => SetValue(FlightSearchResultsSegmentTemplate.OptionsProperty, value);
        }


        /// <summary>
        /// Change notification fires only on a real change, so bindings update once per new width.
        /// </summary>
        public double GridWidth
        {
            get
            {
                return _gridWidth;
            }
            set
            {
                if (_gridWidth != value)
                {
                    _gridWidth = value;
                    OnPropertyChanged("GridWidth");
                }
            }
        }

        public bool ShowFares
        {
            get
            {
                return _showFares;
            }
            set
            {
                if (_showFares != value)
                {
                    _showFares = value;
                    OnPropertyChanged("ShowFares");
                }
            }
        }

        public ICommand SelectedCommand { get; private set; }

        public static BindableProperty FareFamiliesDescriptionsProperty = BindableProperty.Create(nameof(FareFamiliesDescriptions), typeof(Dictionary<string, string>), typeof(FlightSearchResultsSegmentTemplate));
        public Dictionary<string, string> FareFamiliesDescriptions
        {
            get => (Dictionary<string, string>)GetValue(FareFamiliesDescriptionsProperty);
            set => SetValue(FareFamiliesDescriptionsProperty, value);
        }

        /// <summary>
        /// GridWidth and ShowFares are set only after the constructor has returned, so ShowFares
        /// stays false until the queued action runs.
        /// </summary>
        public FlightSearchResultsSegmentTemplate()
        {
            InitializeComponent();

            Device.BeginInvokeOnMainThread(() =>
            {
                // The pixel width divided by density gives device-independent units, and a third
                // of that is the column width. For example, 1080 px at density 3 gives 360 units,
                // so 120 per column.
                GridWidth = DeviceDisplay.MainDisplayInfo.Width / DeviceDisplay.MainDisplayInfo.Density / 3;
                ShowFares = true;
            });

            // Fare taps in the XAML bind to this command, which hands the fare model straight on
            // to FareSelectedCommand.
            SelectedCommand = new Command<Model.FareDetailsResultModel>(fare =>
            {
                FareSelectedCommand.Execute(fare);
            });
        }

        /// <summary>
        /// The sender must be a date tab whose BindingContext is an OptionsModel.
        /// </summary>
        void TapGestureRecognizer_Tapped(System.Object sender, System.EventArgs e)
        {
            var fareTab = sender as FlightSearchResultSegmentDateTabTemplate;
            var model = fareTab.BindingContext as Model.OptionsModel;
            // An option without flight segments leaves the currently shown groups in place.
            if (model.FlightSegments != null)
                FlightSegmentGroups = new ObservableCollection<Model.FlightSegmentGroup>(model.FlightSegments);
        }

        /// <summary>
        /// Keeps at most one flight group open at a time, like an accordion.
        /// </summary>
        void FlightInfo_Tapped(System.Object sender, System.EventArgs e)
        {
            var groups = this.groupsLayout;
            // The FlightInfo's grandparent is taken as the expander that holds it, and that
            // expander is left as it is.
            var expanderTag = (sender as FlightInfo).Parent.Parent;
            // Every child of groupsLayout is cast to Expander, so the layout must hold only
            // expanders.
            foreach (Expander expander in groups.Children)
            {
                if (expander != expanderTag)
                    expander.IsExpanded = false;
            }
            // The scroll view is laid out again so that its content height follows the collapsed
            // expanders.
            ParentScrollView.ForceLayout();

        }

        private void groupsLayout_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only a new ItemsSource on the layout updates the state.
            if (e.PropertyName.Equals(BindableLayout.ItemsSourceProperty.PropertyName))
            {
                var stackLayout = sender as StackLayout;                
                var rowBinding = BindingContext as ObservableSegments;
                // Only the first child is styled, and only when it is a Frame.
                var frame = stackLayout.Children?.FirstOrDefault() as Frame;
                if (frame != null)
                {
                    // The frame goes to "Normal" when this view's BindingContext is not an
                    // ObservableSegments or its Segment is null, and to "Loaded" otherwise.
                    if (rowBinding?.Segment == null)
                        VisualStateManager.GoToState(frame, "Normal");
                    else
                        VisualStateManager.GoToState(frame, "Loaded");
                }
            }
        }
    }
}
