/*
 * Registers the view's bindable properties in a static constructor, so each one exists before any
 * instance binds to it; changes to sold-out and lowest-fare are routed to change handlers.
 */
using CalmeRia.Util;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalmeRia.Views.Templates
{
    public partial class FlightInfo : ContentView

    {
        static FlightInfo()
        {
            DISABLED = "Disabled";

            PriceBackgroundColorProperty = BindableProperty.Create("PriceBackgroundColor", typeof(Color), typeof(FlightInfo), Color.LightGray, BindingMode.TwoWay);

            // Defaults to false, so SoldOutPropertyChanged runs only once a binding sets it true,
            // not for the default.
            SoldOutProperty = BindableProperty.Create("SoldOut", typeof(bool), typeof(FlightInfo), false, BindingMode.TwoWay, null, SoldOutPropertyChanged);

            // Starts true, so ShowLowestFareChanged first fires when a value of false arrives.
            ShowLowestFareProperty = BindableProperty.Create("ShowLowestFare", typeof(bool), typeof(FlightInfo), true, BindingMode.TwoWay, null, ShowLowestFareChanged);

            // Typed as object with a null default, so any parent instance can be bound.
            ParentLayoutProperty = BindableProperty.Create("ParentLayout", typeof(object), typeof(FlightInfo), null, BindingMode.TwoWay);

            PricingInfoTextColorProperty = BindableProperty.Create("PricingInfoTextColor", typeof(Color), typeof(FlightInfo), Color.White, BindingMode.TwoWay);
        }
    }
}
