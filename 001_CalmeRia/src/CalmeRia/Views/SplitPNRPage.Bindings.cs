/*
 * Binds two passenger layouts and the busy flag by property name, so their values come from
 * whatever view model is the BindingContext.
 */
using Xamarin.Forms;
using CalmeRia.ViewModel;

namespace CalmeRia.Views
{
    public partial class SplitPNRPage : global::Xamarin.Forms.ContentPage
    {
        private void ApplyBindings()
        {
            PassengersList.SetBinding(BindableLayout.ItemsSourceProperty, nameof(SplitPNRPageViewModel.Passengers));
            PassengersToSplitList.SetBinding(BindableLayout.ItemsSourceProperty, nameof(SplitPNRPageViewModel.PassengersToSplit));
            // TwoWay also writes any change to the target's IsBusy back into IsLoading.
            SplitPNRPageView.SetBinding(IsBusyProperty, nameof(SplitPNRPageViewModel.IsLoading), BindingMode.TwoWay);
        }
    }
}
