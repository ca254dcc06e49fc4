/*
 * A Xamarin.Forms view that shows one fare in a list. It exposes bindable colours, selection
 * state, the fare itself and a selection command. When its binding context changes, it fades the
 * fare-name background according to the item's position in the parent StackLayout's items source,
 * so lower rows look lighter. A tap passes the bound fare to the bound command. ParentLayout must
 * already be set when the binding context arrives, or no fade is applied.
 */
using CalmeRia.CustomControl.Effects;
using CalmeRia.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Melmelor.Air.API;

namespace CalmeRia.Views.Templates
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FaresListItemTemplate : ContentView
    {
        /// <summary>
        /// Starting colour for the fare-name area. OnBindingContextChanged reads the current value
        /// and writes back a copy with reduced alpha, so the fade builds on whatever colour is set
        /// at that moment.
        /// </summary>
        public static BindableProperty FareNameBackgroundColorProperty = BindableProperty.Create(
            nameof(FareNameBackgroundColor),
            typeof(Color),
            typeof(FaresListItemTemplate),
            Color.DarkGray,
            BindingMode.TwoWay);

        public static BindableProperty FarePriceBackgroundColorProperty = BindableProperty.Create(
            nameof(FarePriceBackgroundColor),
            typeof(Color),
            typeof(FaresListItemTemplate),
            Color.GhostWhite,
            BindingMode.TwoWay);

        public static BindableProperty FamilyNameLabelTextColorProperty = BindableProperty.Create(
            nameof(FamilyNameLabelTextColor),
            typeof(Color),
            typeof(FaresListItemTemplate),
            Color.Black,
            BindingMode.TwoWay);

        public static BindableProperty PriceLabelTextColorProperty = BindableProperty.Create(
            nameof(PriceLabelTextColor),
            typeof(Color),
            typeof(FaresListItemTemplate),
            Color.Black,
            BindingMode.TwoWay);

        public static BindableProperty IndexProperty = BindableProperty.Create(
            nameof(Index),
            typeof(int),
            typeof(FaresListItemTemplate),
            -1,
            BindingMode.TwoWay);

        public static BindableProperty FareProperty = BindableProperty.Create(
            nameof(Fare),
            typeof(FareDetailsResultModel),
            typeof(FaresListItemTemplate),
            default(FareDetailsResultModel),
            BindingMode.TwoWay);

        public static BindableProperty ParentLayoutProperty = BindableProperty.Create(
            nameof(ParentLayout),
            typeof(object),
            typeof(FaresListItemTemplate),
            default(object),
            BindingMode.TwoWay);

        public static BindableProperty IsSelectedProperty = BindableProperty.Create(
            nameof(IsSelected),
            typeof(bool),
            typeof(FaresListItemTemplate),
            false,
            BindingMode.TwoWay);

        public static BindableProperty FareSelectedCommandProperty = BindableProperty.Create(
            nameof(FareSelectedCommand),
            typeof(Command),
            typeof(FaresListItemTemplate),
            default(Command),
            BindingMode.TwoWay);

        /// <summary>
        /// The callback only shows WaitlistLabel when the value is WAITLISTED. Any other value
        /// leaves the label's visibility unchanged.
        /// </summary>
        public static BindableProperty ReservationStatusCodeProperty = BindableProperty.Create(
            nameof(ReservationStatusCode),
            typeof(FlightReservationStatusCode),
            typeof(FaresListItemTemplate),
            null,
            BindingMode.TwoWay,
            propertyChanged: (bindable, oldVal, newVal) =>
            {
                // The type test filters out null or unexpected values before the cast, so those
                // skip the label update.
                if (newVal is FlightReservationStatusCode && ((FlightReservationStatusCode)newVal).Equals(FlightReservationStatusCode.WAITLISTED))
                {
                    // WaitlistLabel comes from the XAML tree built by InitializeComponent. That
                    // tree must exist before this callback can run safely.
                    var control = (FaresListItemTemplate)bindable;
                    control.WaitlistLabel.IsVisible = true;
                };
            });

        public static BindableProperty FareFamiliesDescriptionsProperty = BindableProperty.Create(
            nameof(FareFamiliesDescriptions),
            typeof(Dictionary<string, string>),
            typeof(FlightSearchResultsSegmentTemplate),
            default(Dictionary<string, string>),
            BindingMode.TwoWay);

        public FlightReservationStatusCode ReservationStatusCode
        {
            get => (FlightReservationStatusCode)GetValue(ReservationStatusCodeProperty);
            set => SetValue(ReservationStatusCodeProperty, value);
        }

        /// <summary>
        /// Should hold the StackLayout whose bindable items source contains this fare. Any other
        /// value turns off the position-based fade.
        /// </summary>
        public object ParentLayout
        {
            get => GetValue(ParentLayoutProperty);
            set
            {
                SetValue(ParentLayoutProperty, value);
            }
        }

        public Color FamilyNameLabelTextColor
        {
            get => (Color)GetValue(FamilyNameLabelTextColorProperty);
            set
            {
                SetValue(FamilyNameLabelTextColorProperty, value);
            }
        }

        public Color PriceLabelTextColor
        {
            get => (Color)GetValue(PriceLabelTextColorProperty);
            set
            {
                SetValue(PriceLabelTextColorProperty, value);
            }
        }

        public Color FareNameBackgroundColor
        {
            get => (Color)GetValue(FareNameBackgroundColorProperty);
            set
            {
                SetValue(FareNameBackgroundColorProperty, value);
            }
        }

        public Color FarePriceBackgroundColor
        {
            get => (Color)GetValue(FarePriceBackgroundColorProperty);
            set
            {
                SetValue(FarePriceBackgroundColorProperty, value);
            }
        }

        public int Index
        {
            get => (int)GetValue(IndexProperty);
            set
            {
                SetValue(IndexProperty, value);
            }
        }

        public bool IsSelected
        {
            get => (bool)GetValue(IsSelectedProperty);
            set
            {
                SetValue(IsSelectedProperty, value);
            }
        }

        public FareDetailsResultModel Fare
        {
            get => (FareDetailsResultModel)GetValue(FareProperty);
            set
            {
                SetValue(FareProperty, value);
            }
        }

        public Dictionary<string, string> FareFamiliesDescriptions
        {
            get => (Dictionary<string, string>)GetValue(FareFamiliesDescriptionsProperty);
            set => SetValue(FareFamiliesDescriptionsProperty, value);
        }

        public Command FareSelectedCommand
        {
            get => (Command)GetValue(FareSelectedCommandProperty);
            set => SetValue(FareSelectedCommandProperty, value);
        }

        private double alphaThreshold = 0.6;

        public FaresListItemTemplate()
        {
            // Builds the XAML-defined children, including WaitlistLabel, that the property
            // callbacks and event handlers use.
            InitializeComponent();
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            // The fade applies only when the parent is a StackLayout and the context is a
            // FareDetailsResultModel. Otherwise the colour stays as it is.
            if (ParentLayout is StackLayout stackLayout)
            {
                if (BindingContext is FareDetailsResultModel tappedItem)
                {
                    // The `as` cast needs the items source to be exactly a
                    // List<FareDetailsResultModel>. Any other collection type gives null and the
                    // method returns early.
                    var list = BindableLayout.GetItemsSource(stackLayout) as List<FareDetailsResultModel>;
                    if (list == null)
                        return;
                    var listCount = list.Count();
                    // IndexOf uses the model's equality. If the item is missing it returns -1,
                    // which makes the alpha below come out slightly above 1.
                    var index = list.IndexOf(tappedItem);

                    // Divides the position by the count plus two, using floating-point division
                    // through the `d` suffix. With 3 items, index 2 gives 2 / 5 = 0.4, so alpha is
                    // 0.6. Index 0 always gives alpha 1. Even the last item, (n-1)/(n+2), stays
                    // below 1, so no row fades to fully transparent.
                    double interpolation = index / (listCount + 2d);
                    double alpha = 1 - interpolation;

                    // MultiplyAlpha returns a new Color with the alpha scaled and the RGB
                    // unchanged. Assigning it through the property notifies the XAML bindings.
                    var newColour = this.FareNameBackgroundColor.MultiplyAlpha(alpha);
                    this.FareNameBackgroundColor = newColour;
                }
            }
        }

        /// <summary>
        /// Tap handler. It casts the binding context to a fare and passes it to
        /// FareSelectedCommand, which must be bound before any tap. A context of another type makes
        /// the cast throw.
        /// </summary>
        public void FareTapped(object sender, EventArgs args)
        {
            var fare = (FareDetailsResultModel)this.BindingContext;
            FareSelectedCommand.Execute(fare);
        }
    }
}
