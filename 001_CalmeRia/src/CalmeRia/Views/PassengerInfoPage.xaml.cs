/*
 * Connects the page to whichever view model is bound to it. For an ItineraryViewModel, menu open
 * and close events slide a shared flight-summary view down into the layout or up out of it with
 * animations. For a PNRDisplayViewModel, error events show the error list in a shell alert.
 * Handlers are attached when the binding context changes and when the page appears, and are
 * removed when it disappears. Tap handlers show or hide named sections found through the tapped
 * frame.
 */
using CalmeRia.ViewModel;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalmeRia.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PassengerInfoPage : ContentPage
    {
        /// <summary>
        /// Created on the first expand and reused after that. While it is null, closing the menu
        /// only waits.
        /// </summary>
        private Templates.FlightSummaryTemplate Summary = null;

        public bool UpdateMode
        {
            get { return (bool)GetValue(UpdateModeProperty); }
            set { SetValue(UpdateModeProperty, value); }
        }

        public bool ShowMenuIcon
        {
            get { return (bool)GetValue(ShowMenuIconProperty); }
            set { SetValue(ShowMenuIconProperty, value); }
        }

        public PassengerInfoPage()
        {
            InitializeComponent();

            // Only this constructor sets the constraint: the scroll area takes the parent height
            // minus the action bar, so 800 minus 60 gives 740.
            RelativeLayout.SetHeightConstraint(ScrollContainer, Constraint.RelativeToParent((p) => p.Height - actionBar.Height));
        }

        public PassengerInfoPage(ItineraryViewModel vm)
        {
            InitializeComponent();
            BindingContext = vm;
        }

        /// <summary>
        /// Attaches handlers for the new context before the base class raises its own change
        /// notification.
        /// </summary>
        protected override void OnBindingContextChanged()
        {
            AttachHandlers();
            base.OnBindingContextChanged();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            AttachHandlers();
        }

        private void AttachHandlers()
        {
            // A context of neither type gets no handlers. The itinerary type is checked first, so
            // the error handler is attached only when that cast fails.
            var itinViewModel = BindingContext as ItineraryViewModel;
            if (itinViewModel != null)
            {
                // Removing before adding keeps a single subscription, because both
                // OnBindingContextChanged and OnAppearing call this method.
                itinViewModel.MenuHandler -= ExpandMenuHandler;
                itinViewModel.CloseMenuHandler -= CloseMenuHandler;
                itinViewModel.MenuHandler += ExpandMenuHandler;
                itinViewModel.CloseMenuHandler += CloseMenuHandler;
            }
            else
            {
                var pnrViewModel = BindingContext as PNRDisplayViewModel;
                if (pnrViewModel != null)
                {
                    pnrViewModel.UIErrorHandler -= ShowErrorDialogHandler;
                    pnrViewModel.UIErrorHandler += ShowErrorDialogHandler;
                }
            }
        }

        private void ShowErrorDialogHandler(object sender, EventArgs e)
        {
            // The error list is read from the ErrorEventArgs that comes with the event.
            List<string> errors = (e as ErrorEventArgs).Errors;
            ShowErrorDialog(errors);
        }

        private void ShowErrorDialog(List<string> errors)
        {
            // The separator goes only between items, so ["Name", "Phone"] becomes "Name\n-Phone"
            // and the first item has no dash.
            var errorString = string.Join("\n-", errors);
            Shell.Current.DisplayAlert("Missing info", errorString, "Ok");
        }

        private void ExpandMenuHandler(object sender, EventArgs e) => ExpandMenu();
        private void ExpandMenu()
        {
            if (Summary == null)
                Summary = new Templates.FlightSummaryTemplate();

            // Moves the view 500 units above its place before every expand, so each expand starts
            // from the same point.
            Summary.TranslationX = 0;
            Summary.TranslationY = -500;

            // The same Summary instance is reused, so it is only added to the layout once.
            if (!Container.Children.Contains(Summary))
                Container.Children.Add(Summary, null, null,
                    Constraint.RelativeToParent((v) => v.Width),
                    Constraint.RelativeToParent((v) => v.Height));

            // The animation value runs from 0 to 1, so TranslationY goes from -500 to 0, and at
            // 0.5 it is -250. It eases out over 750 ms.
            var anim = new Animation(v => Summary.TranslationY = -500 + (v * 500), 0, 1, Easing.CubicOut);
            anim.Commit(this, "MoveSummary", length: 750u);
        }

        private void CloseMenuHandler(object sender, EventArgs e) => CloseMenu();
        private async void CloseMenu()
        {
            if (Summary != null)
            {
                double startPoint = Summary.TranslationY;
                // Starts from wherever the view is now and moves it 2000 units up, so from 0 it
                // ends at -2000. The view stays in Container for the next expand.
                var anim = new Animation(v => Summary.TranslationY = startPoint - (v * 2000), 0, 1, Easing.CubicIn);
                anim.Commit(this, "CloseMenu", length: 750u);
            }

            // The wait matches the 750 ms animation, but callers of this async void method don't
            // wait for it.
            await Task.Delay(750);
        }

        protected override void OnDisappearing()
        {
            // Starts the close animation, then unsubscribes the handlers for the current context
            // type.
            CloseMenu();
            var itinViewModel = BindingContext as ItineraryViewModel;
            if (itinViewModel != null)
            {
                itinViewModel.CloseMenuHandler -= CloseMenuHandler;
                itinViewModel.MenuHandler -= ExpandMenuHandler;
            }
            else
            {
                var pnrViewModel = BindingContext as PNRDisplayViewModel;
                if (pnrViewModel != null)
                {
                    pnrViewModel.UIErrorHandler -= ShowErrorDialogHandler;
                }
            }

            base.OnDisappearing();
        }

        public void DocumentsFrame_Tapped(object sender, EventArgs e)
        {
            // Looks the grid up by name from the tapped frame. If the sender isn't a Frame or no
            // view has that name, nothing changes.
            if (sender is Xamarin.Forms.Frame frame && frame.FindByName("GridDocuments") is Xamarin.Forms.View gridDocuments)
            {
                // Toggle visibility
                gridDocuments.IsVisible = !gridDocuments.IsVisible;
            }
        }

        public void SSRsFrame_Tapped(object sender, EventArgs e)
        {
            if (sender is Xamarin.Forms.Frame frame && frame.FindByName("GridSSRs") is Xamarin.Forms.View gridSSRs)
            {
                // Toggle visibility
                gridSSRs.IsVisible = !gridSSRs.IsVisible;
            }
        }

        public void AddPhoneFrame_Tapped(object sender, EventArgs e) => ToggleAlternatePhone(sender, true);

        public void RemovePhoneFrame_Tapped(object sender, EventArgs e) => ToggleAlternatePhone(sender, false);

        public void RedressFrame_Tapped(object sender, EventArgs e)
        {
            if (sender is Xamarin.Forms.Frame frame && frame.FindByName("GridRedress") is Xamarin.Forms.View gridRedress)
            {
                // Toggle visibility
                gridRedress.IsVisible = !gridRedress.IsVisible;
            }
        }

        /// <summary>
        /// Finds the three named views through the frame's parent. True shows the alternate phone
        /// and its remove button and hides the add button; false does the reverse.
        /// </summary>
        private static void ToggleAlternatePhone(object sender, bool showAlternateTemplate)
        {
            if (sender is Xamarin.Forms.Frame frame)
            {
                var alternatePhoneTemplate = frame.Parent.FindByName("alternatePhone") as Xamarin.Forms.View;
                var addAlternatePhoneFrame = frame.Parent.FindByName("FrameAddPhone") as Xamarin.Forms.View;
                var removeAlternatePhoneFrame = frame.Parent.FindByName("FrameRemovePhone") as Xamarin.Forms.View;

                alternatePhoneTemplate.IsVisible = showAlternateTemplate;
                addAlternatePhoneFrame.IsVisible = !showAlternateTemplate;
                removeAlternatePhoneFrame.IsVisible = showAlternateTemplate;
            } 
        }
    }
}
