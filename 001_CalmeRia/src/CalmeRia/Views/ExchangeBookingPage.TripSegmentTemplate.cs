/*
 * Builds the item template for a list of trip segments: each created cell stacks labels bound to
 * the item's destination, origin, arrival date and segment values. A tap recognizer on the stack
 * carries the bound item as its command parameter.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using CalmeRia.Model;
using CalmeRia.Services;
using FFImageLoading;
using FFImageLoading.Transformations;
using Xamarin.Essentials;
using ZXing;

namespace CalmeRia.Views
{
    public partial class ExchangeBookingPage : ContentPage
    {
        private static DataTemplate CreateTripSegmentTemplate()
        {
            // The factory runs once for each cell created, so every cell gets its own labels,
            // since a view can have only one parent.
            return new DataTemplate(() =>
            {
                var destinationNameLabel = new Label();
                // The dotted path resolves Destination, then Name, on the cell's binding context.
                destinationNameLabel.SetBinding(Label.TextProperty, "Destination.Name");

                var oneWayLabel = new Label();
                // Only visibility is bound, and follows IsOneWay; no text is set here.
                oneWayLabel.SetBinding(VisualElement.IsVisibleProperty, "IsOneWay");

                var originCodeLabel = new Label();
                originCodeLabel.SetBinding(Label.TextProperty, "Origin.OriginCode");

                var originNameLabel = new Label();
                originNameLabel.SetBinding(Label.TextProperty, "Origin.Name");

                var arrivalDateLabel = new Label();
                arrivalDateLabel.SetBinding(Label.TextProperty, "ArrivalDate");

                var segmentLabel = new Label();
                segmentLabel.SetBinding(Label.TextProperty, "Segment");

                var tapGesture = new TapGestureRecognizer();
                // The "." path binds to the binding context itself, so the parameter is the whole
                // segment item.
                tapGesture.SetBinding(TapGestureRecognizer.CommandParameterProperty, ".");

                var layout = new StackLayout
                {
                    Children =
                    {
                        destinationNameLabel,
                        oneWayLabel,
                        originCodeLabel,
                        originNameLabel,
                        arrivalDateLabel,
                        segmentLabel
                    }
                };
                layout.GestureRecognizers.Add(tapGesture);

                // Wrapping in a ViewCell lets the template serve list-based controls that expect
                // cells.
                return new ViewCell { View = layout };
            });
        }
    }
}
