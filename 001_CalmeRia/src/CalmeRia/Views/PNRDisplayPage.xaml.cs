/*
 * Shows a booking record: the "pnr" and "lastname" query values are written into the view model
 * that serves as binding context, and the constructor builds the list templates and a hidden
 * options menu. Each time the page appears, it clears the app's error flags, reloads the record
 * and may check a pending payment. The view model toggles the menu through a "ToggleMenu" message,
 * and leaving the page closes it.
 */
using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using CalmeRia.TemplateSelectors;
using CalmeRia.ViewModel;
using CalmeRia.Views.Templates;

namespace CalmeRia.Views
{
	[XamlCompilation (XamlCompilationOptions.Compile)]
	[QueryProperty (nameof(PNRNumber), "pnr")]
	[QueryProperty (nameof(PNRLastName), "lastname")]
	public partial class PNRDisplayPage : ContentPage 
	{
		PNRDisplayViewModel _viewModel;
		MenuPNRDisplayOptions Menu { get; set; }
		/// <summary>
		/// These setters write into whichever view model is the current binding context, so they
		/// rely on the constructor having set it first; that model starts with null number and
		/// name.
		/// </summary>
		public string PNRNumber { set => ((PNRDisplayViewModel)BindingContext).PNRNumber = value; }
        public string PNRLastName { set => ((PNRDisplayViewModel)BindingContext).PNRLastName = value; }
        public string PNRInstance { set => ((PNRDisplayViewModel)BindingContext).PNRInstance = value; }
		public PNRDisplayPage ()
		{
			_viewModel = new PNRDisplayViewModel(null, null);
			BindingContext = _viewModel;
			InitializeComponent();
            CompletUISetup();
		}
        private void BindNewViewModel(string pnr, string lastname)
        {
            _viewModel = new PNRDisplayViewModel(pnr, lastname);
            BindingContext = _viewModel;
        }
        private void CompletUISetup()
        {
            Menu = new MenuPNRDisplayOptions() { IsVisible = false};
            Container.Children.Add(Menu,0,0);
            Grid.SetRowSpan(Menu, 3);
            BindableLayout.SetItemTemplate(SegmentsList, new DataTemplate(CreateFlightSummaryTemplate));
            BindableLayout.SetItemTemplate(AncillaryGroupsList, CreateAncillarySectionTemplate());
            AssociatedPNRsList.ItemTemplate = new AssociatedPNRsTemplateSelector
            {
                ReservationTemplate = CreateCurrentReservationTemplate(),
                eTicketTemplate = CurrentBookingTemplate,
                ExchangeFromTemplate = ExchangedFromTemplate,
                ExchangeToTemplate = ExchangedBookingTemplate,
                SplitFromTemplate = CreateAssociatedPNRTemplate(),
                SplitToTemplate = new DataTemplate(CreateAssociatedPnrTemplate),
                VoidTemplate = new DataTemplate(CreateEmptyTemplate)
            };
            Menu.TranslationY = - Menu.Height;
            MessagingCenter.Subscribe<PNRDisplayViewModel, bool>(this, "ToggleMenu", (s, args) => {
                // A false payload slides the menu open; true slides it away.
                if (args == false) { ExpandMenu(); } else { CloseMenu(); }
            });
        }
        private void ExpandMenu()
        {
            Menu.IsVisible = true;
            var menuHeight = Menu.Height;
            // Height is read once; with a height of 200, v = 0 places the menu at -200 (above its
            // slot) and v = 1 at 0, fully shown.
            Animation scaleAnimation = new Animation(v => Menu.TranslationY = - menuHeight + (v * menuHeight), 0, 1, Easing.CubicOut);
            scaleAnimation.Commit(this, "ScaleMenu", 16, 750, Easing.Linear);
        }

        private void CloseMenu()
        {
            if (Menu != null)
            {
                var menuHeight = Menu.Height;
                // Moves from 0 to twice the height upward, e.g. 0 to -400 for a height of 200,
                // under its own animation name.
                Animation scaleAnimation = new Animation(v => Menu.TranslationY =  - (v * 2 * menuHeight), 0, 1, Easing.CubicIn);
                scaleAnimation.Commit(this, "CloseMenu", 16, 750, Easing.Linear);
                Menu.IsVisible = false;
            }
        }
        protected override async void OnAppearing()
        {
			base.OnAppearing ();
            // Both flags are reset before the refresh, so that call starts with no error or
            // timeout set.
            App.Instance.Haserrors = false;
            App.Instance.HasTimeOut = false;
            await _viewModel.RefreshPNR();
            // The flag is read only after the refresh, so it reflects the reloaded record.
            if (_viewModel.CheckPendingPaymentApproval)
                  await _viewModel.QueryTransactionStatusAsync();
        }

        protected override void OnDisappearing()
        {
            CloseMenu();
            base.OnDisappearing();
        }
    }
}
