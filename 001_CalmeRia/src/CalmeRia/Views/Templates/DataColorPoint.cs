using Xamarin.Forms;

namespace CalmeRia.Views.Templates
{
    /// <summary>
    /// The dot above a coupon status in the refund list.
    /// </summary>
    public class DataColorPoint : ContentView
    {
        public DataColorPoint()
        {
            var dot = new BoxView { HeightRequest = 8, WidthRequest = 8, CornerRadius = 4, HorizontalOptions = LayoutOptions.Center };
            dot.SetDynamicResource(BoxView.ColorProperty, "PrimaryColor");
            Content = dot;
        }
    }
}
