using CalmeRia.ViewModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalmeRia.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class SplitPNRPage : ContentPage {
        SplitPNRPageViewModel _vm;
		bool uiSetupIsComplete = false; // We need to know if the UI has loaded fully before animating or else we'll break the UI

		public SplitPNRPage(SplitPNRPageViewModel vm) {
			_vm = vm;
			BindingContext = _vm;
			InitializeComponent();
		}
		
		/// <summary>
		/// Rows rendered before this point are never animated.
		/// </summary>
		protected override void OnAppearing() {
			base.OnAppearing();
			uiSetupIsComplete = true;
		}

		// Reminder: Adding the elements to the lists renders it and occurs before this event is fired
		public async void PassengerTappedEvent(object sender, System.EventArgs args) {
			if (uiSetupIsComplete) {
				var passengerTemplate = (Grid)sender;
				var passengerTemplatePassengerNameLabel = passengerTemplate.FindByName<Label>("PassengerNameLabel");
				var passenger = (Model.SplitPNRPassengerModel)passengerTemplate.BindingContext;
				// The row collapses, then the name fades, for 250 ms each; the passenger moves
				// lists only after both animations finish.
				await passengerTemplate.ScaleYTo(0, 250);
				await passengerTemplatePassengerNameLabel.FadeTo(0, 250);
				_vm.SwapPassengerBetweenLists(passenger);
			}
		}
		/// <summary>
		/// Runs for each row added to a list; rows added before OnAppearing keep full scale and
		/// opacity, so only rows added later grow in. Scale and opacity are zeroed first so the row
		/// starts hidden.
		/// </summary>
		public async void PassengerAddedToListEvent(object sender, Xamarin.Forms.ElementEventArgs args) {
			if (uiSetupIsComplete) {
				var passengerTemplate = (Grid)args.Element;
				var passengerTemplatePassengerNameLabel = passengerTemplate.FindByName<Label>("PassengerNameLabel");
				passengerTemplate.ScaleY = 0;
				passengerTemplatePassengerNameLabel.Opacity = 0;
				await passengerTemplate.ScaleYTo(1, 250);
				await passengerTemplatePassengerNameLabel.FadeTo(1, 250);
			}
		}
	}
}
