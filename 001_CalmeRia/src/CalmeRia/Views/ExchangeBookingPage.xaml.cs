/*
 * Shows trip segments through a bindable layout whose item template is built in code with a
 * reference back to this page, and passes each checkbox toggle to the view model's
 * segment-selected command.
 */
using CalmeRia.Model;
using CalmeRia.ViewModel;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalmeRia.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ExchangeBookingPage : ContentPage
    {
        private readonly ExchangeBookingPageViewModel _vm;

        public ExchangeBookingPage(ExchangeBookingPageViewModel vm)
        {
            InitializeComponent();
            // This has to run after InitializeComponent, because that is what creates
            // segmentsLayout.
            BindableLayout.SetItemTemplate(segmentsLayout, new DataTemplate(new SegmentItemTemplate { root = this }.LoadDataTemplate));
            _vm = vm;
            BindingContext = _vm;
        }

        private void CheckBox_CheckedChanged(object sender, CheckedChangedEventArgs e)
        {
            TripSegments current = (sender as CheckBox).BindingContext as TripSegments;
            // The handler returns without waiting for the command to finish running.
            _vm.SegmentSelectedCommand.ExecuteAsync(current);
        }
    }
}
