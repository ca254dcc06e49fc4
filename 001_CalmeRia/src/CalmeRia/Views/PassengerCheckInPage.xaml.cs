/*
 * Shell navigation values are passed into a CheckInPageViewModel that the constructor creates and
 * sets as binding context. On appearing, the page loads PNR data and then details, sets up the
 * page or runs the back command, optionally loads the seat map, then checks passenger status and
 * forces a layout. The view model's passenger-selected event reaches the dropdown expander through
 * a lazily built command.
 */
using System;
using System.Threading.Tasks;
using CalmeRia.ViewModel;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalmeRia.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [QueryProperty(nameof(PNRNumber), "pnr")]
    [QueryProperty(nameof(PNRLastName), "lastname")]
    [QueryProperty(nameof(Segment), "segment")]
    [QueryProperty(nameof(LoadSeatMap), "loadseatmap")]
    [QueryProperty(nameof(CheckInTnCPresented), "checkintncpresented")]
    public partial class PassengerCheckInPage : ContentPage
    {
        private bool _loadSeatMap;

        /// <summary>
        /// These setters cast BindingContext, so they rely on the constructor having set the view
        /// model first; any other context makes the cast throw.
        /// </summary>
        public string PNRNumber
        {
            set => ((CheckInPageViewModel)BindingContext).PNRNumber = value;
        }
        public string PNRLastName
        {
            set => ((CheckInPageViewModel)BindingContext).PNRLastName = value;
        }
        public int Segment
        {
            set => ((CheckInPageViewModel)BindingContext).Segment = value;
        }
        public bool CheckInTnCPresented
        {
            set => ((CheckInPageViewModel)BindingContext).CheckInTnCPresented = value;
        }
        /// <summary>
        /// Unlike the other query values, this one stays on the page and is read in OnAppearing.
        /// </summary>
        public bool LoadSeatMap
        {
            get;
            set;
        }

        private CheckInPageViewModel _viewModel;

        private AsyncCommand _openPassengerDropDownCommand;
        public AsyncCommand OpenPassengerDropDownCommand
        {
            // Created on first access and reused afterwards.
            get { return _openPassengerDropDownCommand ??= new AsyncCommand(() => OpenDropDown()); }
        }

        public PassengerCheckInPage()
        {
            InitializeComponent();

            _viewModel = new CheckInPageViewModel();
            BindingContext = _viewModel;

            // Content fills the parent minus the action bar, e.g. 800 − 60 = 740; the buttons sit
            // at the bottom, e.g. Y = 800 − 100 = 700.
            RelativeLayout.SetHeightConstraint(PageContent, Constraint.RelativeToParent(p => p.Height - actionBar.Height));
            RelativeLayout.SetYConstraint(actionButtons, Constraint.RelativeToParent(page => page.Height - actionButtons.Height));

            _viewModel.PassengerSelectedEvent += PassengerSelectedEvent;
        }

        private async void PassengerSelectedEvent(object sender, EventArgs e)
        {
            await OpenPassengerDropDownCommand.ExecuteAsync();
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();

            // When either load fails, the back command runs, but the seat map and checked-in steps
            // below still execute.
            if (await _viewModel.GetPNRData())
            {
                if (await _viewModel.GetPNRDetails())
                    _viewModel.SetupPage();
                else _viewModel.BackButtonCommand.Execute(null);
            }
            else
            {
                _viewModel.BackButtonCommand.Execute(null);
            }

            if (LoadSeatMap)
                await _viewModel.LoadSeatMap();

            _viewModel.CheckAllPassengersCheckedIn();
            ForceLayout();
        }

        private async Task OpenDropDown()
        {
            if (BindingContext is CheckInPageViewModel vm)
            {
                // Forced open once all passengers are checked in; otherwise it toggles, e.g.
                // closed opens and open closes, but it stays closed while switching segments.
                expander.IsExpanded = vm.AllPassengersCheckedIn || (!vm.SwitchingSegments && !expander.IsExpanded);

                if (expander.IsExpanded) expander.ForceUpdateSize();
            }
        }
    }
}
