/*
 * Builds the exchange-booking search screen in code and binds every control by property name to
 * the page's view model, so the inputs, checkboxes and buttons read from and act through that view
 * model. The controls inherit the page's BindingContext and resolve their bindings only once it is
 * set.
 */
using CalmeRia.ViewModel;
using Xamarin.CommunityToolkit.Converters;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalmeRia.Views
{
    public partial class ExchangeBookingPage : ContentPage
    {
        public ExchangeBookingPage() : base()
        {
            InitializeComponent();
            // Assigning Content after InitializeComponent replaces any content the XAML set up
            // with the layout built here.
            Content = CreateSearchLayout();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // If the BindingContext is not an ExchangeBookingPageViewModel, the cast yields null
            // and every binding on the page loses its source.
            BindingContext = BindingContext as ExchangeBookingPageViewModel;
        }

        private View CreateSearchLayout()
        {
            var segmentsView = new CollectionView();
            // Each segment row's view comes from LoadDataTemplate on a SegmentItemTemplate that
            // holds a reference to this page.
            segmentsView.ItemTemplate = new DataTemplate(new SegmentItemTemplate { root = this }.LoadDataTemplate);
            // Using nameof keeps the binding paths in step with the view model's property names.
            segmentsView.SetBinding(ItemsView.ItemsSourceProperty, nameof(ExchangeBookingPageViewModel.FlightSearchSegments));

            var passengersLabel = new Label();
            passengersLabel.SetBinding(Label.TextProperty, nameof(ExchangeBookingPageViewModel.PassengersLabel));

            var promoCodeEntry = new Entry();
            promoCodeEntry.SetBinding(Entry.TextProperty, nameof(ExchangeBookingPageViewModel.PromoCode));

            var flexDatesSwitch = new Switch();
            flexDatesSwitch.SetBinding(Switch.IsToggledProperty, nameof(ExchangeBookingPageViewModel.FlexDatesEnabled));

            var nationalityLayout = new StackLayout();
            // The whole citizenship group is hidden while NationalityRequired is false.
            nationalityLayout.SetBinding(VisualElement.IsVisibleProperty, nameof(ExchangeBookingPageViewModel.NationalityRequired));

            var citizenCheckBox = new CheckBox();
            citizenCheckBox.SetBinding(CheckBox.IsCheckedProperty, nameof(ExchangeBookingPageViewModel.IsCitizen));
            var citizenTap = new TapGestureRecognizer();
            // No CommandParameter is set, so both checkboxes invoke NationalityChangeCommand with
            // a null parameter.
            citizenTap.SetBinding(TapGestureRecognizer.CommandProperty, nameof(ExchangeBookingPageViewModel.NationalityChangeCommand));
            citizenCheckBox.GestureRecognizers.Add(citizenTap);
            nationalityLayout.Children.Add(citizenCheckBox);

            var nonCitizenCheckBox = new CheckBox();
            // Both boxes bind the same IsCitizen value, and the converter makes this one show the
            // opposite state. For example, IsCitizen true checks the first box and unchecks this
            // one.
            nonCitizenCheckBox.SetBinding(CheckBox.IsCheckedProperty, nameof(ExchangeBookingPageViewModel.IsCitizen), converter: new InvertedBoolConverter());
            var nonCitizenTap = new TapGestureRecognizer();
            nonCitizenTap.SetBinding(TapGestureRecognizer.CommandProperty, nameof(ExchangeBookingPageViewModel.NationalityChangeCommand));
            nonCitizenCheckBox.GestureRecognizers.Add(nonCitizenTap);
            nationalityLayout.Children.Add(nonCitizenCheckBox);

            var searchButton = new Button();
            searchButton.SetBinding(Button.CommandProperty, nameof(ExchangeBookingPageViewModel.SearchFlightCommand));

            var backButton = new Button();
            backButton.SetBinding(Button.CommandProperty, nameof(ExchangeBookingPageViewModel.BackButtonCommand));

            var splitButton = new Button();
            // The split button takes both its visibility and its command from the view model.
            splitButton.SetBinding(VisualElement.IsVisibleProperty, nameof(ExchangeBookingPageViewModel.SplitButtonIsVisible));
            splitButton.SetBinding(Button.CommandProperty, nameof(ExchangeBookingPageViewModel.OpenSplitPNRPageCommand));

            // The order of the Add calls sets the top-to-bottom order on screen.
            var layout = new StackLayout();
            layout.Children.Add(segmentsView);
            layout.Children.Add(passengersLabel);
            layout.Children.Add(promoCodeEntry);
            layout.Children.Add(flexDatesSwitch);
            layout.Children.Add(nationalityLayout);
            layout.Children.Add(searchButton);
            layout.Children.Add(backButton);
            layout.Children.Add(splitButton);
            return new ScrollView { Content = layout };
        }
    }
}
