/*
 * A Xamarin.Forms page that binds to the injected view model and reloads check-in terms and
 * conditions each time it appears.
 */
using System;

using CalmeRia.ViewModel;

using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Xamarin.Forms.Xaml;

namespace CalmeRia.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CheckInTNCPage : ContentPage
	{
        CheckInTNCViewModel _vm;
        public CheckInTNCPage (CheckInTNCViewModel vm)
		{
            _vm = vm;
            // Setting the context before InitializeComponent lets the XAML bindings attach to the
            // view model.
            BindingContext = _vm;
            InitializeComponent ();
		}

        protected override async void OnAppearing()
        {
            // base.OnAppearing runs only after this load finishes.
            await _vm.GetCheckinTermsandConditions();
            base.OnAppearing();
        }
    }
}
