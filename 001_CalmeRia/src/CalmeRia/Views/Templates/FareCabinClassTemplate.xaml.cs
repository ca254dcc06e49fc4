/*
 * A reusable Xamarin.Forms view for a cabin class's fares, exposing bindable Group, FlightSegment,
 * FareSelectedCommand and Fares properties for XAML bindings, plus a plain Expanded flag and cabin
 * command. Assigning a different Fares list resets the XAML-defined Container so that it keeps
 * only its first child.
 */
using System.Windows.Input;

using CalmeRia.Model;

using System.Collections.Generic;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using CalmeRia.Converters;

namespace CalmeRia.Views.Templates
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FareCabinClassTemplate : ContentView
    {
        /// <summary>
        /// Starts collapsed; change notification lets XAML bindings react to toggling.
        /// </summary>
        private bool _expanded = false;
        public bool Expanded
        {
            get { return _expanded; }
            set
            {
                // Raises PropertyChanged only on a real change, so setting the same value twice
                // notifies bindings once.
                if (_expanded != value)
                {
                    _expanded = value;
                    OnPropertyChanged(nameof(Expanded));
                }
            }
        }

        /// <summary>
        /// Unlike the members below, this has no BindableProperty and raises no change
        /// notification.
        /// </summary>
        public ICommand CabinSelectedCommand { get; set; }
        public static BindableProperty GroupProperty =
            BindableProperty.Create(nameof(Group), typeof(FlightSegmentGroup), typeof(FareCabinClassTemplate));
        public FlightSegmentGroup Group
        {
            get => (FlightSegmentGroup)GetValue(GroupProperty);
            set { SetValue(GroupProperty, value); }
        }

        public static BindableProperty FlightSegmentProperty =
                    BindableProperty.Create(nameof(FlightSegment), typeof(int), typeof(FareCabinClassTemplate));
        public int FlightSegment
        {
            get => (int)GetValue(FlightSegmentProperty);
            set { SetValue(FlightSegmentProperty, value); }
        }

        public static BindableProperty FareSelectedCommandProperty =
            BindableProperty.Create(nameof(FareSelectedCommand), typeof(ICommand), typeof(FareCabinClassTemplate));
        public ICommand FareSelectedCommand
        {
            get => (Command)GetValue(FareSelectedCommandProperty);
            set { SetValue(FareSelectedCommandProperty, value); }
        }

        public static BindableProperty FaresProperty =
            BindableProperty.Create(nameof(Fares), typeof(IList<FareDetailsResultModel>),
                typeof(FareCabinClassTemplate), null, propertyChanged: (bindable, oldVal, newVal) =>
                {
                    // Lists are compared by reference, so a new list instance triggers the reset
                    // even with the same items, while adding items to the current list does not.
                    if (oldVal != newVal)
                    {
                        var root = (FareCabinClassTemplate)bindable;
                        var container = root.Container;
                        // This removes every child of Container, then adds back the cabin badge
                        // FlexLayout defined in XAML, which is its only child.
                        var badges = container.Children.Count > 0 ? container.Children[0] : null;
                        container.Children.Clear();
                        if (badges != null)
                            ((ICollection<View>)container.Children).Add(badges);
                    }
                });
         
        public IList<FareDetailsResultModel> Fares
        {
            get => (List<FareDetailsResultModel>)GetValue(FaresProperty);
            set
            {
                SetValue(FaresProperty, value);
            }
        }

        
        /// <summary>
        /// Builds the XAML tree, including Container, which the Fares callback reads through
        /// root.Container.
        /// </summary>
        public FareCabinClassTemplate()
        {
            InitializeComponent();
        }
    }
}
