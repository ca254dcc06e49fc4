// Stands in for Xamarin.Forms.PancakeView.PancakeView (1.x): a ContentView with a border colour and thickness and
// rounded corners, which only a renderer would draw.
namespace Xamarin.Forms.PancakeView
{
    public class PancakeView : ContentView
    {
        public Color BorderColor { get; set; }

        public float BorderThickness { get; set; }

        public CornerRadius CornerRadius { get; set; }
    }
}
