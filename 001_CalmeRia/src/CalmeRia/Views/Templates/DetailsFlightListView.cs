using Xamarin.Forms;

namespace CalmeRia.Views.Templates
{
    /// <summary>
    /// One flight (the bound item) of a transaction's flight list.
    /// </summary>
    public class DetailsFlightListView : ContentView
    {
        public DetailsFlightListView()
        {
            var label = new Label();
            label.SetDynamicResource(StyleProperty, "DetailsLabel");
            label.SetBinding(Label.TextProperty, ".");
            Content = label;
        }
    }
}
