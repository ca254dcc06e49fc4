/*
 * Code-behind for the flight search results page, which fills its scroll area above an action bar
 * and reacts to events from its FlightSearchResultsViewModel. On appearing it awaits fare-family
 * key loading, runs the view model's "OnAppearing" command, subscribes the fare-detail overlay and
 * scroll-to-end handlers, and sets a flag that gates scroll resets; disappearing clears the flag
 * and detaches both handlers.
 */
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using CalmeRia.Model;
using Microsoft.AppCenter.Crashes;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using CalmeRia.Views.Templates;
using CalmeRia.ViewModel;

namespace CalmeRia.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FlightSearchResultsPage : ContentPage
    {
        /// <summary>
        /// True only between OnAppearing and OnDisappearing; FlightSummary_PropertyChanged ignores
        /// events while it is false.
        /// </summary>
        bool Appeared;
        public FlightSearchResultsPage()
        {
            InitializeComponent();
            // Fills the parent height less the action bar, e.g. 800 minus 60 gives the scroll view
            // 740.
            RelativeLayout.SetHeightConstraint(scrollView, Constraint.RelativeToParent(parent => parent.Height - actionBar.Height));
        }

        async Task GetFareFamiliesDescriptions()
        {
            if (BindingContext is FlightSearchResultsViewModel vm) {
                await vm.SetFareFamilyDetailsKeys();
            }
        }

        protected override async void OnAppearing() {
            base.OnAppearing();
            // Awaited first, so the fare-family detail keys are set before the OnAppearing command
            // runs.
            await GetFareFamiliesDescriptions();
            if (BindingContext is FlightSearchResultsViewModel viewModel) {
                viewModel.Commands["OnAppearing"].Execute(null);
                viewModel.FareInfoTappedEvent += ShowFareDetails;
                viewModel.AllFaresSelectedEvent += ScrollToEnd;
            }
            Appeared = true;
            App.Instance.Haserrors = false;
            App.Instance.HasTimeOut = false;
        }

        protected override void OnDisappearing() {
            Appeared = false;
            if (BindingContext is FlightSearchResultsViewModel viewModel) {
                // Assigning null drops every handler on this event, not just ShowFareDetails.
                viewModel.FareInfoTappedEvent = null;
                viewModel.AllFaresSelectedEvent -= ScrollToEnd;
            }
            base.OnDisappearing();
        }

        void FlightSummary_PropertyChanged(object sender, PropertyChangedEventArgs e) {
            if (Appeared) {
                try {
                    double scrollContentHeight = scrollView.Height;
                    double containerHeight = scrollViewContentContainer.Height;
                    bool viewIsBigger = containerHeight > scrollContentHeight;
                    // Scrolls back to the top only when a summary just became hidden and the
                    // content is taller than the viewport, e.g. a 1200 container in a 740 scroll
                    // view.
                    if (e.PropertyName.Equals(IsVisibleProperty.PropertyName) && viewIsBigger && !((View)sender).IsVisible) {
                        scrollView.ScrollToAsync(0, 0, true);
                    }
                } catch (Exception e1) {
                    // Errors are reported to App Center and not rethrown.
                    Crashes.TrackError(e1);
                }
            }
        }
        async void ShowFareDetails(object sender, EventArgs args) {
            var fare = ((FareInfoTappedEventArgs)args).Fare;
            Grid fareDetailsView = new Grid();
            Frame frame = new Frame() {
                Padding = 0,
                BackgroundColor = Color.White,
                Opacity = 0.85
            };
            FareDetails ui = new FareDetails {
                BindingContext = fare,
                Padding = 0,
                Margin = 8,
                BackgroundColor = Color.White
            };
            fareDetailsView.Children.Add(frame);
            fareDetailsView.Children.Add(ui);
            // Pins the overlay at 0,0 at the container's full width and height, covering the page.
            Container.Children.Add(fareDetailsView,
                xConstraint: Constraint.RelativeToParent(_ => 0),
                yConstraint: Constraint.RelativeToParent(_ => 0),
                heightConstraint: Constraint.RelativeToParent(parent => parent.Height),
                widthConstraint: Constraint.RelativeToParent(parent => parent.Width));
            // One command serves both the backdrop tap and the details view's own TapCommand, and
            // each removes the whole overlay.
            Command tapCommand = new Command(() => Container.Children.Remove(fareDetailsView));
            fareDetailsView.GestureRecognizers.Add(new TapGestureRecognizer() {
                Command = tapCommand
            });
            ui.TapCommand = tapCommand;
        }

        async void ScrollToEnd(object sender, EventArgs e) {
            // A fixed 250 ms pause comes before scrolling to the end of the content container.
            await Task.Delay(250);
            await scrollView.ScrollToAsync(scrollViewContentContainer, ScrollToPosition.End, true);
        }
    }
}
