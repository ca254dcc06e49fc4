using Xamarin.Forms;

namespace CalmeRia.Views.Templates
{
    /// <summary>
    /// The coupon status (the bound item) under its dot in the refund list.
    /// </summary>
    public class DataFlightDayCode : ContentView
    {
        public DataFlightDayCode()
        {
            var label = new Label { HorizontalTextAlignment = TextAlignment.Center };
            label.SetDynamicResource(StyleProperty, "TextTiny");
            label.SetBinding(Label.TextProperty, ".");
            Content = label;
        }
    }
}
