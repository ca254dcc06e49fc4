/*
 * Builds the passenger row template: each row binds its check-in flags to the passenger item,
 * matches its height to the expander header, and sends a left tap to the page view model.
 */
using CalmeRia.ViewModel;
using CalmeRia.Views.Templates;
using Xamarin.Forms;

namespace CalmeRia.Views
{
    public partial class PassengerCheckInPage : ContentPage
    {
        private DataTemplate CreatePassengerTemplate()
        {
            return new DataTemplate(() =>
            {
                var passenger = new PassengerCheckInDataTemplate
                {
                    Padding = new Thickness(4, 2),
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    VerticalOptions = LayoutOptions.Center
                };

                // The source is the page's expander field, so every row's height follows that
                // header.
                passenger.SetBinding(VisualElement.HeightRequestProperty, new Binding("Header.Height", source: expander));
                passenger.SetBinding(PassengerCheckInDataTemplate.CheckedInProperty, new Binding("IsCheckedIn"));
                passenger.SetBinding(PassengerCheckInDataTemplate.DisabledProperty, new Binding("InvalidCouponStatus"));
                passenger.SetBinding(PassengerCheckInDataTemplate.SeatSelectedProperty, new Binding("SeatSelected"));
                // The row's BindingContext is the passenger, so the command is found on the
                // nearest ancestor whose context is a CheckInPageViewModel.
                passenger.SetBinding(DropDownSelectableTemplate.TapLeftCommandProperty,
                    new Binding("SelectCommand",
                        source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(CheckInPageViewModel))));
                // "." passes the row's own passenger item as the command parameter.
                passenger.SetBinding(DropDownSelectableTemplate.TapLeftCommandParameterProperty, new Binding("."));

                return passenger;
            });
        }
    }
}
